using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Solid Waste version of the AssetObsSeveritySearchApplet.
	/// </summary>
	public class WCServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		/// <summary>
		/// Moniker of the severity definition component that is searched.
		/// </summary>
		override protected string m_MONIKER
		{
			get{return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeObSeverity";}
		}

		//	I am creating an M+B for this Result Applet due to a limitation in Applet Dictionary.
		//		If a MON contains more than two consecutive CAPs, the BET will not be constructed correctly.
		override protected string m_BIND
		{
			get{return "WCServiceInspectionTypeObSeverity";}
		}

		/// <summary>
		/// Always filters by the parent inspection type. Also filters by observation code, but only
		/// when a code is given.
		/// </summary>
		override public Result PerformSearch()
		{
			Result result = Result.Success;

			DBOperativeCollection ops = new DBOperativeCollection();
			ops.Add(new IDOperativeByCommonID("AssetManagement.SolidWaste",
				"WCServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			// A null, empty or whitespace-only code adds no code filter, so every severity of the
			// inspection type is returned.
			if(m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				ops.Add(new IDOperativeByCommonID("AssetManagement.SolidWaste",
					"WCServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}

			// The base search is run with the collected filters added.
			result += base.PerformSearchAddingWhereOps(ops);

			return result;
		}
	}
}
