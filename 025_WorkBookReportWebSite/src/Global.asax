<%@ Application Language="C#" CodeBehind="Global.asax.cs" Inherits="WorkBook.Report.WebSite.Global" %>
