<%@ Control Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.WCUpdateServiceInsp" %>
<w:GroupBox runat="server" ID="GroupBox1" Text="Service Inspection">
  <w:EditBox runat="server" ID="ebInspKey" Caption="Inspection Number" Bind="ServiceInsp.InspectionNumber" />
  <w:AssetControl runat="server" ID="ACAsset" Caption="Asset" Bind="ServiceInsp.AssetKey" />
  <w:EditBox runat="server" ID="inspTypeEditBox" Caption="Inspection Type" Bind="ServiceInsp.InspectionType" />
  <w:Button runat="server" ID="infoButton" Text="Instructions" Applet="m_APP_INFOBUTTON" Args="ServiceInsp.InspectionType" />
  <w:EditBox runat="server" ID="assetLengthEditBox" Caption="Length" Bind="ServiceInsp.AssetLength" />
  <w:DropDownBox runat="server" ID="ddbLengthUOM" Caption="Length Unit" Bind="ServiceInsp.LengthUOM" />
  <w:EditBox runat="server" ID="assetWidthEditBox" Caption="Width" Bind="ServiceInsp.AssetWidth" />
  <w:DropDownBox runat="server" ID="ddbWidthUOM" Caption="Width Unit" Bind="ServiceInsp.WidthUOM" />
</w:GroupBox>
<w:GroupBox runat="server" ID="GroupBox2" Text="Schedule">
  <w:EditBox runat="server" ID="scheduledDateEditBox" Caption="Scheduled" Bind="ServiceInsp.ScheduledDate" />
  <w:EditBox runat="server" ID="startDateEditBox" Caption="Started" Bind="ServiceInsp.StartDate" />
  <w:EditBox runat="server" ID="completedDateEditBox" Caption="Completed" Bind="ServiceInsp.CompletedDate" />
  <w:EditBox runat="server" ID="expireDateEditBox" Caption="Expires" Bind="ServiceInsp.ExpireDate" />
  <w:EditBox runat="server" ID="crewEditBox" Caption="Crew" Bind="ServiceInsp.Crew" />
  <w:EditBox runat="server" ID="crewLeaderEditBox" Caption="Crew Leader" Bind="ServiceInsp.CrewLeader" />
  <w:EditBox runat="server" ID="completedByEditBox" Caption="Completed By" Bind="ServiceInsp.CompletedBy" />
  <w:Grid runat="server" ID="GridIndexes" Bind="IndexHistories" />
</w:GroupBox>
<w:GroupBox runat="server" ID="CommentGroupBox" Text="Comments">
  <w:HTMLComments runat="server" ID="HTMLComments1" Caption="Comments" Bind="ServiceInsp.Comments" />
  <w:AttachmentsCtl runat="server" ID="AttachmentsCtl1" Caption="Attachments" Bind="ServiceInsp.Attachments" />
</w:GroupBox>
<w:TabPane runat="server" ID="tpUpdate">
  <w:TabPage runat="server" ID="tpInformation" Text="Information" Method="SwapRule_Information" />
  <w:TabPage runat="server" ID="tpSafety" Text="Safety" Method="SwapRule_Safety" />
  <w:TabPage runat="server" ID="tpAttachments" Text="Attachments" Method="SwapRule_Attachments" />
  <w:TabPage runat="server" ID="tpComments" Text="Comments" Method="SwapRule_Comments" />
  <w:TabPage runat="server" ID="tpUsage" Text="Usage" Method="SwapRule_Usage" />
  <w:TabPage runat="server" ID="tpSchedules" Text="Schedules" Method="SwapRule_Schedules" />
</w:TabPane>
<w:Button runat="server" ID="btnSave" Text="Save" Rule="DefaultUpdateRule" />
<w:Button runat="server" ID="btnCreateObs" Text="Add Observation" Applet="m_APP_CREATEOBS" Args="ServiceInsp.InspectionNumber" />
