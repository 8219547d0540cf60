/*
 * Gives the inherited detail page selection applet the Solid Waste inspection detail moniker and a
 * bind name, which is the moniker without its namespace prefix.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetServiceDetailPageSelectApplet.
	/// </summary>
	public class WCServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		override protected string m_MONIKER
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionDetail";}
		}
		override protected string m_BIND
		{
			get{return "WCServiceInspectionDetail";}
		}
	}
}
