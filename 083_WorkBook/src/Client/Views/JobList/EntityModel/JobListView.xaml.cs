/*
 * Declares the kinds of job list view, the access levels of a user account, and the callbacks
 * raised when the current view changes, a job changes or a job is created.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook;
using System.Security.Cryptography;
using WorkBook.Server.Services.Documents;
using WorkBook.Client.StorageProviderWCF;
using System.ServiceModel.DomainServices;
using System.Windows.Controls.Primitives;
using WorkBook.Server.Services.FinanceAdministrator;
using System.Windows.Browser;
using WorkBook.Client.Views.JobList.EntityModel;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Xpf.Ribbon;

using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Views.JobList.EntityModel;

namespace WorkBook.Client.Views.JobList.EntityModel
{
    /// <summary>
    /// Numeric values run 0 to 13 in declaration order, but each Description holds its own number,
    /// and only None and Standard have a Description equal to their value; Favorite_Jobs, for
    /// example, is 2 but is described as "9", so the value and the Description cannot be used in
    /// place of each other.
    /// </summary>
    public enum JobViewType
    {
        [Description("0")]
        None=0,
        [Description("1")]
        Standard,
        [Description("9")]
        Favorite_Jobs,
        [Description("13")]
        JobList_With_CompletionRate,
        [Description("2")]
        StatusReportEditing,
        [Description("3")]
        ExpenditureOverview,
        [Description("14")]
        Invoice_Overview,
        [Description("4")]
        PriceEstimate_Overview,
        [Description("12")]
        PriceEstimate_ToApproval,
        [Description("5")]
        SchedulingOverview,
        [Description("6")]
        OpenInvoices,
        [Description("11")]
        InvoicesForApproval,
        [Description("10")]
        Jobs_With_StatusForInvoicing_WithoutInvoices,
        [Description("7")]
        Jobs_With_ExceededCloseDate
    }

    /// <summary>
    /// Default is 0, so an unset value means Default rather than CanEdit or ReadOnly.
    /// </summary>
    public enum UserAccountType
    {
        Default=0,
        CanEdit=1,
        ReadOnly=2
    }

    public delegate void ChangeCurrentViewHandler(object sender, JobViewType viewType);
    public delegate void ChangeJobHandler(object sender, JobEventArgs e);
    public delegate void CreateJobHandler(object sender, NewJobEventArgs e);
}
