/*
 * Points the inherited observation info applet at the Solid Waste observation moniker and popup
 * applet. After the base defaults, it registers a collection moniker and a single observation
 * moniker in CompList.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetServiceInspTypeObsInfoApplet.
	/// </summary>
	public class WCServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		override protected string m_MON_SERVINSPTYPEOBS
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObservation";}
		}

		override protected string m_APP_SERVDETAILPOP
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceObsDetailPopApplet";}
		}

		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The keys are the inherited m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION values, not
			// literal strings.
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return result;
		}
	}
}
