/*
 * Gives the inherited severity info applet the Solid Waste severity moniker. After the base
 * defaults, it registers the matching severity collection moniker in CompList under the key
 * ObsSeverity.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class WCServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		override protected string m_MON_SERVINSPTYPEOBSEV
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObSeverity";}
		}

		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return result;
		}
	}
}
