<%@ WebHandler Language="C#" CodeBehind="Fonts.ashx.cs" Class="WorkBook.Report.WebSite.Fonts" %>
