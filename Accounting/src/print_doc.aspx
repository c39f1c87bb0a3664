<%@ Page Language="C#" Inherits="pages_print_doc" %>
<html><body>print_doc</body></html>
