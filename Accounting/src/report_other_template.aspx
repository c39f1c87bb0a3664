<%@ Page Language="C#" Inherits="pages_report_other_template" %>
<html><body>report_other_template</body></html>
