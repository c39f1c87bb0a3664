<%@ Page Language="C#" Inherits="Account_Login" %>
<html>
<head><title>Sign in</title></head>
<body>
<form runat="server">
User name <asp:TextBox ID="user_name" runat="server" />
Password <asp:TextBox ID="password" TextMode="Password" runat="server" />
<asp:Button ID="sign_in" Text="Sign in" OnClick="sign_in_Click" runat="server" />
<asp:Label ID="message" runat="server" />
</form>
</body>
</html>
