/*
 * Configures the inherited service inspection creation applet for waste containers. The string
 * overrides supply the Solid Waste page name, the asset label and type key, the access group path,
 * the monikers of the inspection business components, and the monikers of the applets this one can
 * open. SetDefaultValues runs the base setup first and then registers five Solid Waste components
 * in CompList under fixed keys. Every getter returns a constant, so the inherited logic sees the
 * same values each time it reads them.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetCreateServiceInspApplet.
	/// </summary>
	public class WCCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		override protected string m_PAGE_CREATESERVINSP
		{
			// Joins the folder from PagePath with the same file name that
			// m_PAGE_CREATESERVINSPNAME returns; renaming the page means changing both getters
			// together.
			get{return PagePath+"/"+"WCCreateServiceInspection.aspx";}
		}

		override protected string m_PAGE_CREATESERVINSPNAME
		{
			get{return "WCCreateServiceInspection.aspx";}
		}

		override protected string m_ASSETNAME
		{
			get{return "Waste Container";}
		}

		override protected string m_ASSETTYPE
		{
			get{return "wastecontainer";}
		}

		override protected string m_InspTypeAccessGroupPath
		{
			// Same access group path that WCUpdateServiceInspApplet returns, so creating and
			// updating inspections use one group.
			get{return "Asset Management/Solid Waste/Waste Container/Inspections/";}
		}

		override protected string m_MON_SERVINSPTYPE
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionType";}
		}

		override protected string m_MON_SERVINSPTYPEDETAIL
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeDetail";}
		}

		override protected string m_MON_SERVINSP
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspection";}
		}

		override protected string m_MON_INDXHIST
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCIndexHistory";}
		}

		override protected string m_MON_SERVINSPTYPEINDX
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeIndex";}
		}

		override protected string m_MON_SERVINSPTYPEOBS
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObservation";}
		}

		override protected string m_MON_SERVINSPTYPESEV
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObSeverity";}
		}

		override protected string m_MON_SERVINSPOBS
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionObservation";}
		}

		override protected string m_MON_SAMPLEUNIT
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCInspectionSampleUnit";}
		}

		override protected string m_APP_INFOVIEWER
		{
			// Names WCUpdateServiceInspApplet, the Solid Waste update applet in this namespace, as
			// the viewer to open for an inspection.
			get{return "Welririx.AssetManagement.SolidWaste.WCUpdateServiceInspApplet";}
		}

		override protected string m_APP_INFOBUTTON
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCOpenInstructionApplet";}
		}

		override protected string m_APP_SEVERSEARCH
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceObsSeveritySearchApplet";}
		}

		override protected string m_APP_OBSSEARCH
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceObsSearchApplet";}
		}

		override protected string m_APP_COMPTYPESEARCH
		{
			// Names the Solid Waste component type search applet in WCCompTypeSearchApplet.
			get{return "Welririx.AssetManagement.SolidWaste.WCCompTypeSearchApplet";}
		}

		override protected Result SetDefaultValues()
		{
			// The base setup result is what this method returns; the Add calls below do not change
			// it.
			Result result = base.SetDefaultValues();

			// Each entry pairs a component moniker with the key it is registered under;
			// observations are registered both as a collection and as a single record, under
			// different keys.
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionObservation", "ServiceInspObservation");

			return result;
		}
	}
}
