<%@ Page Language="C#" AutoEventWireup="true" Inherits="FennoRel.Server.Reporting._Default" %>
