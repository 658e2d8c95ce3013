/*
 * Declares a delegate type for form refresh callbacks that take an invoice id.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Server.Services;
using WorkBook.Client.Helper;
using Microsoft.Windows;
using System.Windows.Media.Effects;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Invoice
{
    /// <summary>
    /// The id is nullable, so each handler must accept null.
    /// </summary>
    public delegate void RefreshFormHandler(Int32? invoiceId);
}
