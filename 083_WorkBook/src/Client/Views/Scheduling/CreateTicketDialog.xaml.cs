/*
 * A dialog that gathers a ticket's fields and a rich-text description, then creates the ticket
 * through the domain services. The constructor binds the pickers to entity sets of several domain
 * contexts and starts their loads. When the job, type and category loads complete, the first
 * entity of each becomes the default selection. Property setters cascade: a job sets the team and
 * the responsible person, responsible and assigned fill each other when empty, and a type sets the
 * priority. Pressing OK chains the calls in order: create the ticket, store the document under the
 * new id, optionally send mail, then close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.RichTextEditor;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Server.Services.Ticket;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Job = WorkBook.Server.Services.Documents.Job; // the mail-import context's entities (Ticket has its own of these names)
using TicketType = WorkBook.Server.Services.Documents.TicketType;
using TicketCategory = WorkBook.Server.Services.Documents.TicketCategory;

namespace WorkBook.Client.Views.Scheduling
{
    public partial class CreateTicketDialog : FloatableWindow
    {
        /// <summary>
        /// Sent as the ticket's name argument to TicketCreate in OkButton_Click.
        /// </summary>
        private string _taskName;

        public string TaskName
        {
            get { return _taskName; }
            set { _taskName = value; NotifyPropertyChanged("TaskName"); }
        }

        private int? _jobId;

        /// <summary>
        /// Job identifier
        /// </summary>
        public int? JobId
        {
            get { return _jobId; }
            // Only finds jobs already in the loaded Jobs set, so TeamId is left unchanged before
            // the job load finishes. SetResponsibleId runs even when value is null, so clearing
            // the job can clear ResponsibleId.
            set
            {
                _jobId = value;
                if (value != null)
                {
                    Job job = mailImportDomainContext.Jobs.FirstOrDefault(x => x.JobID == value);
                    if (job != null)
                        TeamId = job.TeamID;
                }

                SetResponsibleId();

                NotifyPropertyChanged("JobId");
            }
        }


        /// <summary>
        /// Reads the basic setting TicketDefaultResponsibleEmpOnJob. 1 picks the current user
        /// whatever the job is; 2 to 5 pick a person from the job; 0 or less changes nothing. With
        /// 5, a job whose ProductionManagerEmpId is null and whose JobAnsvarID is 12 yields 12. A
        /// value above 5 leaves ResponsibleId as it was when a job is found.
        /// </summary>
        private void SetResponsibleId()
        {
            int setting = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting<int>(EnumBasicSetting.TicketDefaultResponsibleEmpOnJob);

            if (setting == 1)
            {
                ResponsibleId = MainPage.Instance.CurrentAccount.UserID;
                return;
            }

            if (setting > 1)
            {
                if (JobId != null)
                {
                    Job job = mailImportDomainContext.Jobs.FirstOrDefault(x => x.JobID == JobId);
                    if (job != null)
                    {
                        switch (setting)
                        {
                            case 2: ResponsibleId = job.JobAnsvarID; break;
                            case 3: ResponsibleId = job.JobRessAnsvarID; break;
                            case 4: ResponsibleId = job.ProductionManagerEmpId; break;
                            case 5: ResponsibleId = job.ProductionManagerEmpId.HasValue ? job.ProductionManagerEmpId.Value : job.JobAnsvarID; break;
                        }
                    }
                    // Leaves ResponsibleId untouched when a JobId is set but that job is not among
                    // the loaded entities. Only a null JobId reaches the reset below.
                    return;
                }

                ResponsibleId = null;
            }
        }

        /// <summary>
        /// Paired with ResponsibleId: whichever is set first while the other is null gets copied
        /// into the other.
        /// </summary>
        private int? assignedId;

        public int? AssignedId
        {
            get { return assignedId; }
            set
            {
                // The field is stored before the ResponsibleId setter is called. That setter then
                // sees a non-null AssignedId and does not call back, which ends the chain. Setting
                // null never clears ResponsibleId.
                assignedId = value;
                if (value != null && ResponsibleId == null)
                    ResponsibleId = value;
                NotifyPropertyChanged("AssignedId");
            }
        }

        private int? ticketStatusId;

        /// <summary>
        /// The id of the status this ticket has
        /// </summary>
        public int? TicketStatusId
        {
            get { return ticketStatusId; }
            set { ticketStatusId = value; NotifyPropertyChanged("TicketStatusId"); }
        }

        private int? responsibleId;

        /// <summary>
        /// The id of the user that is responsible for this ticket
        /// </summary>
        public int? ResponsibleId
        {
            get { return responsibleId; }
            set
            {
                responsibleId = value;
                // Mirror of the AssignedId rule. If both are null and ResponsibleId is set to 7,
                // AssignedId also becomes 7. A later ResponsibleId of 9 leaves AssignedId at 7.
                if (value != null && AssignedId == null)
                    AssignedId = value;
                NotifyPropertyChanged("ResponsibleId");
            }
        }

        private int? ticketAuthorResourceId;

        /// <summary>
        /// The id of the employee that created the ticket (typicaly set to the current user)
        /// </summary>
        public int? TicketAuthorResourceId
        {
            get { return ticketAuthorResourceId; }
            set { ticketAuthorResourceId = value; NotifyPropertyChanged("TicketAuthorResourceId"); }
        }

        /// <summary>
        /// A plain int, so it stays 0 until a known job supplies its TeamID or the team picker sets
        /// it.
        /// </summary>
        private int teamId;

        /// <summary>
        /// The id of the team that this ticket was made for
        /// </summary>
        public int TeamId
        {
            get { return teamId; }
            set { teamId = value; NotifyPropertyChanged("TeamId"); }
        }

        /// <summary>
        /// Defaults to the first loaded category once the category load completes.
        /// </summary>
        private int _ticketCategoryId;

        /// <summary>
        /// Id of the category of the ticket
        /// </summary>
        public int TicketCategoryId
        {
            get { return _ticketCategoryId; }
            set { _ticketCategoryId = value; NotifyPropertyChanged("TicketCategoryId"); }
        }

        private int? priorityId;

        /// <summary>
        /// A reference for the priority of the ticket
        /// </summary>
        public int? PriorityId
        {
            get { return priorityId; }
            set { priorityId = value; NotifyPropertyChanged("PriorityId"); }
        }

        private int _ticketTypeId;

        /// <summary>
        /// A reference for the type of the ticket
        /// </summary>
        public int TicketTypeId
        {
            get { return _ticketTypeId; }
            set
            {
                // Looks the type up in the loaded TicketTypes and overwrites PriorityId with that
                // type's default. The Normal priority set by the constructor is therefore replaced
                // once types load, and any priority picked earlier is replaced whenever the type
                // changes.
                _ticketTypeId = value;
                TicketType ticketType = mailImportDomainContext.TicketTypes.FirstOrDefault(x => x.TicketTypeId == value);

                if (ticketType != null)
                    PriorityId = ticketType.DefaultPriorityId;

                NotifyPropertyChanged("TicketTypeId");
            }
        }

        private DateTime deadline;

        /// <summary>
        /// Ticket deadline
        /// </summary>
        public DateTime Deadline
        {
            get { return deadline; }
            set { deadline = value; NotifyPropertyChanged("Deadline"); }
        }

        private int? serviceLineId;

        /// <summary>
        /// ServiceLine id
        /// </summary>
        public int? ServiceLineId
        {
            get { return serviceLineId; }
            set
            {
                serviceLineId = value;
                // A non-null line is persisted as the app setting "DefaultServiceLineId", which
                // the constructor reads back, so the next dialog starts on the last chosen line.
                if (serviceLineId != null)
                    Helper.SettingHelper.UpdateAppSetting<int>("DefaultServiceLineId", value);
                NotifyPropertyChanged("ServiceLineId");
            }
        }

        private decimal? hours;

        /// <summary>
        /// Alloted Hours
        /// </summary>
        public decimal? Hours
        {
            get { return hours; }
            set { hours = value; NotifyPropertyChanged("Hours"); }
        }

        /// <summary>
        /// Holds the id returned by TicketCreate. The document upload, the mail and the task window
        /// all use it.
        /// </summary>
        public Int32 NewTicketId;

        /// <summary>
        /// Each dialog owns its own contexts. Combo boxes bound to their entity sets fill in as the
        /// loads complete, and three pickers share the same Resses set.
        /// </summary>
        private JobSchedulingDomainContext jobSchedulingDomainContext = new JobSchedulingDomainContext();
        private MailImportDomainContext mailImportDomainContext = new MailImportDomainContext();
        private StorageProviderDomainContext storageProvicerDomainContext = new StorageProviderDomainContext();
        private TicketDomainContext ticketDomainContext = new TicketDomainContext();

        public CreateTicketDialog()
        {
            InitializeComponent();

            // The deadline keeps the time of day: opened at 14:30, it becomes seven days later at
            // 14:30.
            Deadline = DateTime.Now.AddDays(7);
            PriorityId = (int)EnumTicketPriority.Normal;
            ServiceLineId = WorkBook.Client.Helper.SettingHelper.GetAppSetting<int>("DefaultServiceLineId");
            cmbServiceLine.ItemsSource = this.ticketDomainContext.ServiceLines;
            cmbTicketType.ItemsSource = this.mailImportDomainContext.TicketTypes;
            cmbTicketCategory.ItemsSource = this.mailImportDomainContext.TicketCategories;
            cmbTeam.ItemsSource = this.mailImportDomainContext.SysTeams;
            ACBJob.ItemsSource = this.mailImportDomainContext.Jobs;
            cmbSolver.ItemsSource = this.mailImportDomainContext.Resses;
            cmbAssignedTo.ItemsSource = this.mailImportDomainContext.Resses;
            acbStatus.ItemsSource = this.ticketDomainContext.TicketStatus;
            ACBAuthor.ItemsSource = this.mailImportDomainContext.Resses;

            // Loads start without waiting. Only the job, type and category loads have Completed
            // handlers, which choose defaults.
            this.ticketDomainContext.Load(this.ticketDomainContext.GetServiceLinesQuery());
            this.mailImportDomainContext.Load(this.mailImportDomainContext.GetEmployeesQuery());
            this.mailImportDomainContext.Load(this.mailImportDomainContext.GetTeamsQuery());
            // Setting JobId after the load lets its setter find the job, so the team and,
            // depending on the setting, the responsible person come from the first job. With no
            // jobs, FirstOrDefault yields the default value.
            this.mailImportDomainContext.Load(this.mailImportDomainContext.GetTicketJobsQuery()).Completed += (ss, ee) =>
            {
                var operation = (ss as LoadOperation<Job>);
                Dispatcher.BeginInvoke(() =>
                {
                    JobId = operation.Entities.Select(x => x.JobID).FirstOrDefault();
                });
            };
            // Setting TicketTypeId here also applies that type's default priority.
            this.mailImportDomainContext.Load(this.mailImportDomainContext.GetTicketTypesQuery()).Completed += (ss, ee) =>
            {
                var operation = (ss as LoadOperation<TicketType>);
                Dispatcher.BeginInvoke(() =>
                {
                    TicketTypeId = operation.Entities.Select(x => x.TicketTypeId).FirstOrDefault();
                });
            };
            this.mailImportDomainContext.Load(this.mailImportDomainContext.GetTicketCategorysQuery()).Completed += (ss, ee) =>
            {
                var operation = (ss as LoadOperation<TicketCategory>);

                Dispatcher.BeginInvoke(() =>
                {
                    TicketCategoryId = operation.Entities.Select(x => x.TicketCategoryId).FirstOrDefault();
                });

            };
            this.ticketDomainContext.Load(this.ticketDomainContext.GetStatusesQuery());

            // Status comes from a basic setting, and the author defaults to the logged-in user.
            TicketStatusId = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting<int>(EnumBasicSetting.DefaultTicketStatus);
            TicketAuthorResourceId = MainPage.Instance.CurrentAccount.UserID;

            // The flag is captured by the handler, so only the first GotFocus moves focus to the
            // job box; later focus changes are left alone.
            bool initialFocus = false;
            GotFocus += (ss, ee) => { if (!initialFocus) { initialFocus = true; ACBJob.Focus(); } };

            // Sets the font that new text typed into the description uses.
            richView.Document.DefaultCharacterProperties.FontSize = 10f;
            richView.Document.DefaultCharacterProperties.FontName = "Arial";

            AllowDrop = true;
            Drop += CreateTicketDialog_Drop;
        }

        private void CreateTicketDialog_Drop(object sender, System.Windows.DragEventArgs e)
        {
            // Only the first dropped file that still exists is used. If none exists, file is null,
            // TryImportFile returns false and the event stays unhandled.
            var file = (e.Data.GetData(DataFormats.FileDrop) as FileInfo[])
                            .Where(x => x.Exists)
                            .FirstOrDefault();

            e.Handled = TryImportFile(file);
        }

        /// <summary>
        /// Recognised document formats replace the whole editor content, while .png, .jpg and .jpeg
        /// files are inserted at the caret. "Photo.JPG" matches because the comparison ignores
        /// case. Returns true only on success. A load or insert failure shows a UserErrorWindow and
        /// returns false; any other extension returns false with no message.
        /// </summary>
        public Boolean TryImportFile(FileInfo file)
        {
            if (file == null)
                return false;

            var fileExtension = WBRichTextEditorControl.GetDocFormatFromPath(file.Name);

            if (fileExtension != DocumentFormat.Undefined)
            {
                // The file is opened outside the try, so only failures inside LoadDocument are
                // shown in the error window here.
                using (FileStream fileStream = file.OpenRead())
                {
                    try
                    {
                        richView.LoadDocument(fileStream, fileExtension);
                        return true;
                    }
                    catch (Exception ex)
                    {
                        UserErrorWindow userErrorWindow = new UserErrorWindow(ex);
                        userErrorWindow.Show();
                    }
                }
            }
            else
            {
                var fileEx = Path.GetExtension(file.Name);

                if (fileEx.Equals(".png", StringComparison.OrdinalIgnoreCase) ||
                    fileEx.Equals(".jpg", StringComparison.OrdinalIgnoreCase) ||
                    fileEx.Equals(".jpeg", StringComparison.OrdinalIgnoreCase))
                {
                    using (FileStream fileStream = file.OpenRead())
                    {
                        try
                        {
                            this.richView.Document.Images.Insert(this.richView.Document.CaretPosition,
                                                                 DocumentImageSource.FromStream(fileStream));
                            return true;
                        }
                        catch (Exception ex)
                        {
                            UserErrorWindow userErrorWindow = new UserErrorWindow(ex);
                            userErrorWindow.Show();
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// LoadDocument without arguments runs the editor's own open flow. An IOException shows its
        /// own message, and any other exception shows the configured corrupted-file message. The
        /// IOException catch must stay first or the general catch would take it.
        /// </summary>
        private void ImportButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                richView.LoadDocument();
            }
            catch (IOException ex)
            {
                WorkBookMessageInputBox a = new WorkBookMessageInputBox("WorkBook", ex.Message, MessageBoxButtons.OK, MessageBoxType.Error);
                a.Show();
            }
            catch (Exception)
            {
                WorkBookMessageInputBox.Show(WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(EnumClientMessages.CantOpenFromCorruptedFile), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error);
            }
        }

        private void richEdit_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // A target of "_blank" makes a clicked link open in a new browser window instead of
            // replacing the page.
            e.Hyperlink.Target = "_blank";
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Reports cancellation; no ticket is created.
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog stays disabled while the chain of calls runs. It is re-enabled only when
            // TicketCreate fails, so the user can correct and retry.
            this.IsEnabled = false;
            this.ticketDomainContext.TicketCreate(TicketAuthorResourceId, TaskName, JobId, TeamId, TicketTypeId, TicketCategoryId, PriorityId, Deadline, ResponsibleId, AssignedId, ServiceLineId, TicketStatusId, Hours).Completed += (ss, ee) =>
            {
                var tcare = (ss as InvokeOperation<int>);

                if (tcare.HasError)
                {
                    this.IsEnabled = true;
                    return;
                }

                NewTicketId = tcare.Value;

                byte[] documentStream = null;
                using (MemoryStream ms = new MemoryStream())
                {
                    // The editor content is saved as OpenXml bytes and sent together with the
                    // plain text, filed under the Ticket source and the new ticket id.
                    this.richView.SaveDocument(ms, DocumentFormat.OpenXml);
                    documentStream = ms.ToArray();
                }

                // DialogResult is set only from the Completed handlers, after the document call
                // and, when the checkbox is ticked, after the mail call. Neither handler inspects
                // its operation's result.
                this.storageProvicerDomainContext.CreateNewRichTextDocument((int)EnumDocumentSource.Ticket, NewTicketId, documentStream, richView.Text, true).Completed += (sss, eee) =>
                {
                    if (this.SendMailNotificationAboutNewTicketCreateCheckBox.IsChecked.GetValueOrDefault())
                    {
                        mailImportDomainContext.SendTicketMail(NewTicketId).Completed += (ssss, eeee) =>
                        {
                            DialogResult = true;
                        };
                    }
                    else
                    {
                        DialogResult = true;
                    }
                };

                // A button tagged "TaskCard" opens the task window for the new id right after the
                // upload starts, without waiting for the upload to finish.
                if ((sender as Button).Tag as String == "TaskCard")
                {
                    (new WBTaskControlChildWindow() { TaskId = NewTicketId }).ShowDlg();
                }
            };
        }

        private void FindStartEndClick(object sender, RoutedEventArgs e)
        {
            // Exactly zero hours sets the deadline to today's date at midnight without a server
            // call. Null hours fall through to the scheduling service.
            if (Hours == 0 && Hours != null)
            {
                Deadline = DateTime.Now.Date;
                return;
            }

            // Asks the scheduling service for a start and end for the assigned person, spanning
            // today up to the current deadline. Element 1 of the returned pair is taken as the
            // end, and only its date part becomes the deadline. On error the deadline is left
            // unchanged.
            this.jobSchedulingDomainContext.GetNewTaskUserStartAndEndDate(AssignedId, 1, Hours, DateTime.Now.Date, Deadline).Completed += (s1, e1) =>
            {
                InvokeOperation op = s1 as InvokeOperation;
                if (!op.HasError)
                {
                    Deadline = ((DateTime?[])op.Value)[1].Value.Date;
                }
            };
        }
    }
}
