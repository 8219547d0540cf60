/*
 * Code-behind for an inspection viewer panel. It declares edit boxes for area, sub-area, district,
 * location, map number, parcel and X, Y and Z coordinates, an address control and a group box. An
 * empty Page_Load is attached during Init, and the class holds no other logic.
 */
using System;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Property;	//used for AddressControl
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Applet for inspection viewer
	/// </summary>
	public class WCViewer_Location : System.Web.UI.UserControl
	{
		#region GENERATED COMPONENTS
protected Welririx.UI.Web.Controls.EditBox EBArea;
protected Welririx.UI.Web.Controls.EditBox EBSubArea;
protected Welririx.UI.Web.Controls.EditBox EBDistrict;
protected Welririx.UI.Web.Controls.EditBox EBLocation;
protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
protected Welririx.UI.Web.Controls.EditBox EBParcel;
/// <summary>
/// The three coordinate boxes, EBXCoordinate, EBYCoordinate and EBZCoordinate, are separate EditBox
/// fields.
/// </summary>
protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
/// <summary>
/// The only field whose type is not from Welririx.UI.Web.Controls; AddressControl comes from
/// Welririx.Property.
/// </summary>
protected Welririx.Property.AddressControl uccAddress;
protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		#endregion

        #region Web Form Designer generated code
		/// <summary Author="generated">
		/// Page Load event
	    /// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
        
		}

		/// <value>OnInit</value>
		override protected void OnInit(EventArgs e)
		{
			// Hooks Page_Load during Init so that it is attached before Load is raised.
			InitializeComponent();
			base.OnInit(e);
		}

		/// <value>InitializeComponent</value>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
