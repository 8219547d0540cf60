/*
 * Code-behind for an inspection viewer panel. It declares edit boxes such as EBInstalledDate,
 * EBServiceStatus, EBOwnership, ebPurchaseCost, ebPurchaseDate, ebSeqNum and ebRouteID, and
 * AssetControl fields ACSite, ACComplex, ACUsageArea and ACIntersection. An empty Page_Load is
 * attached during Init, and the class holds no logic of its own.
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
	public class WCViewer_Associated : System.Web.UI.UserControl
	{
		#region GENERATED COMPONENTS
protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
protected Welririx.UI.Web.Controls.EditBox EBOwnership;
protected Welririx.UI.Web.Controls.EditBox ebPurchaseCost;
protected Welririx.UI.Web.Controls.EditBox ebPurchaseDate;
/// <summary>
/// AssetControl fields, unlike the EditBox fields above, use the asset control type from
/// Welririx.UI.Web.Controls.
/// </summary>
protected Welririx.UI.Web.Controls.AssetControl ACSite;
protected Welririx.UI.Web.Controls.AssetControl ACComplex;
protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
protected Welririx.UI.Web.Controls.EditBox ebSeqNum;
protected Welririx.UI.Web.Controls.EditBox ebRouteID;
protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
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
			// Hooks Page_Load during Init so that it is in place when Load is raised.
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
