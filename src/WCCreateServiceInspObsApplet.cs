/*
 * Points the inherited observation creation applet at the Solid Waste search applets and
 * inspection monikers. After the base defaults are set, it registers the Solid Waste observation
 * component in CompList.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Applet that creates new observation records for a Waste Container Inspection.
	/// </summary>
	public class WCCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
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
			get{return "Welririx.AssetManagement.SolidWaste.WCCompTypeSearchApplet";}
		}

		override protected string m_MON_SERVINSPTYPEOBS
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObservation";}
		}

		override protected string m_MON_SERVINSPTYPESEV
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObSeverity";}
		}

		override protected string m_MON_SERVINSP
		{
			// The same inspection moniker that WCLookupServiceInspApplet creates when it deletes
			// an inspection.
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspection";}
		}

		override protected string m_MON_SAMPLEUNIT
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCInspectionSampleUnit";}
		}

		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Uses the key ServiceInspObservation, the same key that WCCreateServiceInspApplet
			// uses for this moniker.
			CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionObservation", "ServiceInspObservation");

			return result;
		}
	}
}
