<%@ Control Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.WasteContainerLookup" %>
<w:NavigationBar runat="server" ID="NavigationBar1" />
<w:SearchGridLayout runat="server" ID="SearchGridLayout1">
<w:TabPane runat="server" ID="gdSearchTabPane">
  <w:TabPage runat="server" ID="Search" Text="Search">
    <w:GroupBox runat="server" ID="GBWasteContainerLookup" Text="Waste Container Lookup">
      <w:EditBox runat="server" ID="EBUnitID" Caption="Unit ID" Bind="WasteContainer.ID" />
      <w:EditBox runat="server" ID="EBEquipType" Caption="Equipment Type" Bind="WasteContainer.EquipType" />
      <w:EditBox runat="server" ID="EBArea" Caption="Area" Bind="WasteContainer.Area" />
      <w:EditBox runat="server" ID="EBSubArea" Caption="Sub Area" Bind="WasteContainer.SubArea" />
      <w:EditBox runat="server" ID="EBDistrict" Caption="District" Bind="WasteContainer.District" />
      <w:EditBox runat="server" ID="EBServiceStatus" Caption="Service Status" Bind="WasteContainer.ServiceStatus" />
      <w:DropDownBox runat="server" ID="ddbStatus" Caption="Status" Bind="WasteContainer.Status" Items="ACTIVE,INACTIVE" />
      <w:EditBox runat="server" ID="EBLocation" Caption="Location" Bind="WasteContainer.Location" />
      <w:EditBox runat="server" ID="EBDescription" Caption="Description" Bind="WasteContainer.Description" />
    </w:GroupBox>
    <w:GroupBox runat="server" ID="GBFleetEquipmentLookup" Text="Address">
      <w:UserControlContainer runat="server" ID="UserControlContainer2"><w:Label runat="server" ID="lblAddress" Text="Address" /></w:UserControlContainer>
    </w:GroupBox>
    <w:Button runat="server" ID="button1" Text="Search" Rule="PerformSearch" />
    <w:Button runat="server" ID="button2" Text="New Waste Container" Applet="Welririx.AssetManagement.SolidWaste.WasteContainerApplet" />
  </w:TabPage>
  <w:TabPage runat="server" ID="List" Text="List">
    <w:Grid runat="server" ID="gdSearch" Bind="SearchResults" KeyField="AssetKey" RowApplet="Welririx.AssetManagement.SolidWaste.WasteContainerInfoViewerApplet">
      <w:GridColumn runat="server" ID="gridColumn15" Field="ID" HeaderText="Unit ID" />
      <w:GridColumn runat="server" Field="Description" HeaderText="Description" />
      <w:GridColumn runat="server" Field="Area" HeaderText="Area" />
      <w:GridColumn runat="server" Field="District" HeaderText="District" />
      <w:MenuCommand runat="server" ID="mcDelete" Text="Delete" />
      <w:MenuCommand runat="server" ID="mcExpire" Text="Expire" />
    </w:Grid>
    <w:GridMapCoordinatorControl runat="server" ID="GridMapCoordinatorControl1" />
    <w:Button runat="server" ID="button3" Text="Search again" Rule="PerformSearch" />
  </w:TabPage>
</w:TabPane>
</w:SearchGridLayout>
