<%@ Page Language="C#" Inherits="pages_logs" %>
<html><body>logs</body></html>
