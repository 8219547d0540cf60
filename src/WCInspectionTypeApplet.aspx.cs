/*
 * Specializes the shared inspection type applet for waste containers. It overrides the asset type,
 * four component monikers and eight applet names that the base class reads. SetDefaultValues lets
 * the base register its components first, then adds four waste container inspection type
 * components to CompList under fixed IDs. Other applets in this namespace are named here by full
 * class string, so the names and classes must stay in step.
 */
using System;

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
    public class WCInspectionTypeApplet : AssetInspectionTypeApplet
    {
        // Asset Type: Waste Container
        protected override int m_AssetType
        { get { return (int)AssetType.WasteContainer; } }

        // Monikers
        protected override string m_MON_SERVINSPTYPEOBS
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObservation"; } }

        protected override string m_MON_SERVINSPTYPESEV
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObSeverity"; } }

        protected override string m_MON_SERVINSPTYPE
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionType"; } }

        protected override string m_MON_SERVINSPTYPENDX
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeIndex"; } }

        // Pages
        protected override string m_APP_SERVINSPINFO
        { get  { return "Welririx.AssetManagement.SolidWaste.WCServiceInspTypeInfoApplet"; } }

        protected override string m_APP_SERVINSPTYPEINFO
        { get { return "Welririx.AssetManagement.SolidWaste.WCServInspTypeDetailApplet"; } }

        /// <summary>
        /// These strings name classes such as WCServiceInspIndexInfoApplet and
        /// WCServiceTypeDetailPageApplet in this namespace. Renaming one of those classes needs the
        /// matching string changed here, or the name no longer matches any class.
        /// </summary>
        protected override string m_APP_SERVINSPTYPENDXINFO
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspIndexInfoApplet"; } }

        protected override string m_APP_SERVINSPTYPEDETAIL
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceTypeDetailPageApplet"; } }

        protected override string m_APP_SERVINSPTYPEOBSINFO
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspTypeObsInfoApplet"; } }

        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspTypeObsDetailApplet"; } }

        protected override string m_APP_SERVINSPTYPESEVINFO
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspTypeObsSevInfoApplet"; } }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspCompInfoApplet"; } }




        /// <summary>
        /// The base defaults run first, and their result is returned unchanged. The Add calls below
        /// do not feed into it.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The second argument is the ID other code uses with CompList.GetByID. The first three
            // monikers repeat the m_MON_ values above. The fourth, the component type, has no
            // moniker property in this class.
            base.CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObservation",
                            "ServInspTypeObs");
            base.CompList.Add( "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObSeverity",
                            "ServInspTypeSev");
            base.CompList.Add(
                    "Welririx.AssetManagement.SolidWaste.WCServiceInspectionType", "ServiceInspType");

            base.CompList.Add(
                    "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeComp", "ServInspTypeComp");

            return result;
        }
    }
}
