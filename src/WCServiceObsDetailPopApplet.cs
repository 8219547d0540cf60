/*
 * Configures the inherited observation detail popup with the Solid Waste observation moniker and
 * with the same page selection and detail creation applets that WCServiceDetailPopApplet names.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetServiceObsDetailPopApplet.
	/// </summary>
	public class WCServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		override protected string m_MON_SERVINSPOBS
		{
			// The same observation moniker that the creation applets register in CompList.
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionObservation";}
		}
        
		override protected string m_APP_SERVINSPDETAILPAGESEL
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceDetailPageSelectApplet";}
		}

		override protected string m_APP_SERVINSPCREATEDETAIL
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCCreateServiceTypeDetailApplet";}
		}
	}
}
