<%@ Page Language="C#" Inherits="pages_print_adj" %>
<html><body>print_adj</body></html>
