using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetUpdateServiceInspApplet.
	/// </summary>

	public class WCUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		/// <summary>
		/// Path to the update control; m_PAGE_UPDATESERVINSPNAME holds the same file name without
		/// the path.
		/// </summary>
		override protected string PageUrl
		{
			get{return PagePath+"/"+"WCUpdateServiceInsp.ascx";}  // no query string data is needed
		}

		override protected string m_PAGE_UPDATESERVINSPNAME
		{
			get{return "WCUpdateServiceInsp.ascx";}
		}

		/// <summary>
		/// Must stay the same as the path in WCCreateServiceInspApplet so create and update use the
		/// same access groups.
		/// </summary>
		override protected string m_InspTypeAccessGroupPath
		{
			get{return "Asset Management/Solid Waste/Waste Container/Inspections/";}
		}

		override protected string m_MON_INDXHIST
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCIndexHistory";}
		}

		override protected string m_MON_SERVINSPTYPEINDX
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeIndex";}
		}

		override protected string m_MON_SERVINSPTYPEDETAIL
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeDetail";}
		}

		override protected string m_APP_CREATEOBS
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCCreateServiceInspObsApplet";}
		}

		override protected string m_APP_INFOBUTTON
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCOpenInstructionApplet";}
		}

		/// <summary>
		/// Registers the inspection, index history and inspection type components after the base
		/// defaults.
		/// </summary>
		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionType", "ServiceInspType");

			return result;
		}

		/// <summary>
		/// Fills the information tab page.
		/// </summary>
		/// <returns>A Welririx.Core.Result as the status of the performed action.</returns>
		public Result SwapRule_Information(params object[] keys)
		{
			Result result = Result.Success;

			// The control is loaded into the container given by VContext.SourceID.
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/"+"WCUpdateServiceInsp_Info.ascx");

			return result;
		}

		/// <summary>
		/// Fills the safety tab page.
		/// </summary>
		/// <returns>A Welririx.Core.Result as the status of the performed action.</returns>
		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/"+"WCUpdateServiceInsp_Safety.ascx");

 			return result;
 		}

		/// <summary>
		/// Fills the Attachments tab page.
		/// </summary>
		/// <returns>A Welririx.Core.Result as the status of the performed action.</returns>
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/"+"WCUpdateServiceInsp_Attach.ascx");

			return result;
		}

		/// <summary>
		/// Fills the Comments tab page.
		/// </summary>
		/// <returns>A Welririx.Core.Result as the status of the performed action.</returns>
		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/"+"WCUpdateServiceInsp_Comments.ascx");

			return result;
		}

		/// <summary>
		/// Fills the usage tab page.
		/// </summary>
		/// <returns>A Welririx.Core.Result as the status of the performed action.</returns>
		public Result SwapRule_Usage(params object[] keys)
		{
			// The resource usage grid is refreshed only when the tab filled without error; its
			// result is added to the tab result.
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/"+"WCUpdateServiceInsp_Usage.ascx");
			if (result.IsSuccess)
			{
				result += RefreshResourceUsageGrid();
			}

			return result;
		}

		/// <summary>
		/// Fills the Schedules tab page.
		/// </summary>
		/// <returns>A Welririx.Core.Result as the status of the performed action.</returns>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/"+"WCUpdateServiceInsp_Schedules.ascx");

			return result;
		}
	}
}
