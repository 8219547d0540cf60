<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register TagPrefix="wc" TagName="Structural" Src="WCViewer_Structural.ascx" %>
<%@ Register TagPrefix="wc" TagName="Associated" Src="WCViewer_Associated.ascx" %>
<html>
<head><title>Add Waste Container</title></head>
<body>
<form runat="server">
<w:NavigationBar runat="server" ID="NavigationBar1" />
<wc:Structural runat="server" ID="ucStructural" />
<wc:Associated runat="server" ID="ucAssociated" />
<w:Button runat="server" ID="btnFinish" Text="Finish" Rule="FinishRule" />
</form>
</body>
</html>
