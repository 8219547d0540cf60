/*
 * Code-behind for the information tab of the inspection update page. It declares date, crew, crew
 * leader and completed-by edit boxes, an index grid, two grid columns and the tab page. An empty
 * Page_Load is attached during Init, and the class holds no other logic.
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
	/// Summary description for UpdateServiceInsp_Information.
	/// </summary>
	public class WCUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		#region GENERATED COMPONENTS
	/// <summary>
	/// These field names repeat those in WCUpdateServiceInsp; each control class gets its own
	/// instances, filled from its own markup by ID.
	/// </summary>
	protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
	protected Welririx.UI.Web.Controls.EditBox crewEditBox;
	protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
	protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
	protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
	protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
	protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
	protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
	protected Welririx.UI.Web.Controls.Grid GridIndexes;
	protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
	protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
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
			// Hooks Page_Load before the Load event is raised.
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
