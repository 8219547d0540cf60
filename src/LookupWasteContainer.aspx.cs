/*
 * Configures the shared asset lookup for waste containers. The asset name and component moniker it
 * supplies feed the base defaults. InitView loads the WasteContainerLookup control from the page
 * path, and PerformSearch queues a switch to the List tab before running the base search.
 */
using System;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.SolidWaste
{
    // ASSET: WASTE
    public class LookupWasteContainer : AssetLookupBaseApplet
    {
        // page constant
        public const string m_ASSET = "WasteContainer";

        protected override String AssetMoniker
        {
            get { return "Welririx.AssetManagement.SolidWaste.WasteContainer"; }
        }

        protected override Result SetDefaultValues()
        {

            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView(base.PagePath + "/WasteContainerLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            Result result;

            result = Result.Success;
            result += base.InitialLoad();

            return result;
        }


        public override Result PerformSearch()
        {

            // The hard-coded client ID must match the rendered tab pane. The command is queued
            // before the search so the results tab is shown with the new rows.
            this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

            return base.PerformSearch();
        }

    }

}
