<%@ WebHandler Language="C#" CodeBehind="PDFExport.ashx.cs" Class="WorkBook.Report.WebSite.PDFExport" %>
