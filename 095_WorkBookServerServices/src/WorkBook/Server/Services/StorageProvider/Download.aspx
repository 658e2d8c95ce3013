<%@ Page Language="C#" AutoEventWireup="true" Inherits="WorkBook.Server.Services.StorageProvider.Download" %>
