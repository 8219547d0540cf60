<%@ Control Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.WCViewer_Associated" %>
<w:GroupBox runat="server" ID="gbAssociated" Text="Associated">
  <w:EditBox runat="server" ID="EBInstalledDate" Caption="Installed Date" Bind="WasteContainer.InstalledDate" />
  <w:EditBox runat="server" ID="EBServiceStatus" Caption="Service Status" Bind="WasteContainer.ServiceStatus" />
  <w:EditBox runat="server" ID="EBOwnership" Caption="Ownership" Bind="WasteContainer.Ownership" />
  <w:EditBox runat="server" ID="ebPurchaseCost" Caption="Purchase Cost" Bind="WasteContainer.PurchaseCost" />
  <w:EditBox runat="server" ID="ebPurchaseDate" Caption="Purchase Date" Bind="WasteContainer.PurchaseDate" />
  <w:AssetControl runat="server" ID="ACSite" Caption="Site" Bind="WasteContainer.Site" />
  <w:AssetControl runat="server" ID="ACComplex" Caption="Complex" Bind="WasteContainer.Complex" />
  <w:AssetControl runat="server" ID="ACUsageArea" Caption="Usage Area" Bind="WasteContainer.UsageArea" />
  <w:AssetControl runat="server" ID="ACIntersection" Caption="Intersection" Bind="WasteContainer.Intersection" />
  <w:EditBox runat="server" ID="ebRouteID" Caption="Route ID" Rule="OnClickRouteId" Visible="false" />
  <w:EditBox runat="server" ID="ebSeqNum" Caption="Sequence" Visible="false" />
</w:GroupBox>
