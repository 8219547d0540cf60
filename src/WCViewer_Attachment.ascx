<%@ Control Language="C#" AutoEventWireup="false" Inherits="System.Web.UI.UserControl" %>
<w:AttachmentsCtl runat="server" ID="AttachmentsCtl1" Caption="Attachments" Bind="WasteContainer.Attachments" />
