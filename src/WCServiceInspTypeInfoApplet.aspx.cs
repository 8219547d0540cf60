/*
 * Configures the shared inspection type info applet for waste containers with a parent access
 * group key, an access group path and the inspection type moniker. On top of the base defaults it
 * registers both the single inspection type component, as InspType, and its collection, as
 * InspTypes.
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
    public class WCServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        protected override int m_InspTypeParentAccessGroupKey
        { get { return 11176; } }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return
                    "Asset Management/Solid Waste/Waste Container/Inspections/";
            }
        }


        protected override string m_MON_SERVINSPTYPE
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionType"; } }

        /// <summary>
        /// The base result is returned without the outcome of either Add. The two IDs must differ
        /// so GetByID can tell the item from the collection.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            base.CompList.Add(
                "Welririx.AssetManagement.SolidWaste.WCServiceInspectionType", "InspType");

            base.CompList.Add(
                "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeCollection", "InspTypes");

            return result;
        }
    }
}
