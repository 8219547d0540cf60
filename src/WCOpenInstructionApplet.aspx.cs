/*
 * Points the shared open instruction applet at the waste container service inspection type
 * moniker, the same one the inspection type applets here register.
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
    public class WCOpenInstructionApplet : AssetOpenInstructionApplet
    {
        protected override string m_MON_SERVINSP
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionType"; } }
    }
}
