/*
 * Binds the shared inspection index info applet to waste containers. It supplies the asset type
 * and index moniker, and once the base defaults are set it registers the index collection
 * component as InspIndexes. The base result is returned as is; the Add call does not change it.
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
    public class WCServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        /// <summary>
        /// The same asset type that WCInspectionTypeApplet uses, so indexes are scoped to
        /// waste containers.
        /// </summary>
        protected override int m_AssetType
        { get { return (int)AssetType.WasteContainer; } }

        protected override string m_MON_SERVINSPNDX
        { get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeIndex"; } }


        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            base.CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeIndexCollection", "InspIndexes");

            return result;
        }
    }
}
