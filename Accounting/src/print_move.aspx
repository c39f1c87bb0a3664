<%@ Page Language="C#" Inherits="pages_print_move" %>
<html><body>print_move</body></html>
