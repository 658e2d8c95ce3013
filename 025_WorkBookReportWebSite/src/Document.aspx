<%@ Page Language="C#" AutoEventWireup="true" Async="true" CodeBehind="Document.aspx.cs" Inherits="WorkBook.Report.WebSite.Document" %>
