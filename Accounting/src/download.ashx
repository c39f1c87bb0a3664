<%@ WebHandler Language="C#" Class="pages_download_" %>
