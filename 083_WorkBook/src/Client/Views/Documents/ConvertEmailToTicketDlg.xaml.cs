using System;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DevExpress.XtraRichEdit;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Documents;
using Job = WorkBook.Server.Services.Documents.Job;
using TicketType = WorkBook.Server.Services.Documents.TicketType;
using TicketCategory = WorkBook.Server.Services.Documents.TicketCategory;
using SysTeam = WorkBook.Server.Services.Documents.SysTeam;

namespace WorkBook.Client.Views.Documents
{
    /// <summary>
    /// Makes a ticket of an imported e-mail (written from its caller, the mail import's "create ticket"; no file holds it):
    /// the ticket's name (the mail's subject), its job (the jobs that take tickets), category, type and team, each
    /// preselected from the mail's suggestions, and a comment; OK converts the mail with MailImportConvert2Ticket (the
    /// mail's sender resource as the ticket's author, its other suggestions - responsible, assigned resource, service
    /// line, status, priority (else the type's default), booking hours - as given, the mail's body as the ticket's
    /// document) and closes with true.
    /// </summary>
    public partial class ConvertEmailToTicketDlg : FloatableWindow
    {
        private readonly MailImportDomainContext domainContext = new MailImportDomainContext();
        private readonly MailImportView mailImport;

        public ConvertEmailToTicketDlg(MailImportView mailImport, MemoryStream mailContent)
        {
            InitializeComponent();

            this.mailImport = mailImport;
            this.richView.LoadDocument(mailContent, DocumentFormat.OpenXml);

            var loader = new BatchLoaderV2();
            loader.Add(domainContext.GetTicketJobsQuery(), domainContext);
            loader.Add(domainContext.GetTicketCategorysQuery(), domainContext);
            loader.Add(domainContext.GetTicketTypesQuery(), domainContext);
            loader.Add(domainContext.GetTeamsQuery(), domainContext);
            loader.Completed += (s, e) =>
            {
                JobComboBox.ItemsSource = domainContext.Jobs;
                JobComboBox.SelectedItem = domainContext.Jobs.FirstOrDefault(x => x.JobID == mailImport.SuggestedJobId);
                CategoryComboBox.ItemsSource = domainContext.TicketCategories.OrderBy(x => x.SortIndex);
                CategoryComboBox.SelectedItem = domainContext.TicketCategories.FirstOrDefault(x => x.TicketCategoryId == mailImport.SuggestedTicketCategoryId);
                TypeComboBox.ItemsSource = domainContext.TicketTypes.OrderBy(x => x.SortIndex);
                TypeComboBox.SelectedItem = domainContext.TicketTypes.FirstOrDefault(x => x.TicketTypeId == mailImport.SuggestedTicketTypeId);
                TeamComboBox.ItemsSource = domainContext.SysTeams;
                TeamComboBox.SelectedItem = domainContext.SysTeams.FirstOrDefault(x => x.TeamId == mailImport.SuggestedTeamId);
            };
            loader.Load();
        }

        /// <summary>The name of the ticket (the caller gives the mail's subject).</summary>
        public string TaskName
        {
            get { return TaskNameTextBox.Text; }
            set { TaskNameTextBox.Text = value; }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            var job = JobComboBox.SelectedItem as Job;
            var category = CategoryComboBox.SelectedItem as TicketCategory;
            var type = TypeComboBox.SelectedItem as TicketType;
            var team = TeamComboBox.SelectedItem as SysTeam;
            if (string.IsNullOrWhiteSpace(TaskName) || category == null || type == null || team == null)
            {
                throw new WorkBookMessageException("Please write a name and choose a category, a type and a team");
            }

            domainContext.MailImportConvert2Ticket(mailImport.MailImportId, TaskName, job != null ? job.JobID : (int?)null, null, null, null,
                mailImport.SuggestedTaskResponsibleId, null, mailImport.SuggestedTaskPriorityId ?? type.DefaultPriorityId, mailImport.SuggestedBookingHours,
                null, null, null, null, null, ArchiveMailCheckBox.IsChecked == true, category.TicketCategoryId, type.TicketTypeId, CommentTextBox.Text,
                team.TeamId, mailImport.SuggestedResourceId, AddMailCcCheckBox.IsChecked == true, mailImport.SuggestedAssignedResourceId,
                mailImport.SuggestedServiceLineId, null, null, mailImport.SuggestedTicketStatusId, richView.Document.HtmlText).Completed += (s, ee) =>
                {
                    if (!RIAHelper.CheckError((OperationBase)s))
                    {
                        this.DialogResult = true;
                    }
                };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
