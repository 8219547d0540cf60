<%@ Control Language="C#" AutoEventWireup="false" Inherits="System.Web.UI.UserControl" %>
<w:Grid runat="server" ID="gUsage" Bind="IndexHistories">
  <w:GridColumn runat="server" Field="IndexCode" HeaderText="Index" />
  <w:GridColumn runat="server" Field="Reading" HeaderText="Reading" />
  <w:GridColumn runat="server" Field="ReadDate" HeaderText="Date" />
</w:Grid>
