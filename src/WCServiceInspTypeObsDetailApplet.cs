/*
 * Runs the inherited observation detail setup and then registers the Solid Waste inspection type
 * observation component in CompList under the key InspTypeObs.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetServiceInspTypeObsDetailApplet.
	/// </summary>
	public class WCServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObservation", "InspTypeObs");

			return result;
		}
	}
}
