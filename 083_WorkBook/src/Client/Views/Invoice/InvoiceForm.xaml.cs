/*
 * Declares generic callbacks that each pass one entity of any type.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Invoice
{
    public delegate void AddNewHandler<T>(T entity);
    public delegate void RefreshFormHandler<T>(T entity);
}
