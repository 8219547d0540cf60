<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.SolidWaste.WCCreateServiceInspection" %>
<html>
<head><title>Create Service Inspection</title></head>
<body>
<form runat="server">
<w:NavigationBar runat="server" ID="NavigationBar1" />
<w:GroupBox runat="server" ID="InspTypeGroupBox" Text="Inspection">
  <w:AssetControl runat="server" ID="ACAsset" Caption="Asset" Bind="ServiceInsp.AssetKey" />
  <w:EditBox runat="server" ID="inspTypeEditBox" Caption="Inspection Type" Bind="ServiceInsp.InspectionType" />
  <w:EditBox runat="server" ID="inspType" Caption="Inspection Type Description" Bind="ServiceInspType.Description" />
  <w:Button runat="server" ID="infoButton" Text="Instructions" Applet="m_APP_INFOBUTTON" Args="ServiceInsp.InspectionType" />
  <w:EditBox runat="server" ID="description" Caption="Description" Bind="ServiceInsp.Description" />
  <w:EditBox runat="server" ID="assetLengthEditBox" Caption="Length" Bind="ServiceInsp.AssetLength" />
  <w:DropDownBox runat="server" ID="ddbLengthUOM" Caption="Length Unit" Bind="ServiceInsp.LengthUOM" />
  <w:EditBox runat="server" ID="assetWidthEditBox" Caption="Width" Bind="ServiceInsp.AssetWidth" />
  <w:DropDownBox runat="server" ID="ddbWidthUOM" Caption="Width Unit" Bind="ServiceInsp.WidthUOM" />
</w:GroupBox>
<w:GroupBox runat="server" ID="scheduleGroupBox" Text="Schedule">
  <w:EditBox runat="server" ID="scheduledDateEditBox" Caption="Scheduled" Bind="ServiceInsp.ScheduledDate" />
  <w:EditBox runat="server" ID="startDateEditBox" Caption="Started" Bind="ServiceInsp.StartDate" />
  <w:EditBox runat="server" ID="completedDateEditBox" Caption="Completed" Bind="ServiceInsp.CompletedDate" />
  <w:EditBox runat="server" ID="expireDateEditBox" Caption="Expires" Bind="ServiceInsp.ExpireDate" />
  <w:EditBox runat="server" ID="crewEditBox" Caption="Crew" Bind="ServiceInsp.Crew" />
  <w:EditBox runat="server" ID="crewLeaderEditBox" Caption="Crew Leader" Bind="ServiceInsp.CrewLeader" />
  <w:EditBox runat="server" ID="completedByEditBox" Caption="Completed By" Bind="ServiceInsp.CompletedBy" />
  <w:EditBox runat="server" ID="ebServiceRequest" Caption="Service Request" Bind="ServiceInsp.ServiceRequest" />
</w:GroupBox>
<w:Grid runat="server" ID="gSampleUnits">
  <w:GridColumn runat="server" ID="gridSampleKey" Field="SampleKey" />
  <w:GridColumn runat="server" ID="gridUnitNumber" Field="UnitNumber" />
  <w:GridColumn runat="server" ID="gridDesc" Field="Description" />
  <w:GridColumn runat="server" ID="gridLength" Field="Length" />
  <w:GridColumn runat="server" ID="gridWidth" Field="Width" />
  <w:GridColumn runat="server" ID="gridArea" Field="Area" />
</w:Grid>
<w:GroupBox runat="server" ID="CommentGroupBox" Text="Comments">
  <w:HTMLComments runat="server" ID="HTMLComments1" Caption="Comments" Bind="ServiceInsp.Comments" />
  <w:AttachmentsCtl runat="server" ID="AttachmentsCtl1" Caption="Attachments" Bind="ServiceInsp.Attachments" />
</w:GroupBox>
<w:Button runat="server" ID="previous1Button" Text="Previous" Rule="__close" />
<w:Button runat="server" ID="saveButton" Text="Save" Rule="DefaultUpdateRule" />
<w:Button runat="server" ID="button2" Text="Cancel" Rule="__close" />
<w:Button runat="server" ID="closeButton" Text="Close" Rule="__close" />
</form>
</body>
</html>
