/*
 * Configures the inherited detail popup with the Solid Waste inspection detail moniker and with
 * the Solid Waste page selection and detail creation applets. After the base defaults are set, it
 * registers the detail component in CompList.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetServiceDetailPopApplet.
	/// </summary>
	public class WCServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		override protected string m_MON_SERVINSPDETAIL
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionDetail";}
		}

		override protected string m_APP_SERVINSPDETAILPAGESEL
		{
			// WCServiceDetailPageSelectApplet returns the same detail moniker as
			// m_MON_SERVINSPDETAIL.
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceDetailPageSelectApplet";}
		}
        
		override protected string m_APP_SERVINSPCREATEDETAIL
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCCreateServiceTypeDetailApplet";}
		}

		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}
	}
}
