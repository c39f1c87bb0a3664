<%@ Page Language="C#" Inherits="pages_print_daily" %>
<html><body>print_daily</body></html>
