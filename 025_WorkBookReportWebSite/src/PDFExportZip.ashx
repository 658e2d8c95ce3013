<%@ WebHandler Language="C#" CodeBehind="PDFExportZip.ashx.cs" Class="WorkBook.Report.WebSite.PDFExportZip" %>
