/*
 * Runs the inherited observation search limited to one inspection type. PerformSearch builds a
 * single ID condition that matches the observation's inspection type against m_ParentKey and
 * passes it to the base search.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetObsSearchApplet.
	/// </summary>
	public class WCServiceObsSearchApplet : AssetObsSearchApplet
	{
		override protected string m_MONIKER
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObservation";}
		}
		override protected string m_BIND
		{
			get{return "WCServiceInspectionTypeObservation";}
		}

		override public Result PerformSearch()
		{
			Result result = Result.Success;

			DBOperativeCollection ops = new DBOperativeCollection();
			// The field path starts from the bind name WCServiceInspectionTypeObservation and
			// follows InspectionType twice to reach the key that is compared.
			ops.Add(new IDOperativeByCommonID("AssetManagement.SolidWaste",
				"WCServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

			// += folds the base search result into the starting Success value.
			result += base.PerformSearchAddingWhereOps(ops);

			return result;
		}
	}
}
