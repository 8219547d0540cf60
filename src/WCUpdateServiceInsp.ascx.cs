/*
 * Code-behind for the Solid Waste inspection update control. It declares the server controls its
 * markup provides: the inspection key, the asset with length and width boxes and their unit
 * drop-downs, an info button, schedule, crew and date fields, an index grid, attachments and HTML
 * comments. It attaches an empty Page_Load during Init and holds no logic of its own.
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
	/// SolidWaste version of the UpdateServiceInsp web user control.
	/// </summary>

	public class WCUpdateServiceInsp : System.Web.UI.UserControl
	{
		
		#region GENERATED COMPONENTS
		/// <summary>
		/// ASP.NET assigns each protected field from the markup control with the same ID; renaming
		/// one without the other leaves the field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebInspKey;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
    protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
    /// <summary>
    /// Drop-down for the unit that goes with the length edit box above it.
    /// </summary>
    protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
    protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
    protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
    protected Welririx.UI.Web.Controls.Button infoButton;
    protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
	protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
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
    		// Attaching the Load handler during Init registers it before the Load event is raised.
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
