<%@ Control Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.WCLookupServiceInsp" %>
<w:NavigationBar runat="server" ID="NavigationBar1" />
<w:SearchGridLayout runat="server" ID="SearchGridLayout1" Moniker="Welririx.AssetManagement.SolidWaste.WCServiceInspection">
  <w:GroupBox runat="server" ID="GroupBox1" Text="Service Inspection Lookup">
    <w:EditBox runat="server" ID="ebInspNum" Caption="Inspection Number" Bind="Criteria.InspectionNumber" />
    <w:EditBox runat="server" ID="inspTypeEditBox" Caption="Inspection Type" Bind="Criteria.InspectionType" />
    <w:AssetControl runat="server" ID="acAsset" Caption="Asset" Bind="Criteria.AssetKey" />
    <w:SearchRange runat="server" ID="srSchedDate" Caption="Scheduled" Bind="Criteria.ScheduledDate" />
    <w:SearchRange runat="server" ID="srCompDate" Caption="Completed" Bind="Criteria.CompletedDate" />
  </w:GroupBox>
  <w:Button runat="server" ID="btnSearch" Text="Search" Rule="PerformSearch" />
  <w:Grid runat="server" ID="gLookupInsp" Bind="SearchResults" KeyField="InspectionNumber" RowRule="DeleteRule" RowRuleText="Delete"
      RowApplet="Welririx.AssetManagement.SolidWaste.WCUpdateServiceInspApplet">
    <w:GridColumn runat="server" Field="InspectionNumber" HeaderText="Number" />
    <w:GridColumn runat="server" Field="InspectionType" HeaderText="Type" />
    <w:GridColumn runat="server" Field="AssetKey" HeaderText="Asset" />
    <w:GridColumn runat="server" Field="ScheduledDate" HeaderText="Scheduled" />
    <w:GridColumn runat="server" Field="CompletedDate" HeaderText="Completed" />
  </w:Grid>
</w:SearchGridLayout>
