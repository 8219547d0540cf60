/*
 * Drives the create-asset wizard for a waste container. SetDefaultValues adds an unloaded
 * WasteContainer component under the ID WasteContainer, and InitialLoad fills the unit-of-measure
 * lists and binds the asset type. OnNextFromCreateAsset and FinishRule both refuse to go on while
 * DoesUnitIDExist finds a stored container with the entered ID. FinishRule then adds the asset,
 * links associated assets and hands off to a status applet that opens the info viewer.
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
    public class WasteContainerApplet : AssetManagementApplet
    {
        protected override string m_ASSET
        { get { return "WasteContainer"; } }
        public override string CreatePageURL { get { return base.PagePath + "/CreateWasteContainerAsset.aspx"; } }

        public override string AddPageURL { get { return base.PagePath + "/WasteContainerAdd.aspx"; } }


        /// <summary>
        /// Loads into a separate component from NewComponent, not the one in CompList, so the
        /// entered form data is not replaced. Any result other than no-data-found counts as
        /// existing, including a load that fails for another reason.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result result;
            IWasteContainer wasteContainer;

            result = Result.Success;
            wasteContainer = (IWasteContainer)base.NewComponent("Welririx.AssetManagement.SolidWaste.WasteContainer");
            wasteContainer.ID = UnitID;
            result = wasteContainer.LoadByID();

            return !result.IsNoDataFound;
        }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            if (result.IsSuccess)
            {
                IWasteContainer wasteContainer = (IWasteContainer)base.NewComponent("Welririx.AssetManagement.SolidWaste.WasteContainer");
                // Not loading component so it is defaulted.
                wasteContainer.AutoLoad = false;
                wasteContainer.ProcessCollectionsRecursively = true;
                // Registered under m_ASSET so OnNextFromCreateAsset and FinishRule can fetch the
                // same object by that ID.
                base.CompList.Add(wasteContainer, m_ASSET);
            }
            return result;
        }

        /// <summary>
        /// The UOM drop-downs are filled before base.InitialLoad so that the base class can
        /// bind values to lists that are already populated. The result of base.InitialLoad replaces
        /// any earlier result.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            // The tab title is set before any list load, so it appears even if a drop-down load
            // fails.
            base.SetViewTabTitle(base.GetLocalString("CreateAssetTitle"));
            if (result.IsSuccess)
            {
                // Each call pairs a drop-down control ID with a measure category. The IDs must
                // match drop-downs on the page, and several lists share the LENGTH category.
                result += base.LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
                result += base.LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
                result += base.LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
                result += base.LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
                result += base.LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
                result += base.LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
                result += base.LoadUOMDropDownBox("ddbExpectedLifeUOM", "TIME");
                result += base.LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
            }
            result = base.InitialLoad((int)AssetType.WasteContainer);
            return result;
        }


        // When user selects Next and is taken to Verify Asset (Info Security) page
        public override Result OnNextFromCreateAsset()
        {
            // If validation fails or the component is missing, Success is returned and the base
            // step does not run. The base step is reached only when the ID is new.
            Result result = Result.Success;

            if (base.ValidatePageControls())
            {
                IWasteContainer wasteContainer = (IWasteContainer)base.CompList.GetByID(m_ASSET);

                if (wasteContainer != null)
                {
                    // For example, if the entered ID is already stored, LoadByID finds a row. The
                    // message then goes under EBUnitID, and the base Next step is skipped.
                    if (DoesUnitIDExist(wasteContainer.ID))
                    {
                        result = Result.Success;

                        // lookup error text to be loaded
                        string strErrorMessage = "IDExists";
                        // strErrorMessage starts as the key and is replaced through ref by the
                        // localized text. The result of that lookup is added to Success.
                        result += base.LoadLocalString(ref strErrorMessage, "IDExists");
                        base.SetValidationMessage("EBUnitID", strErrorMessage);
                    }
                    else
                    {
                        result = base.OnNextFromCreateAsset();
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Performs the final add. It validates the controls and child applets, checks the ID
        /// again, adds the asset and its associations, then opens the status applet. An exception
        /// is caught and shown in an error box, and the method returns whatever result was set
        /// before the throw.
        /// </summary>
        public Result FinishRule()
        {
            Result result = Result.Success;

            try
            {
                if (base.ValidatePageControls())
                {
                    // Validate the child applets of the current asset.
                    // This is the minimum validation that should be performed when adding a new asset.
                    result = base.ValidateChildApplets();
                    if (result.IsSuccess)
                    {
                        // The add goes ahead only when the child validation succeeds with
                        // Information severity. A success with any other severity ends here, and
                        // nothing is added.
                        if (result.Severity == ResultSeverity.Information)
                        {
                            IWasteContainer wasteContainer = (IWasteContainer)CompList.GetByID(m_ASSET);
                            if (wasteContainer != null)
                            {
                                // The ID is checked again at finish. Unlike the Next step, this
                                // message goes to a message box instead of under the field.
                                if (DoesUnitIDExist(wasteContainer.ID))
                                {
                                    result = Result.Success;

                                    // lookup error text to be loaded
                                    string strErrorMessage = "IDExists";
                                    result += base.LoadLocalString(ref strErrorMessage, "IDExists");
                                    base.OpenMessageBox(strErrorMessage);
                                }
                                else
                                {
                                    // AssetKey is read after AddAsset, both for the associations
                                    // and for the viewer call below.
                                    result = wasteContainer.AddAsset();
                                    if (result.IsSuccess)
                                    {
                                        // associate any associated assets
                                        result += base.UpdateAssocAssets(wasteContainer.AssetKey);
                                    }
                                    // Tested again so that a failed association skips the
                                    // navigation, the success message and the viewer.
                                    if (result.IsSuccess)
                                    {
                                        // In a new window there is no return to the home page, but
                                        // the status applet is opened either way.
                                        if (!IsNewWindow)
                                        {
                                            // return back to the home page once the asset has been entered
                                            base.ReturnToHomePage();
                                        }

                                        int assetKey = wasteContainer.AssetKey;
                                        string strAssetId = wasteContainer.ID;
                                        string strSuccessMsg = "SuccessAdded";
                                        result += LoadLocalString(ref strSuccessMsg, "SuccessAdded");

                                        // Open the info viewer but use a common info viewer status applet to allow flexability
                                        base.CallChildApplet(
                                                "Welririx.AssetManagement.AssetManagementStatusApplet",
                                                null,
                                                true, assetKey, strSuccessMsg,
                                                strAssetId,
                                                "Welririx.AssetManagement.SolidWaste.WasteContainerInfoViewerApplet", assetKey);
                                        // Control will be passed to WasteContainerInfoViewerApplet after this call is done.

                                        this.IsClean = true; // So it won't prompt for save on exit.
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                base.OpenErrorBox(e);
            }
            return result;
        }
    }
}
