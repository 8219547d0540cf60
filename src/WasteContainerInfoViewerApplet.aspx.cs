/*
 * Shows and saves a single waste container in an info viewer window. SetDefaultValues registers a
 * WasteContainer component under the ID WasteContainer and seeds the route state value with 1.
 * InitView loads the container by asset key and opens the viewer page, and the two InitialLoad
 * overloads fill the tabs and the fields. LoadRouteInfo looks up the route for the container's
 * address, stores the route key in state and shows or hides the route fields; it runs again after
 * saves and when the route applet closes.
 */
using System;
using System.Data;

using Welririx.AssetManagement;
using Welririx.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.SolidWaste
{
    public class WasteContainerInfoViewerApplet : AssetInfoViewerApplet
    {
        // component
        private const string m_ASSET = "WasteContainer";
        /// <summary>
        /// State key for the route key. SetDefaultValues seeds it with 1, and LoadRouteInfo and
        /// OnClickRouteId treat only keys above 1 as a route.
        /// </summary>
        private const string m_SVRouteID = "RouteID";


        protected override String m_APP_CREATESERVINSP
        { get { return "Welririx.AssetManagement.SolidWaste.WCCreateServiceInspApplet"; } }

        /// <summary>
        /// Names WasteContainerApplet, the create wizard in this namespace.
        /// </summary>
        protected override String m_APP_CREATEASSET
        { get { return "Welririx.AssetManagement.SolidWaste.WasteContainerApplet"; } }

        protected override String m_PAGE_INFOVIEWER
        { get { return base.PagePath + "/WasteContainerInfoViewer.aspx"; } }

        protected override Result SetDefaultValues()
        {
            Result result = Result.Success;

            try
            {
                // If the base throws, result is still Success, because it is assigned only once
                // the call completes. The error box is shown and Success is returned.
                result = base.SetDefaultValues();

                // pass in user that will be used when performing database operations,
                // which is the current user since this applet will never impersonate
                // another user.
                base.CompList.Add(
                        base.NewComponent("Welririx.AssetManagement.SolidWaste.WasteContainer", this.Context.CurrentUser), //ISystemUser user
                        m_ASSET);

                this.SaveStateValue(m_SVRouteID, 1);
            }
            catch (Exception e)
            {
                base.OpenErrorBox(e);
            }
            return result;
        }

        #region Open Infoviewer

        /// <summary>
        /// Clears the route key together with the base state, so a stored key does not carry over.
        /// </summary>
        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings();
            this.ClearStateValue(m_SVRouteID);
        }

        /// <summary>
        /// Called from overloaded InitView(string id) method in base classes which then calls base InitView(object id).
        /// </summary>
        public override Result InitView(object objKey)
        {
            Result result = Result.Success;

            try
            {
                // The component fetched below must already exist from SetDefaultValues. If GetByID
                // returns null, setting AssetKey throws, and the catch shows an error box.
                base.InitInfoViewer(objKey, m_ASSET);

                int assetKey = Converter.CastToInt(objKey);

                IWasteContainer wasteContainer = (IWasteContainer)base.CompList.GetByID(m_ASSET);
                wasteContainer.AssetKey = assetKey;

                result = wasteContainer.LoadByKey();

                // The window opens only when the load succeeds and finds the row. Otherwise a
                // fixed message is shown and the load result is returned.
                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    result = base.OpenWindow(
                            base.PagePath + "/WasteContainerInfoViewer.aspx",
                            base.Width, base.Height);
                }
                else
                {
                    base.OpenMessageBox("Could not open InfoViewer: failed to load Waste Container.");
                }

            }
            catch (Exception e)
            {
                base.OpenErrorBox(e);
            }
            return result;
        }

        #endregion


        #region RULES


        // Load Waste Container object & services
        protected override Result InitialLoad()
        {
            // Each tab is tagged with this applet's instance ID. Only the tab whose Method is
            // Rule_swpLocation gets content here; the other Rule_ methods fill their tabs through
            // FillTab.
            Result result = Result.Success;
            TabPane tabPane = (TabPane)this.FindControl("TPViewer");

            if (tabPane != null)
            {
                foreach (TabPage thisTab in tabPane.Controls)
                {
                    thisTab.AppletId = this.VContext.InstanceId;

                    switch (thisTab.Method)
                    {
                        case "Rule_swpLocation":
                            // This is an assignment, not +=, so the tab load result replaces
                            // Success. The base load result is then added to it.
                            result = thisTab.LoadContent(base.PagePath + "/WCViewer_Location.ascx");
                            break;
                    }
                }
            }

            // load the UI from the common base implementation
            IWasteContainer wasteContainer = (IWasteContainer)base.CompList.GetByID(m_ASSET);
            if (wasteContainer != null)
            {
                // The same asset type that the create applet and the inspection applets
                // use. The tab result is added to, not replaced, by this load.
                result += base.InitialLoad(wasteContainer.AssetKey, (int)AssetType.WasteContainer);
            }
            return result;
        }



        // Setup all the fields
        protected override Result InitialLoad(string id)
        {
            // The drop-downs and route info load before base.InitialLoad(id), and each result is
            // combined with +=.
            Result result = Result.Success;

            // load lookup items
            result += base.LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            result += base.LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
            result += base.LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
            result += base.LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
            // Unlike the create wizard, the viewer also fills an area unit list.
            result += base.LoadUOMDropDownBox("ddbAreaUOM", "AREA");
            result += base.LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            result += base.LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
            result += base.LoadUOMDropDownBox("ddbExpectedLifeUOM", "TIME");
            result += base.LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
            // Route info runs here as well, so the route fields are set when the fields are first
            // shown.
            result += LoadRouteInfo();

            // load the UI from the common base implementation
            result += base.InitialLoad(id);

            return result;
        }

        // Press Save in InfoViewer
        public override Result DefaultUpdateRule()
        {
            // The duplicate check comes first. On a duplicate, the message goes under EBUnitID and
            // the base update is skipped.
            Result result = Result.Success;

            IWasteContainer wasteContainer = (IWasteContainer)base.CompList.GetByID(m_ASSET);

            if (wasteContainer != null)
            {
                if (base.IsDuplicateID(wasteContainer))
                {
                    result = Result.Success;
                    string strErrorMessage = "IDExists";
                    result += base.LoadLocalString(ref strErrorMessage, "IDExists");
                    base.SetValidationMessage("EBUnitID", strErrorMessage);
                }
                else if (result.IsSuccess)
                {
                    result = base.DefaultUpdateRule();
                }
            }

            // Runs after every save attempt, duplicate or not. When the component is missing, it
            // simply hides the route fields.
            result += LoadRouteInfo();

            return result;
        }


        // TABS
        public Result Rule_swpLocation(params object[] keys)
        {
            // keys[0] is cast to string and passed to FillTab with the viewer's source ID. An
            // empty keys array throws IndexOutOfRangeException.
            Result result = Result.Success;

            result = base.FillTab(
                    this.VContext.SourceID,
                    (string)keys[0],
                    base.PagePath + "/WCViewer_Location.ascx");

            return result;
        }

        /// <summary>
        /// Same pattern as Rule_swpLocation, with the structural control.
        /// </summary>
        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(
                    this.VContext.SourceID,
                    (string)keys[0],
                    base.PagePath + "/WCViewer_Structural.ascx");

            return result;
        }

        /// <summary>
        /// Same pattern, loading the associated assets control.
        /// </summary>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(
                    this.VContext.SourceID,
                    (string)keys[0],
                    base.PagePath + "/WCViewer_Associated.ascx");

            return result;
        }

        /// <summary>
        /// Same pattern, loading the attachment control.
        /// </summary>
        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(
                    this.VContext.SourceID,
                    (string)keys[0],
                    base.PagePath + "/WCViewer_Attachment.ascx");

            return result;
        }

        /// <summary>
        /// Same pattern, loading the comments control.
        /// </summary>
        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(
                    this.VContext.SourceID,
                    (string)keys[0],
                    base.PagePath + "/WCViewer_Comments.ascx");

            return result;
        }

        public Result LoadRouteInfo()
        {
            // bFound stays false unless a row with a key above 1 is used. So a missing component,
            // a missing license, an empty result or an exception all end with both route fields
            // hidden.
            Result result = Result.Success;
            bool bFound = false;

            IWasteContainer wasteContainer = (IWasteContainer)base.CompList.GetByID(m_ASSET);
            if (wasteContainer != null && this.CurrentUser.HasLicense("Solid Waste Management"))
            {
                // get route assignment
                string strSQL = "";
                // Joins route address rows to routes on routekey, filtered by the container's
                // address key. Each row returns the route key, route ID and sequence number.
                strSQL  = "select B.routekey, B.ROUTEID, A.SEQNO from solidwastemanagement.swrtaddr A, solidwastemanagement.swroute B where A.addrkey = " + wasteContainer.Address.AddressKey;
                strSQL += " AND A.routekey = B.routekey";

                DataSet ds = null;
                try
                {
                    // ExecSQL fills ds through ref. If ds stays null, no rows are read.
                    result += DataServices.ExecSQL(this.CurrentUser.GetProvider(), strSQL, null, ref ds);
                    if (ds != null)
                    {

                        // Select() with no filter returns every row of the first table, and the
                        // loop stops at the first row whose key exceeds 1. For example, rows with
                        // keys 1 and 42 skip the first row and show route 42's ID and sequence.
                        DataRow[] rows = ds.Tables[0].Select();
                        int routeKey;
                        foreach (DataRow row in rows)
                        {
                            routeKey = Welririx.Core.Converter.CastToInt(row[0]);
                            if (routeKey > 1)
                            {
                                // Stores the key so OnClickRouteId can open this route.
                                this.SaveStateValue(m_SVRouteID, routeKey);
                                result += this.Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("ebRouteID"), "Visible", true));
                                result += this.Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("ebSeqNum"), "Visible", true));
                                result += this.Page.AddCommand(new CmdSetControlValue(GetDecoratedName("ebRouteID"), row[1].ToString()));
                                result += this.Page.AddCommand(new CmdSetControlValue(GetDecoratedName("ebSeqNum"), row[2].ToString()));
                                bFound = true;
                                break;
                            }

                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            if (!bFound)
            {
                result += this.Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("ebRouteID"), "Visible", false));
                result += this.Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("ebSeqNum"), "Visible", false));
            }
            return result;
        }

        // Open window to display only the one route that this waste container is located on.
        public Result OnClickRouteId()
        {
            Result result = Result.Success;

            // Reads the key LoadRouteInfo stored. With the seeded value 1, nothing opens.
            Object oRouteKey = this.GetStateValue(m_SVRouteID);
            int routeKey = Welririx.Core.Converter.CastToInt(oRouteKey);

            if (routeKey > 1)
            {
                // OnRouteAppletClose is passed as the return delegate, so the route fields refresh
                // when the route applet closes.
                result += this.CallChildApplet(
                        "Welririx.SolidWasteManagement.SolidWasteRouteApplet", // string appletName, 
                        new EventDelegate(this.OnRouteAppletClose), //EventDelegate returnDelegate, 
                        routeKey);
            }

            return result;
        }

        /// <summary>
        /// The returned values are ignored; only the route info is reloaded.
        /// </summary>
        public Result OnRouteAppletClose(params object[] oReturn)
        {
            Result result = Result.Success;

            // refresh route info
            result += LoadRouteInfo();

            return result;
        }


        #endregion
    }
}
