<%@ Control Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.WCViewer_Structural" %>
<w:GroupBox runat="server" ID="gbStructural" Text="Structural">
  <w:EditBox runat="server" ID="EBUnitType" Caption="Unit Type" Bind="WasteContainer.UnitType" />
  <w:EditBox runat="server" ID="EBColor" Caption="Color" Bind="WasteContainer.Color" />
  <w:EditBox runat="server" ID="EBMaterial" Caption="Material" Bind="WasteContainer.Material" />
  <w:EditBox runat="server" ID="ebManufacturer" Caption="Manufacturer" Bind="WasteContainer.Manufacturer" />
  <w:EditBox runat="server" ID="EBModelNumber" Caption="Model Number" Bind="WasteContainer.ModelNumber" />
  <w:EditBox runat="server" ID="EBSerialNumber" Caption="Serial Number" Bind="WasteContainer.SerialNumber" />
  <w:EditBox runat="server" ID="EBAppurtenanceCount" Caption="Appurtenance Count" Bind="WasteContainer.AppurtenanceCount" />
  <w:EditBox runat="server" ID="EBLength" Caption="Length" Bind="WasteContainer.Length" />
  <w:DropDownBox runat="server" ID="ddbLengthUOM" Caption="Length Unit" Bind="WasteContainer.LengthUOM" />
  <w:EditBox runat="server" ID="EBWidth" Caption="Width" Bind="WasteContainer.Width" />
  <w:DropDownBox runat="server" ID="ddbWidthUOM" Caption="Width Unit" Bind="WasteContainer.WidthUOM" />
  <w:EditBox runat="server" ID="EBHeight" Caption="Height" Bind="WasteContainer.Height" />
  <w:DropDownBox runat="server" ID="ddbHeightUOM" Caption="Height Unit" Bind="WasteContainer.HeightUOM" />
  <w:EditBox runat="server" ID="EBDiameter" Caption="Diameter" Bind="WasteContainer.Diameter" />
  <w:DropDownBox runat="server" ID="ddbDiameterUOM" Caption="Diameter Unit" Bind="WasteContainer.DiameterUOM" />
  <w:EditBox runat="server" ID="EBDepth" Caption="Depth" Bind="WasteContainer.Depth" />
  <w:DropDownBox runat="server" ID="ddbDepthUOM" Caption="Depth Unit" Bind="WasteContainer.DepthUOM" />
  <w:EditBox runat="server" ID="EBWeight" Caption="Weight" Bind="WasteContainer.Weight" />
  <w:DropDownBox runat="server" ID="ddbWeightUOM" Caption="Weight Unit" Bind="WasteContainer.WeightUOM" />
  <w:EditBox runat="server" ID="ebCapacity" Caption="Capacity" Bind="WasteContainer.Capacity" />
  <w:DropDownBox runat="server" ID="ddbCapacityUOM" Caption="Capacity Unit" Bind="WasteContainer.CapacityUOM" />
  <w:EditBox runat="server" ID="ebExpectedLife" Caption="Expected Life" Bind="WasteContainer.ExpectedLife" />
  <w:DropDownBox runat="server" ID="ddbExpectedLifeUOM" Caption="Expected Life Unit" Bind="WasteContainer.ExpectedLifeUOM" />
  <w:EditBox runat="server" ID="EBContents" Caption="Contents" Bind="WasteContainer.Contents" />
  <w:EditBox runat="server" ID="EBCondition" Caption="Condition" Bind="WasteContainer.Condition" />
</w:GroupBox>
