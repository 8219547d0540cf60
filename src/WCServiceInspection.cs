/*
 * Defines the service inspection record of a container, a Component keyed by the int
 * InspectionNumber. IWCServiceInspection exposes that key along with LoadByKey and Delete, which
 * the class inherits from Component since it declares neither.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// A service inspection of a waste container, keyed by its inspection number.
	/// </summary>
	public interface IWCServiceInspection
	{
		int InspectionNumber { get; set; }
		Result LoadByKey();
		Result Delete();
	}

	public class WCServiceInspection : Component, IWCServiceInspection
	{
		protected override string KeyName { get { return "InspectionNumber"; } }

		public WCServiceInspection()
		{
			// The enum is qualified in full because inside this class the simple name AssetType
			// would find the int? property instead. Each new instance starts as a waste container
			// inspection, and a later assignment can overwrite that.
			AssetType = (int)Welririx.AssetManagement.AssetType.WasteContainer;
		}

		public int InspectionNumber { get; set; }
		public int? AssetKey { get; set; }
		public int? AssetType { get; set; }
		public int? InspectionType { get; set; }
		public string Description { get; set; }
		public decimal? AssetLength { get; set; }
		public string LengthUOM { get; set; }
		public decimal? AssetWidth { get; set; }
		public string WidthUOM { get; set; }
		public DateTime? ScheduledDate { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? CompletedDate { get; set; }
		public DateTime? ExpireDate { get; set; }
		public string Crew { get; set; }
		public string CrewLeader { get; set; }
		public string CompletedBy { get; set; }
		public string ServiceRequest { get; set; }
		public string Comments { get; set; }
		public string Attachments { get; set; }
		public string SafetyMessages { get; set; }
	}
}
