<%@ Page Language="C#" Inherits="pages_print_offer" %>
<html><body>print_offer</body></html>
