<%@ Control Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.WCUpdateServiceInsp_Schedules" %>
<w:TabPage runat="server" ID="tpInfo" Text="Schedules">
  <w:Grid runat="server" ID="gEmpSchedule">
    <w:GridColumn runat="server" ID="gcSafetyMessageKey" Field="Employee" />
    <w:GridColumn runat="server" ID="gcSortOrder" Field="Hours" />
  </w:Grid>
  <w:Grid runat="server" ID="gPeqSchedule" />
  <w:Grid runat="server" ID="gEqSchedule" />
  <w:Grid runat="server" ID="gVehSchedule" />
  <w:Grid runat="server" ID="gFeqSchedule" />
</w:TabPage>
