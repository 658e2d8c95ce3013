using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook;
// using WorkBook.Server.Services.JobBook.Data; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobPrice;
using System.ServiceModel.DomainServices.Client;
using DevExpress.Xpf.Ribbon;
// using DevExpress.Xpf.Grid; (namespace held by no part)
using WorkBook.Server.Shared;
// using WorkBook.Client.ExtendToWorkbook.WindowManager; (namespace held by no part)
using WorkBook.Client.StorageProviderWCF;

namespace WorkBook.Client.Views.Price
{
    // PassParameters<T> (the generic parameter carrier) is declared once, in PassParameters.cs.
    /// <summary>
    /// The non-generic and generic RefreshFormHandler overload by arity and can live in one
    /// namespace.
    /// </summary>
    public delegate void RefreshFormHandler();
    /// <summary>
    /// Price comes first and sender second, the reverse of the usual event order.
    /// </summary>
    public delegate void AddNewJobPriceHandler(JobPrice price, object sender);
    public delegate void RefreshFormHandler<T>(T entity);
    public delegate void UpdateEntityHandler<T>(T entity);
    public delegate void UpdatePriceHandler(JobPrice price);

    #region EventHandlers
    /// <summary>
    /// isBusy true shows the activity indicator and false hides it.
    /// </summary>
    public delegate void DisplayActivityControlHandler(bool isBusy);
    #endregion
}
