<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.WasteContainerInfoViewer" %>
<html>
<head><title>Waste Container</title></head>
<body>
<form runat="server">
<w:NavigationBar runat="server" ID="NavigationBar1" />
<w:GroupBox runat="server" ID="GroupBox1" Text="Waste Container">
  <w:EditBox runat="server" ID="EBUnitID" Caption="Unit ID" Bind="WasteContainer.ID" Required="true" />
  <w:EditBox runat="server" ID="EBAssetDescription" Caption="Description" Bind="WasteContainer.Description" />
  <wp:AddressControl runat="server" ID="uccAddress" Bind="WasteContainer.Address" />
  <w:UCCBindOverride runat="server" ID="uccBindOverride1" />
</w:GroupBox>
<w:TabPane runat="server" ID="TPViewer">
  <w:TabPage runat="server" ID="tpLocation" Text="Location" Method="Rule_swpLocation" />
  <w:TabPage runat="server" ID="tpStructural" Text="Structural" Method="Rule_swpStructural" />
  <w:TabPage runat="server" ID="tpAssociated" Text="Associated" Method="Rule_swpAssociated" />
  <w:TabPage runat="server" ID="tpAttach" Text="Attachments" Method="Rule_swpAttach" />
  <w:TabPage runat="server" ID="tpComments" Text="Comments" Method="Rule_swpComments" />
</w:TabPane>
<w:Button runat="server" ID="btnSave" Text="Save" Rule="DefaultUpdateRule" />
<w:Button runat="server" ID="btnCreateInsp" Text="Create Service Inspection" Applet="m_APP_CREATESERVINSP" Args="WasteContainer.AssetKey" />
<w:Button runat="server" ID="btnCreateAsset" Text="New Waste Container" Applet="m_APP_CREATEASSET" />
</form>
</body>
</html>
