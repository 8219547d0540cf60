/*
 * Declares the set-up and result records of container inspections as property bags on Component.
 * Each class overrides KeyName with the name of its own non-nullable int key property.
 * Cross-references take two forms. Most are nullable ints that share a name with another class's
 * key, such as InspectionType or DetailKey. A few hold the other component itself, as in
 * WCServiceInspectionTypeObservation, WCServiceInspectionTypeObSeverity and
 * WCServiceInspectionTypeComp. Seven of the twelve component classes are paired with a
 * ComponentCollection subclass, and no class holds logic beyond its declarations.
 */
using System;
using Welririx.Collections;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// The inspection set-up and result components of waste container inspections, named by
	/// moniker in the applets. Each is keyed by its first property; a collection lists its class.
	/// </summary>
	public class WCServiceInspectionType : Component
	{
		/// <summary>
		/// The key is named by a plain string, so renaming the InspectionType property without
		/// changing this text leaves KeyName naming a property that no longer exists, and the
		/// compiler will not notice; the same holds for every KeyName override in the file.
		/// </summary>
		protected override string KeyName { get { return "InspectionType"; } }
		public int InspectionType { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		public string Instructions { get; set; }
		/// <summary>
		/// Nullable, unlike the key, so an inspection type can carry no asset type at all.
		/// </summary>
		public int? AssetType { get; set; }
	}

	public class WCServiceInspectionTypeCollection : ComponentCollection<WCServiceInspectionType> { }

	public class WCServiceInspectionTypeDetail : Component
	{
		protected override string KeyName { get { return "TypeDetailKey"; } }
		public int TypeDetailKey { get; set; }
		/// <summary>
		/// Both links are nullable ints tied to other classes only by value, so nothing here checks
		/// that an inspection type or detail with that number exists.
		/// </summary>
		public int? InspectionType { get; set; }
		public int? DetailKey { get; set; }
		public string Description { get; set; }
	}

	public class WCServiceInspectionTypeDetailCollection : ComponentCollection<WCServiceInspectionTypeDetail> { }

	public class WCServiceInspectionDetail : Component
	{
		protected override string KeyName { get { return "DetailKey"; } }
		public int DetailKey { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		public string PageName { get; set; }
	}

	public class WCServiceInspectionTypeIndex : Component
	{
		protected override string KeyName { get { return "IndexKey"; } }
		public int IndexKey { get; set; }
		public int? InspectionType { get; set; }
		public string IndexCode { get; set; }
		public string Description { get; set; }
	}

	public class WCServiceInspectionTypeIndexCollection : ComponentCollection<WCServiceInspectionTypeIndex> { }

	public class WCServiceInspectionTypeObservation : Component
	{
		protected override string KeyName { get { return "ObservationKey"; } }
		public int ObservationKey { get; set; }
		/// <summary>
		/// Holds the inspection type component itself rather than its int key, unlike the detail
		/// and index classes above.
		/// </summary>
		public WCServiceInspectionType InspectionType { get; set; }
		public string ObservationCode { get; set; }
		public string Description { get; set; }
	}

	public class WCServiceInspectionTypeObservationCollection : ComponentCollection<WCServiceInspectionTypeObservation> { }

	public class WCServiceInspectionTypeObSeverity : Component
	{
		protected override string KeyName { get { return "SeverityKey"; } }
		public int SeverityKey { get; set; }
		/// <summary>
		/// Typed as the observation component itself, not as an int.
		/// </summary>
		public WCServiceInspectionTypeObservation ObservationDefinitionKey { get; set; }
		public string SeverityCode { get; set; }
		public string Description { get; set; }
	}

	public class WCServiceInspectionTypeObSeverityCollection : ComponentCollection<WCServiceInspectionTypeObSeverity> { }

	public class WCServiceInspectionObservation : Component
	{
		/// <summary>
		/// Uses the same key name as WCServiceInspectionTypeObservation, but the two are separate
		/// classes, each with its own ObservationKey property.
		/// </summary>
		protected override string KeyName { get { return "ObservationKey"; } }
		public int ObservationKey { get; set; }
		public int? InspectionNumber { get; set; }
		/// <summary>
		/// The observation and severity are kept as code strings, not as references to the
		/// observation and severity definitions, so they do not follow later edits to those
		/// definitions.
		/// </summary>
		public string ObservationCode { get; set; }
		public string SeverityCode { get; set; }
		/// <summary>
		/// A string here, while WCServiceInspectionTypeComp holds a WCComponentType component.
		/// </summary>
		public string ComponentType { get; set; }
		public string Comments { get; set; }
	}

	public class WCServiceInspectionObservationCollection : ComponentCollection<WCServiceInspectionObservation> { }

	public class WCServiceInspectionTypeComp : Component
	{
		protected override string KeyName { get { return "InspTypeCompKey"; } }
		public int InspTypeCompKey { get; set; }
		public int? InspectionType { get; set; }
		/// <summary>
		/// Holds the component type itself, where WCLinkComponent stores only an int
		/// ComponentTypeKey.
		/// </summary>
		public WCComponentType ComponentType { get; set; }
	}

	public class WCIndexHistory : Component
	{
		protected override string KeyName { get { return "HistoryKey"; } }
		public int HistoryKey { get; set; }
		public int? InspectionNumber { get; set; }
		/// <summary>
		/// Tied to an index of the inspection type only by its text code; Reading and ReadDate are
		/// both nullable, so a history row can exist without a value or a date.
		/// </summary>
		public string IndexCode { get; set; }
		public decimal? Reading { get; set; }
		public DateTime? ReadDate { get; set; }
	}

	public class WCIndexHistoryCollection : ComponentCollection<WCIndexHistory> { }

	public class WCInspectionSampleUnit : Component
	{
		protected override string KeyName { get { return "SampleKey"; } }
		public int SampleKey { get; set; }
		public int? InspectionNumber { get; set; }
		public string UnitNumber { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Area is stored on its own and nothing in the class derives it from Length and Width, so
		/// a unit of 2 by 3 keeps whatever Area was set rather than 6.
		/// </summary>
		public decimal? Length { get; set; }
		public decimal? Width { get; set; }
		public decimal? Area { get; set; }
	}

	public class WCComponentType : Component
	{
		protected override string KeyName { get { return "ComponentTypeKey"; } }
		public int ComponentTypeKey { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
	}

	public class WCLinkComponent : Component
	{
		protected override string KeyName { get { return "LinkKey"; } }
		public int LinkKey { get; set; }
		public int? AssetKey { get; set; }
		/// <summary>
		/// An int, not a WCComponentType reference as in WCServiceInspectionTypeComp.
		/// </summary>
		public int? ComponentTypeKey { get; set; }
		public string Description { get; set; }
	}
}
