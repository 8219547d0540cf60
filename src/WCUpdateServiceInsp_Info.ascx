<%@ Control Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.WCUpdateServiceInsp_Info" %>
<w:TabPage runat="server" ID="tpInfo" Text="Information">
<w:GroupBox runat="server" ID="GroupBox2" Text="Information">
  <w:EditBox runat="server" ID="scheduledDateEditBox" Caption="Scheduled" Bind="ServiceInsp.ScheduledDate" />
  <w:EditBox runat="server" ID="startDateEditBox" Caption="Started" Bind="ServiceInsp.StartDate" />
  <w:EditBox runat="server" ID="completedDateEditBox" Caption="Completed" Bind="ServiceInsp.CompletedDate" />
  <w:EditBox runat="server" ID="expireDateEditBox" Caption="Expires" Bind="ServiceInsp.ExpireDate" />
  <w:EditBox runat="server" ID="crewEditBox" Caption="Crew" Bind="ServiceInsp.Crew" />
  <w:EditBox runat="server" ID="crewLeaderEditBox" Caption="Crew Leader" Bind="ServiceInsp.CrewLeader" />
  <w:EditBox runat="server" ID="completedByEditBox" Caption="Completed By" Bind="ServiceInsp.CompletedBy" />
  <w:Grid runat="server" ID="GridIndexes" Bind="IndexHistories">
    <w:GridColumn runat="server" ID="gcSafetyMessageKey" Field="IndexCode" HeaderText="Index" />
    <w:GridColumn runat="server" ID="gcSortOrder" Field="Reading" HeaderText="Reading" />
  </w:Grid>
</w:GroupBox>
</w:TabPage>
