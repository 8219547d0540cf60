/*
 * Supplies the Solid Waste inspection type moniker to the inherited component info applet. Once
 * the base defaults are set, it registers that same moniker in CompList under the key InspType.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetServiceInspCompInfoApplet.
	/// </summary>
	public class WCServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		override protected string m_MON_SERVTYPES
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionType";}
		}

		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionType", "InspType");
			return result;
		}
	}
}
