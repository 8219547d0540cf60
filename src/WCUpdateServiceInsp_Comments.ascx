<%@ Control Language="C#" AutoEventWireup="false" Inherits="System.Web.UI.UserControl" %>
<w:HTMLComments runat="server" ID="HTMLComments1" Caption="Comments" Bind="ServiceInsp.Comments" />
