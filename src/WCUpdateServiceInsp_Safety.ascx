<%@ Control Language="C#" AutoEventWireup="false" Inherits="System.Web.UI.UserControl" %>
<w:HTMLComments runat="server" ID="ebSafetyMessages" Caption="Safety Messages" Bind="ServiceInsp.SafetyMessages" />
