<%@ Page Language="C#" CodeFile="projectnotfound.aspx.cs" Inherits="Discover_ProjectNotFound" %>
<html>
<head runat="server"></head>
<body>
发现<asp:Label ID="lblCategoryName" runat="server"/>
<p>共<asp:Label ID="lblProjectCount" runat="server"/>个项目</p>
</body>
</html>
