// Stand-in for the Welririx Asset Management module: the generic applets that the Solid Waste
// applets derive from, with the members they override or call. A member that no job needs beyond
// being overridden or called does nothing.
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
    public enum AssetType { WasteContainer = 121 }

    /// <summary>The create wizard of an asset: the create page, then the add page.</summary>
    public abstract class AssetManagementApplet : Applet
    {
        protected abstract string m_ASSET { get; }
        public abstract string CreatePageURL { get; }
        public abstract string AddPageURL { get; }

        public override Result InitView() { return OpenWindow(CreatePageURL); }
        protected virtual Result InitialLoad(int assetType) { return Result.Success; }
        protected void SetViewTabTitle(string title) { Title = title; }
        public virtual Result OnNextFromCreateAsset() { return OpenWindow(AddPageURL); }
        protected Result ValidateChildApplets() { return Result.Success; }
        protected Result UpdateAssocAssets(int assetKey) { return Result.Success; }

        protected void ReturnToHomePage()
        {
            Close();
            Next = "Shell.axd";
        }
    }

    /// <summary>Shows a status text and the asset ID, with a link that opens the asset's viewer.</summary>
    public class AssetManagementStatusApplet : Applet
    {
        private string viewer, key;

        public Result InitView(bool success, int assetKey, string text, string assetId, string viewerApplet, int viewerKey)
        {
            viewer = viewerApplet;
            key = viewerKey.ToString();
            OpenMessageBox(text + " " + assetId);
            return Result.Success;
        }

        protected string m_APP_VIEWER { get { return viewer; } }
        protected internal override string LinkArgs { get { return key; } }
    }

    public abstract class AssetInfoViewerApplet : Applet
    {
        protected abstract string m_APP_CREATESERVINSP { get; }
        protected abstract string m_APP_CREATEASSET { get; }
        protected abstract string m_PAGE_INFOVIEWER { get; }

        public virtual Result InitView(string id) { return InitView((object)id); }
        public virtual Result InitView(object key) { return Result.Success; }
        protected Result InitInfoViewer(object key, string compId) { return Result.Success; }
        protected Result InitialLoad(int assetKey, int assetType) { return InitialLoad(assetKey.ToString()); }
        protected virtual Result InitialLoad(string id) { return Result.Success; }

        /// <summary>True when another asset of the same class already uses this asset's ID.</summary>
        protected bool IsDuplicateID(object asset)
        {
            Component mine = (Component)asset;
            Component other = (Component)Activator.CreateInstance(asset.GetType());
            other.SetPath("ID", mine.GetPath("ID"));
            Result result = other.LoadByID();
            return result.IsSuccess && !result.IsNoDataFound && other.GetKey() != mine.GetKey();
        }
    }

    /// <summary>A lookup: the AssetMoniker component holds the criteria; PerformSearch lists the matches.</summary>
    public abstract class AssetLookupBaseApplet : Applet
    {
        private string criteriaId;
        protected abstract string AssetMoniker { get; }

        protected Result SetDefaultValues(string id)
        {
            Result result = base.SetDefaultValues();
            criteriaId = id;
            CompList.Add(AssetMoniker, id);
            return result;
        }

        public Result InitView(string url) { return OpenWindow(url); }

        public virtual Result PerformSearch()
        {
            return Search(AssetMoniker, (Component)CompList.GetByID(criteriaId), null);
        }
    }

    /// <summary>Creates a service inspection on the asset whose key it is started with.</summary>
    public abstract class AssetCreateServiceInspApplet : Applet
    {
        protected abstract string m_PAGE_CREATESERVINSP { get; }
        protected abstract string m_PAGE_CREATESERVINSPNAME { get; }
        protected abstract string m_ASSETNAME { get; }
        protected abstract string m_ASSETTYPE { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_INDXHIST { get; }
        protected abstract string m_MON_SERVINSPTYPEINDX { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSPOBS { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }
        protected abstract string m_APP_INFOVIEWER { get; }
        protected abstract string m_APP_INFOBUTTON { get; }
        protected abstract string m_APP_SEVERSEARCH { get; }
        protected abstract string m_APP_OBSSEARCH { get; }
        protected abstract string m_APP_COMPTYPESEARCH { get; }

        public Result InitView(string assetKey)
        {
            ((Component)CompList.GetByID("ServiceInsp")).SetPath("AssetKey", assetKey);
            return OpenWindow(m_PAGE_CREATESERVINSP);
        }

        protected override Result InitialLoad()
        {
            return LoadUOMDropDownBox("ddbLengthUOM", "LENGTH") + LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
        }

        /// <summary>Adds the inspection, then opens it in the update applet; nothing while the page's
        /// controls do not validate.</summary>
        public override Result DefaultUpdateRule()
        {
            if (!ValidatePageControls()) return Result.Success;
            Component inspection = (Component)CompList.GetByID("ServiceInsp");
            Result result = inspection.Add();
            if (result.IsSuccess) result += CallChildApplet(m_APP_INFOVIEWER, null, inspection.GetKey());
            return result;
        }
    }

    /// <summary>Shows and stores the service inspection whose number it is started with.</summary>
    public abstract class AssetUpdateServiceInspApplet : Applet
    {
        protected abstract string m_PAGE_UPDATESERVINSPNAME { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_INDXHIST { get; }
        protected abstract string m_MON_SERVINSPTYPEINDX { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_CREATEOBS { get; }
        protected abstract string m_APP_INFOBUTTON { get; }

        public Result InitView(string inspectionNumber)
        {
            Component inspection = (Component)CompList.GetByID("ServiceInsp");
            inspection.SetKey(Converter.CastToInt(inspectionNumber));
            Result result = inspection.LoadByKey();
            if (result.IsNoDataFound)
                OpenMessageBox("Service inspection " + inspectionNumber + " was not found.");
            else if (result.IsSuccess)
                result += RefreshResourceUsageGrid() + OpenWindow(PageUrl);
            return result;
        }

        protected override Result InitialLoad()
        {
            return LoadUOMDropDownBox("ddbLengthUOM", "LENGTH") + LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
        }

        /// <summary>Lists the index history of this inspection in the usage grid.</summary>
        protected Result RefreshResourceUsageGrid()
        {
            Welririx.Collections.ComponentCollection usage = (Welririx.Collections.ComponentCollection)CompList.GetByID("IndexHistories");
            usage.FilterPath = "InspectionNumber";
            usage.FilterValue = ((Component)CompList.GetByID("ServiceInsp")).GetKey();
            return Result.Success;
        }
    }

    /// <summary>Adds an observation to the inspection whose number it is started with.</summary>
    public abstract class AssetCreateServiceInspObsApplet : Applet
    {
        protected abstract string m_APP_SEVERSEARCH { get; }
        protected abstract string m_APP_OBSSEARCH { get; }
        protected abstract string m_APP_COMPTYPESEARCH { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }

        public Result InitView(string inspectionNumber)
        {
            ((Component)CompList.GetByID("ServiceInspObservation")).SetPath("InspectionNumber", inspectionNumber);
            return Result.Success;
        }

        /// <summary>The searches that the links start get the inspection type of the inspection.</summary>
        protected internal override string LinkArgs
        {
            get
            {
                Component inspection = (Component)Component.Create(m_MON_SERVINSP);
                inspection.SetKey(Converter.CastToInt(((Component)CompList.GetByID("ServiceInspObservation")).GetPath("InspectionNumber")));
                inspection.LoadByKey();
                return Convert.ToString(inspection.GetPath("InspectionType"));
            }
        }
    }

    /// <summary>Lists the m_MONIKER components; started with a parent key (and a code) it searches at once.</summary>
    public abstract class AssetSearchApplet : Applet
    {
        protected int m_ParentKey;
        protected string m_ObsCode;
        protected abstract string m_MONIKER { get; }
        protected abstract string m_BIND { get; }

        public override Result InitView() { return PerformSearch(); }
        public Result InitView(string parentKey) { return InitView(parentKey, null); }

        public Result InitView(string parentKey, string obsCode)
        {
            m_ParentKey = Converter.CastToInt(parentKey);
            m_ObsCode = obsCode;
            return PerformSearch();
        }

        public virtual Result PerformSearch() { return PerformSearchAddingWhereOps(new DBOperativeCollection()); }

        protected Result PerformSearchAddingWhereOps(DBOperativeCollection ops) { return Search(m_MONIKER, null, ops); }
    }

    public abstract class AssetObsSearchApplet : AssetSearchApplet { }
    public abstract class AssetObsSeveritySearchApplet : AssetSearchApplet { }
    public abstract class AssetServiceDetailPageSelectApplet : AssetSearchApplet { }

    public abstract class AssetCompTypeSearchApplet : AssetSearchApplet
    {
        protected abstract string m_MON_ASSETLINK { get; }
        protected abstract string m_MON_INSPTYPECOMP { get; }
        protected abstract string m_COMPTYPE { get; }
    }

    /// <summary>Lists and deletes the service inspections of m_AssetType; the view's SearchGridLayout names the component.</summary>
    public abstract class LookupServiceInspApplet : Applet
    {
        private string moniker;
        protected abstract int m_AssetType { get; }
        protected abstract Result DeleteInspection(int InspKey);

        public override Result InitView() { return OpenWindow(PageUrl); }

        protected override Result InitialLoad()
        {
            if (moniker == null && Page != null)
            {
                moniker = Page.FindAll<SearchGridLayout>().Select(l => l.Moniker).First(m => m != null);
                CompList.Add(moniker, "Criteria");
            }
            return Result.Success;
        }

        public Result PerformSearch()
        {
            Component criteria = (Component)CompList.GetByID("Criteria");
            criteria.SetPath("AssetType", m_AssetType);
            return Search(moniker, criteria, null);
        }

        public Result DeleteRule(params object[] keys)
        {
            Result result = DeleteInspection(Converter.CastToInt(keys[0]));
            return result.IsSuccess ? result + PerformSearch() : result;
        }
    }

    public abstract class AssetInspectionTypeApplet : Applet
    {
        protected abstract int m_AssetType { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }
        protected abstract string m_MON_SERVINSPTYPENDX { get; }
        protected abstract string m_APP_SERVINSPINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEINFO { get; }
        protected abstract string m_APP_SERVINSPTYPENDXINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_SERVINSPTYPEOBSINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEOBSDETAIL { get; }
        protected abstract string m_APP_SERVINSPTYPESEVINFO { get; }
        protected abstract string m_APP_SERVINSPTYPECOMPINFO { get; }
    }

    public abstract class AssetServiceInspTypeInfoApplet : Applet
    {
        protected abstract int m_InspTypeParentAccessGroupKey { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }
    }

    public abstract class AssetServInspTypeDetailApplet : Applet { }
    public abstract class AssetServiceInspTypeObsDetailApplet : Applet { }

    public abstract class AssetServiceInspIndexInfoApplet : Applet
    {
        protected abstract int m_AssetType { get; }
        protected abstract string m_MON_SERVINSPNDX { get; }
    }

    public abstract class AssetServiceTypeDetailPageApplet : Applet
    {
        protected abstract string m_APP_CREATESERVDETAIL { get; }
    }

    public abstract class AssetCreateServiceTypeDetailApplet : Applet
    {
        protected abstract string m_APP_SERVDETAILPOP { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
    }

    public abstract class AssetServiceInspTypeObsInfoApplet : Applet
    {
        protected const string m_CL_SERVINSPTYPEOBS = "InspTypeObservations";
        protected const string m_CL_OBSERVATION = "Observation";
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_APP_SERVDETAILPOP { get; }
    }

    public abstract class AssetServiceInspTypeObsSevInfoApplet : Applet
    {
        protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }
    }

    public abstract class AssetServiceInspCompInfoApplet : Applet
    {
        protected abstract string m_MON_SERVTYPES { get; }
    }

    public abstract class AssetServiceDetailPopApplet : Applet
    {
        protected abstract string m_MON_SERVINSPDETAIL { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }
    }

    /// <summary>Shows the observation of m_MON_SERVINSPOBS, registered as "ServiceInspObs".</summary>
    public abstract class AssetServiceObsDetailPopApplet : Applet
    {
        protected abstract string m_MON_SERVINSPOBS { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

        protected override Result SetDefaultValues()
        {
            CompList.Add(m_MON_SERVINSPOBS, "ServiceInspObs");
            return base.SetDefaultValues();
        }
    }

    /// <summary>Shows the instructions of the inspection type whose key it is started with.</summary>
    public abstract class AssetOpenInstructionApplet : Applet
    {
        protected abstract string m_MON_SERVINSP { get; }

        public Result InitView(string inspectionType)
        {
            Component type = (Component)Component.Create(m_MON_SERVINSP);
            type.SetKey(Converter.CastToInt(inspectionType));
            CompList.Add(type, "InspType");
            return type.LoadByKey();
        }
    }
}
