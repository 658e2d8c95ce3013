/*
 * Dialog for turning a task into a ticket. Given an id, it loads the task and the pick lists for
 * ticket type, category, status, service line and employees, and exposes the chosen values as
 * notifying properties. The pick-list boxes are bound to the domain contexts' entity sets, which
 * fill as a batch load completes, while the task loads on its own; if no task comes back, the
 * dialog closes itself with CancelDialog set. OK requires only a ticket type.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.Ticket;
using WorkBook.Server.Services.TaskControl;
using Task = WorkBook.Server.Services.TaskControl.Task;

namespace WorkBook.Client.Controls
{
    public partial class ConvertTaskToTicketDlg : CustomChildWindow.WBChildWindow
    {
        ConversationCenterDomainContext conversationDomainContext = new ConversationCenterDomainContext();
        TaskControlDomainContext taskDomainContext = new TaskControlDomainContext();
        /// <summary>
        /// Set to true only when the task lookup returns nothing, which tells that case apart from
        /// a plain Cancel; both leave DialogResult false.
        /// </summary>
        public bool CancelDialog = false;

        #region Properties

        private int? ticketTypeId = null;
        public int? TicketTypeId
        {
            get { return ticketTypeId; }
            set
            {
                ticketTypeId = value;
                NotifyPropertyChanged("TicketTypeId");
            }
        }

        private int? ticketCategoryId = null;
        public int? TicketCategoryId
        {
            get { return ticketCategoryId; }
            set
            {
                ticketCategoryId = value;
                NotifyPropertyChanged("TicketCategoryId");
            }
        }

        private int? assignedResourceId = null;
        public int? AssignedResourceId
        {
            get { return assignedResourceId; }
            set
            {
                assignedResourceId = value;
                NotifyPropertyChanged("AssignedResourceId");
            }
        }

        private int? ticketStatusId;
        public int? TicketStatusId
        {
            get { return ticketStatusId; }
            set
            {
                ticketStatusId = value;
                NotifyPropertyChanged("TicketStatusId");
            }
        }

        private int? serviceLineId;
        public int? ServiceLineId
        {
            get { return serviceLineId; }
            set
            {
                serviceLineId = value;
                NotifyPropertyChanged("ServiceLineId");
            }
        }

        private Task currentTask = null;
        public Task CurrentTask
        {
            get { return currentTask; }
            set
            {
                currentTask = value;
                NotifyPropertyChanged("CurrentTask");
            }
        }

        #endregion

        TicketDomainContext domainContext = new TicketDomainContext();
        MailImportDomainContext mailImportDomainContext = new MailImportDomainContext();
        private BatchLoaderV2 batchloader = new BatchLoaderV2(null);

        public ConvertTaskToTicketDlg(int? ticketId)
        {
            InitializeComponent();

            // With no id the dialog stays empty: no Loaded handler, no item sources, no loads, and
            // CurrentTask stays null.
            if (!ticketId.HasValue)
                return;

            this.Loaded += new RoutedEventHandler(ConvertTaskToTicketDlg_Loaded);

            // Setting up
            // ** Providers And Reporters
            acbResponsible.ItemsSource = mailImportDomainContext.Resses;

            // ** Ticket Type, Category, Resources and Status
            acbType.ItemsSource = domainContext.TicketTypes;
            acbCategory.ItemsSource = domainContext.TicketCategories;
            acbAssigned.ItemsSource = mailImportDomainContext.Resses;
            acbStatus.ItemsSource = domainContext.TicketStatus;
            acbServiceLine.ItemsSource = domainContext.ServiceLines;

            // Set before the Add calls; the service-line query below is the only one added without
            // an explicit context.
            batchloader.DefaultDomainContext = this.domainContext;
            // ** Ticket Type, Category, Resources and Status
            batchloader.Add(this.mailImportDomainContext.GetEmployeesQuery(), this.mailImportDomainContext);
            batchloader.Add(this.domainContext.GetStatusesQuery(), this.domainContext);
            batchloader.Add(this.domainContext.GetCategoriesQuery(), this.domainContext);
            batchloader.Add(this.domainContext.GetTypesQuery(), this.domainContext);
            batchloader.Add(this.domainContext.GetServiceLinesQuery());

            //default ticket status comes from the basic settings and default assignee is current user
            this.TicketStatusId = Helper.EnumMessageBasicSettingHelper.GetBasicSetting<int>(Server.BusinessLogic.MessageSettingDefinition.DefaultTicketStatus);
            // These defaults are assigned before any load finishes, so the ids they hold may not
            // yet have matching entries in the lists.
            this.AssignedResourceId = MainPage.Instance.CurrentAccount.UserID;

            // Queries by the ticketId argument; this load runs alongside the batch, and the order
            // in which they complete is not fixed.
            var taskLoadOp = taskDomainContext.Load(taskDomainContext.GetTaskQuery(ticketId));
            taskLoadOp.Completed += (ss, ee) =>
            {
                // FirstOrDefault takes the first Task in the context's entity set, which is null
                // when the query matched nothing.
                this.CurrentTask = taskDomainContext.Tasks.FirstOrDefault();
                if (this.CurrentTask == null)
                {
                    this.CancelDialog = true;
                    this.DialogResult = false;
                }
            };

            // The item sources set above are entity sets of the same contexts, so they show
            // results as those contexts receive them.
            batchloader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
        }

        void ConvertTaskToTicketDlg_Loaded(object sender, RoutedEventArgs e)
        {
            // BeginInvoke queues the focus call to run after the Loaded handler returns, not
            // inside it.
            this.Dispatcher.BeginInvoke(() =>
            {
                acbType.Focus();
            });
        }

        #region Cancel OK Button_Click

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            bool isValidate = true;
            // Validate gets the failure condition and a message for acbType. isValidate is passed
            // by ref and checked next, so an unset TicketTypeId keeps the dialog open. Category,
            // status, assignee and service line may stay null.
            ValidationHelper.Validate(acbType, !TicketTypeId.HasValue, "Please select a ticket type", ref isValidate);

            if (!isValidate)
                return;

            this.DialogResult = true;
        }
        #endregion
    }
}
