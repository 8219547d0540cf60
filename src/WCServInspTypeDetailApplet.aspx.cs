/*
 * Adds the waste container service inspection type component under the ID InspType after the base
 * detail applet sets its defaults. The base result is returned unchanged.
 */
using Welririx.AssetManagement;
using Welririx.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.SolidWaste
{
    public class WCServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            base.CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionType", "InspType");

            return result;
        }
    }
}
