<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PDF.aspx.cs" Inherits="WorkBook.Report.WebSite.PDF" %>
