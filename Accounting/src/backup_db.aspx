<%@ Page Language="C#" Inherits="pages_backup_db" %>
<html><body>backup_db</body></html>
