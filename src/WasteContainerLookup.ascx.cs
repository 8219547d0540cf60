/*
 * Code-behind for the waste container search control, which LookupWasteContainer loads as
 * WasteContainerLookup.ascx. It only declares the controls, which ASP.NET binds to the markup by
 * ID, and OnInit wires an empty Load handler.
 */
using System;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Abstract, so it is never created directly. ASP.NET instantiates it through the class
	/// generated from the .ascx markup that inherits it.
	/// </summary>
	public abstract class WasteContainerLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each protected field is filled only if a control with the same ID exists in the markup;
		/// otherwise it stays null.
		/// </summary>
		protected Welririx.UI.Web.Controls.Button button1;
		protected Welririx.UI.Web.Controls.Button button2;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.EditBox EBEquipType;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.Button button3;
		protected Welririx.UI.Web.Controls.MenuCommand mcDelete;
		protected Welririx.UI.Web.Controls.MenuCommand mcExpire;
		protected Welririx.UI.Web.Controls.GroupBox GBFleetEquipmentLookup;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.GroupBox GBWasteContainerLookup;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn15;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			InitializeComponent();
			// InitializeComponent runs first, so Page_Load is attached before the Load event
			// fires.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
