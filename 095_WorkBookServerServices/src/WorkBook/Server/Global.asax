<%@ Application Inherits="WorkBook.Server.Global" Language="C#" %>
