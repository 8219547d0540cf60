<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.CreateWasteContainerAsset" %>
<html>
<head><title>Create Waste Container</title></head>
<body>
<form runat="server">
<w:NavigationBar runat="server" ID="NBCreateAsset" />
<w:GroupBox runat="server" ID="GroupBox1" Text="Waste Container">
  <w:EditBox runat="server" ID="EBUnitID" Caption="Unit ID" Bind="WasteContainer.ID" Required="true" />
  <w:EditBox runat="server" ID="EBAssetDescription" Caption="Description" Bind="WasteContainer.Description" />
</w:GroupBox>
<w:GroupBox runat="server" ID="GroupBox2" Text="Location">
  <w:EditBox runat="server" ID="EBArea" Caption="Area" Bind="WasteContainer.Area" />
  <w:EditBox runat="server" ID="EBSubArea" Caption="Sub Area" Bind="WasteContainer.SubArea" />
  <w:EditBox runat="server" ID="EBDistrict" Caption="District" Bind="WasteContainer.District" />
  <w:EditBox runat="server" ID="EBLocation" Caption="Location" Bind="WasteContainer.Location" />
  <w:EditBox runat="server" ID="EBMapNumber" Caption="Map Number" Bind="WasteContainer.MapNumber" />
  <w:EditBox runat="server" ID="EBParcel" Caption="Parcel" Bind="WasteContainer.Parcel" />
  <w:EditBox runat="server" ID="EBXCoordinate" Caption="X Coordinate" Bind="WasteContainer.XCoordinate" />
  <w:EditBox runat="server" ID="EBYCoordinate" Caption="Y Coordinate" Bind="WasteContainer.YCoordinate" />
  <w:EditBox runat="server" ID="EBZCoordinate" Caption="Z Coordinate" Bind="WasteContainer.ZCoordinate" />
  <wp:AddressControl runat="server" ID="uccAddress" Bind="WasteContainer.Address" />
  <w:UCCBindOverride runat="server" ID="uccBindOverride1" />
</w:GroupBox>
<w:NavigationBar runat="server" ID="NavigationBar1" />
<w:Button runat="server" ID="btnNext" Text="Next" Rule="OnNextFromCreateAsset" />
</form>
</body>
</html>
