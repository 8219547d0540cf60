/*
 * Overrides the string properties of the inherited component type search so that it works on Solid
 * Waste components: a moniker and bind name, two related monikers, and the dotted field path for
 * the type code. Every getter returns a constant, so the base class sees the same values on each
 * read.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetCompTypeSearchApplet.
	/// </summary>
	public class WCCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		override protected string m_MONIKER
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCComponentType";}
		}
		override protected string m_BIND
		{
			get{return "WCComponentType";}
		}

		override protected string m_MON_ASSETLINK
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCLinkComponent";}
		}

		override protected string m_MON_INSPTYPECOMP
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeComp";}
		}

		override protected string m_COMPTYPE
		{
			// Dotted path from the component to its Code field, used as the component type value.
			get{return "ComponentType.Code";}
		}
	}
}
