using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Data;
using WorkBook.Server.Services.Scheduling;
using WorkBook.Server.Services.Finace;
using System.Security.Cryptography;
using WorkBook.Server.Services.Documents;
using WorkBook.Client.StorageProviderWCF;
using System.ServiceModel.DomainServices;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Scheduler;
using WorkBook.UI.Extension;
using WorkBook.UI.Controls.Grid;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.UI.Extension.WindowManager;
using System.Windows.Browser;
using WorkBook.Client.Views.JobList.EntityModel;
using WorkBook.Server.Services.HumanResource;
using WorkBook.Client.Views.Reports;
using WorkBook.Client.Views.JobList.Reorganizing;
using WorkBook.Client.Views.Reports.BigReportControl;
using WorkBook.Client.Views.Finance.FinanceView;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data.DomainServices.Common;
using System.Windows.Controls.DomainServices.EntityModel;
using WorkBook.Client.Views.Submission;
using WorkBook.Client.Views.Pipeline;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Ribbon;
using WorkBook.Service.View_Models;

using DevExpress.Xpf.Grid;
using WorkBook.Server.Services.JobBook.Data.JobDocumentDC;
using WorkBook.UI.Extension.WindowManager;
using WorkBook.Client.Views.JobList.ChildJob;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.Views.JobList.EntityModel;
using WorkBook.Server.Services.HumanResource.MyEmployee;
using WorkBook.Service.View_Models.PipelineEntities.PipelineJobElement;
using WorkBook.Server.Services.JobBook.JobPriceResourceElement.JobPriceResourceElementTermElement;
using WorkBook.Server.Services.PipelineManagement.JobElements;
using WorkBook.Server.Services.JobBook.Invoice.InvoiceJobElements;
using WorkBook.Client.Views.JobList.CustomerJobLayout;

namespace WorkBook.Client.Views.JobList.EntityModel
{
    /// <summary>
    /// Declaration order does not match the Description codes, which run 0 to 14 out of sequence;
    /// code that reads the Description gets a different number than the enum value, e.g.
    /// Favorite_Jobs is 2 but carries "9".
    /// </summary>
    public enum JobViewType
    {
        /// <summary>
        /// None is zero, so an unset field of this type reads as None.
        /// </summary>
        [Description("0")]
        None=0,
        [Description("1")]
        Standard,
        /// <summary>
        /// Only None is numbered explicitly; the rest take their position, so inserting a member
        /// shifts every later value but not its Description.
        /// </summary>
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
    /// Default is zero, so an unset account type is neither CanEdit nor ReadOnly.
    /// </summary>
    public enum UserAccountType
    {
        Default=0,
        CanEdit=1,
        ReadOnly=2
    }

    /// <summary>
    /// Passes the view being switched to rather than reading it from the sender.
    /// </summary>
    public delegate void ChangeCurrentViewHandler(object sender, JobViewType viewType);
    public delegate void ChangeJobHandler(object sender, JobEventArgs e);
    public delegate void CreateJobHandler(object sender, NewJobEventArgs e);
}
