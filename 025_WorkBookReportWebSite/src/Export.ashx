<%@ WebHandler Language="C#" Class="WorkBook.Report.WebSite.Export" %>
