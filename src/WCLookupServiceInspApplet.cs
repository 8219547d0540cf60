/*
 * Adapts the inherited inspection lookup to waste containers by supplying its control path and
 * asset type. It deletes an inspection by creating a Solid Waste inspection component, loading it
 * by key, and deleting it only if the load found it.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the LookupServiceInspApplet.
	/// </summary>
	public class WCLookupServiceInspApplet : LookupServiceInspApplet
	{
		override protected string PageUrl
		{
			get{return PagePath+"/"+"WCLookupServiceInsp.ascx";}
		}

		override protected int m_AssetType
		{
			get{return (int)AssetType.WasteContainer;}
		}
		
		override protected Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;
			IWCServiceInspection inspection = (IWCServiceInspection)NewComponent(
				"Welririx.AssetManagement.SolidWaste.WCServiceInspection", CurrentUser);
			inspection.InspectionNumber = InspKey;
			result = inspection.LoadByKey();
			// If the load fails or finds no row, the load result is returned and nothing is
			// deleted.
			if(result.IsSuccess && !result.IsNoDataFound)
			{
				result = inspection.Delete();
			}
			return result;
		}
	}
}
