/*
 * Code-behind for the schedules tab of the inspection update page. It declares five schedule
 * grids, two grid columns and a tab page, attaches an empty Page_Load during Init, and has no
 * other logic.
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
	/// Summary description for UpdateServiceInsp_Schedules.
	/// </summary>
	public class WCUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		#region GENERATED COMPONENTS
	protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
	protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
	/// <summary>
	/// Each grid field is filled from the markup control with the same ID.
	/// </summary>
	protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
	protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
	protected Welririx.UI.Web.Controls.Grid gEqSchedule;
	protected Welririx.UI.Web.Controls.Grid gVehSchedule;
	protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
	/// <summary>
	/// Uses the same ID, tpInfo, as the information tab control; each control class binds it from
	/// its own markup.
	/// </summary>
	protected Welririx.UI.Web.Controls.TabPage tpInfo;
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
