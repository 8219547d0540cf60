/*
 * Code-behind for an inspection viewer panel of structural fields. It declares edit boxes such as
 * EBUnitType, EBColor, EBMaterial, EBModelNumber, EBSerialNumber and EBContents, measurement
 * boxes, and DropDownBox fields whose names end in UOM. An empty Page_Load is attached during
 * Init, and the class holds no logic.
 */
using System;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Property;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.SolidWaste
{
	/// <summary>
	/// Applet for inspection viewer
	/// </summary>
	public class WCViewer_Structural : System.Web.UI.UserControl
	{
		#region GENERATED COMPONENTS
protected Welririx.UI.Web.Controls.EditBox EBUnitType;
protected Welririx.UI.Web.Controls.EditBox EBColor;
protected Welririx.UI.Web.Controls.EditBox EBMaterial;
protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
protected Welririx.UI.Web.Controls.EditBox EBSerialNumber;
protected Welririx.UI.Web.Controls.EditBox EBAppurtenanceCount;
/// <summary>
/// Measurement edit boxes such as EBLength, EBWidth and EBHeight sit alongside DropDownBox fields
/// named ddbLengthUOM, ddbWidthUOM and ddbHeightUOM, declared a few lines below.
/// </summary>
protected Welririx.UI.Web.Controls.EditBox EBLength;
protected Welririx.UI.Web.Controls.EditBox EBWidth;
protected Welririx.UI.Web.Controls.EditBox EBHeight;
protected Welririx.UI.Web.Controls.EditBox EBDiameter;
protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
/// <summary>
/// Each UOM field is a DropDownBox rather than an EditBox, so it holds a chosen entry rather than
/// free text.
/// </summary>
protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
protected Welririx.UI.Web.Controls.EditBox EBContents;
protected Welririx.UI.Web.Controls.EditBox EBCondition;
protected Welririx.UI.Web.Controls.DropDownBox ddbExpectedLifeUOM;
/// <summary>
/// ebExpectedLife follows its ddbExpectedLifeUOM drop-down in declaration order, unlike ebCapacity,
/// which comes before ddbCapacityUOM.
/// </summary>
protected Welririx.UI.Web.Controls.EditBox ebExpectedLife;
protected Welririx.UI.Web.Controls.EditBox ebCapacity;
protected Welririx.UI.Web.Controls.DropDownBox ddbCapacityUOM;
/// <summary>
/// EBWeight and EBDepth each come just before their own UOM drop-down; ddbDiameterUOM is declared
/// last, away from EBDiameter.
/// </summary>
protected Welririx.UI.Web.Controls.EditBox EBWeight;
protected Welririx.UI.Web.Controls.DropDownBox ddbWeightUOM;
protected Welririx.UI.Web.Controls.EditBox EBDepth;
protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
protected Welririx.UI.Web.Controls.DropDownBox ddbDiameterUOM;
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
			// Registers Page_Load during Init so it runs when the Load event is raised.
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
