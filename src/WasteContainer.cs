/*
 * Holds the data of a waste container asset as settable properties on Component, keyed by the int
 * AssetKey, with ID kept as a separate string. The class declares only data. AutoLoad,
 * ProcessCollectionsRecursively, LoadByID, LoadByKey and AddAsset, which IWasteContainer requires,
 * are inherited from Component.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// A waste container asset, keyed by AssetKey and known to users by its unit ID.
	/// </summary>
	public interface IWasteContainer
	{
		string ID { get; set; }
		int AssetKey { get; set; }
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		/// <summary>
		/// Read-only through the interface, while the class also gives Address a public setter.
		/// </summary>
		Address Address { get; }
		Result LoadByID();
		Result LoadByKey();
		Result AddAsset();
	}

	public class WasteContainer : Component, IWasteContainer
	{
		/// <summary>
		/// The key is AssetKey, not ID, so as far as this class goes two containers may share the
		/// same ID string.
		/// </summary>
		protected override string KeyName { get { return "AssetKey"; } }

		public int AssetKey { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
		public string EquipType { get; set; }
		public string Status { get; set; }
		// Location
		public string Area { get; set; }
		public string SubArea { get; set; }
		public string District { get; set; }
		public string Location { get; set; }
		public string MapNumber { get; set; }
		public string Parcel { get; set; }
		public decimal? XCoordinate { get; set; }
		public decimal? YCoordinate { get; set; }
		public decimal? ZCoordinate { get; set; }
		public Address Address { get; set; }
		// Structural
		public string UnitType { get; set; }
		public string Color { get; set; }
		public string Material { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public int? AppurtenanceCount { get; set; }
		public string Manufacturer { get; set; }
		/// <summary>
		/// Each measurement pairs a nullable decimal with its own unit string; the class neither
		/// converts between units nor requires a unit when a value is set.
		/// </summary>
		public decimal? Length { get; set; }
		public string LengthUOM { get; set; }
		public decimal? Width { get; set; }
		public string WidthUOM { get; set; }
		public decimal? Height { get; set; }
		public string HeightUOM { get; set; }
		public decimal? Diameter { get; set; }
		public string DiameterUOM { get; set; }
		public decimal? Depth { get; set; }
		public string DepthUOM { get; set; }
		public decimal? Weight { get; set; }
		public string WeightUOM { get; set; }
		public decimal? Capacity { get; set; }
		public string CapacityUOM { get; set; }
		public decimal? ExpectedLife { get; set; }
		public string ExpectedLifeUOM { get; set; }
		public string Contents { get; set; }
		public string Condition { get; set; }
		// Associated
		public DateTime? InstalledDate { get; set; }
		public string ServiceStatus { get; set; }
		public string Ownership { get; set; }
		public decimal? PurchaseCost { get; set; }
		public DateTime? PurchaseDate { get; set; }
		/// <summary>
		/// These four are plain nullable ints, not component references.
		/// </summary>
		public int? Site { get; set; }
		public int? Complex { get; set; }
		public int? UsageArea { get; set; }
		public int? Intersection { get; set; }
		public string Attachments { get; set; }
		public string Comments { get; set; }
	}
}
