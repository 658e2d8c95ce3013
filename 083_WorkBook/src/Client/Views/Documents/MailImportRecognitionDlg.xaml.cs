/*
 * Builds a recognition rule from one imported mail. The constructor seeds the bound properties
 * with defaults and with suggestions taken from the mail, then starts asynchronous loads through
 * two domain contexts; as each load completes, it fills lists or picks a first or suggested value,
 * overwriting what was set earlier. GetPossibleAuthor matches the sender to a known person or adds
 * a placeholder. The OK button sends every chosen value in one invoke call and closes the dialog
 * only if RIAHelper.CheckError returns false. Several setters cascade into other properties, so
 * the order of assignments changes the final values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
// using WorkBook.ServiceReference; (namespace held by no part)
using System.Linq;
using WorkBook.Server.Services.Documents;
// using WorkBook.Client.GeneralControls; (namespace held by no part)
using WorkBook.UI.Controls.Converters;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Ticket;
using Ress = WorkBook.Server.Services.Documents.Ress;
using Job = WorkBook.Server.Services.Documents.Job;
using TicketType = WorkBook.Server.Services.Documents.TicketType;
using TicketCategory = WorkBook.Server.Services.Documents.TicketCategory;

namespace WorkBook.Client.Views.Documents
{
    public partial class MailImportRecognitionDlg : FloatableWindow
    {
        decimal hours;

        public decimal Hours
        {
            get { return hours; }
            set { hours = value;
            NotifyPropertyChanged("Hours");
            }
        }

        int? authorId;

        public int? AuthorId
        {
            get { return authorId; }
            set { authorId = value;
            NotifyPropertyChanged("AuthorId");
            }
        }


        int? slaDays;

        public int? SlaDays
        {
            get { return slaDays; }
            set { slaDays = value;
            NotifyPropertyChanged("SlaDays");
            }
        }

        string _taskName;

        public string TaskName
        {
            get { return _taskName; }
            set { _taskName = value;
            NotifyPropertyChanged("TaskName");
            }
        }

        int? ticketStatusId;

        public int? TicketStatusId
        {
            get { return ticketStatusId; }
            set { 
                ticketStatusId = value;
            NotifyPropertyChanged("TicketStatusId");
            }
        }


        int? serviceLineId;

        public int? ServiceLineId
        {
            get { return serviceLineId; }
            set { serviceLineId = value;
            if (serviceLineId.HasValue)
            {
                // Stores every non-null selection as the app setting that the constructor reads,
                // so the next dialog opens with the same service line.
                SettingHelper.UpdateAppSetting<int>("DefaultServiceLineId", value);
            }

            NotifyPropertyChanged("ServiceLineId");
            }
        }

        int ? _jobId;

        public int? JobId
        {
            get { return _jobId; }
            set { 
                _jobId = value;
                if (value.HasValue)
                {
                    // Searches only the jobs already loaded into the context. The constructor sets
                    // JobId before the jobs load starts, so at that point no job is found and
                    // TeamId keeps its value. When the load completes and JobId is set again, a
                    // matching job's TeamID replaces it.
                    var job = mailImportDomainContext.Jobs.FirstOrDefault(x => x.JobID == value);
                    if(job != null)
                    TeamId = job.TeamID;
                }
            NotifyPropertyChanged("JobId");
            }
        }

        int? assignedId;

        public int? AssignedId
        {
            get { return assignedId; }
            set { assignedId = value;

            if (value.HasValue)
            {
                // Fills ResponsibleId only if it is empty. The ResponsibleId setter then finds
                // AssignedId already set and assigns nothing, so the two setters stop after one
                // step instead of calling each other endlessly.
                if (!ResponsibleId.HasValue)
                {
                    ResponsibleId = value;
                }
            }
            NotifyPropertyChanged("AssignedId");
            }
        }


        int? responsibleId;

        public int? ResponsibleId
        {
            get { return responsibleId; }
            set { responsibleId = value;

            // Mirrors the AssignedId setter. For example, setting ResponsibleId to 5 with both
            // empty makes AssignedId 5, and AssignedId's setter leaves ResponsibleId as it is.
            if (value.HasValue)
            {
                if (!AssignedId.HasValue)
                {
                    AssignedId = value;
                }
            }
            NotifyPropertyChanged("ResponsibleId");
            }
        }

        int addiApporverId;

        public int AddiApporverId
        {
            get { return addiApporverId; }
            set { addiApporverId = value;
            NotifyPropertyChanged("AddiApporverId");
            }
        }

        int teamId;

        public int TeamId
        {
            get { return teamId; }
            set { teamId = value;
            NotifyPropertyChanged("TeamId");
            }
        }

        int _ticketCategoryId;

        public int TicketCategoryId
        {
            get { return _ticketCategoryId; }
            set { _ticketCategoryId = value;
            NotifyPropertyChanged("TicketCategoryId");
            }
        }

        int? priorityId;

        public int? PriorityId
        {
            get { return priorityId; }
            set { priorityId = value;
            NotifyPropertyChanged("PriorityId");
            }
        }

        bool addMailCC;

        public bool AddMailCC
        {
            get { return addMailCC; }
            set { addMailCC = value;
            NotifyPropertyChanged("AddMailCC");
            }
        }

        DateTime deadline;

        public DateTime Deadline
        {
            get { return deadline; }
            set { deadline = value;
            NotifyPropertyChanged("Deadline");
            }
        }

        int _ticketTypeId;

        public int TicketTypeId
        {
            get { return _ticketTypeId; }
            set { _ticketTypeId = value;
            // Uses only the ticket types already loaded. A matching type's DefaultPriorityId
            // replaces the current PriorityId, including the constructor's default of 2.
            var curType = mailImportDomainContext.TicketTypes.FirstOrDefault(x => x.TicketTypeId == value);
            if (curType != null)
            {
                PriorityId = curType.DefaultPriorityId;
            }
            NotifyPropertyChanged("TicketTypeId");
            }
        }

        /// <summary>
        /// When it has a value, GetPossibleAuthor selects the author with this RessId instead of
        /// matching by email, and then clears it.
        /// </summary>
        int? newContactId;

        public int MailImportId { get; set; }
        private MailImportDomainContext mailImportDomainContext = new MailImportDomainContext();
        private WorkBook.Server.Services.Ticket.TicketDomainContext ticketDomainContext = new WorkBook.Server.Services.Ticket.TicketDomainContext();
        /// <summary>
        /// GetPossibleAuthor replaces this list with the server result and may append a placeholder
        /// entry.
        /// </summary>
        private List<PosibleAuthor> authorlist = new List<PosibleAuthor>();

        public MailImportRecognitionDlg(MailImportView currentMailImport)
        {
            InitializeComponent();

            MailImportId = currentMailImport.MailImportId;
            CurrentMailImport = currentMailImport;

            InitializeComponent();

            AddMailCC = true;

            Deadline = DateTime.Now.AddDays(7);

            PriorityId = 2;

            // GetAppSetting returns a plain int, so the setter always sees a value and writes the
            // same setting back.
            ServiceLineId = SettingHelper.GetAppSetting<int>("DefaultServiceLineId");
            // JobId is set again when the jobs load completes; this first assignment cannot yet
            // set TeamId.
            JobId = currentMailImport.SuggestedJobId;


            // Applied after JobId, so a suggested team overrides nothing here; a later job match
            // can still replace it.
            if (currentMailImport.SuggestedTeamId.HasValue)
            {
                TeamId = currentMailImport.SuggestedTeamId.Value;
            }

            // Has no completion handler. The service-line scan in GetPossibleAuthor sees only the
            // lines that have loaded by the time the author call returns.
            ticketDomainContext.Load(ticketDomainContext.GetServiceLinesQuery());

            var employeesQObj = mailImportDomainContext.Load(mailImportDomainContext.GetEmployeesQuery());
            employeesQObj.Completed += (ss, ee) =>
                {
                    var employees = (ss as LoadOperation<Ress>);
                    // These assignments run after the constructor's own assignment to
                    // cmbAssignedTo, so the employees list replaces the Resses binding for that
                    // combo.
                    cmbSolver.ItemsSource = employees.Entities.OfType<Ress>();
                    cmbAddiApporver.ItemsSource = employees.Entities.OfType<Ress>();
                    cmbAssignedTo.ItemsSource = employees.Entities.OfType<Ress>();
                };
            GetPossibleAuthor();
            var jobsQObj = mailImportDomainContext.Load(mailImportDomainContext.GetTicketJobsQuery());
            jobsQObj.Completed += (ss, ee) =>
                {
                    var jobs = (ss as LoadOperation<Job>);
                    if (!jobs.HasError)
                    {
                        // Keeps the suggested job only if it is among the loaded jobs; otherwise
                        // the default value of JobID's type is used. Setting JobId now that Jobs
                        // is filled also runs the TeamId lookup.
                        JobId = jobs.Entities.OfType<Job>().Where(x => x.JobID == CurrentMailImport.SuggestedJobId).Select(x => x.JobID).SingleOrDefault();
                    }
                };
            mailImportDomainContext.Load(mailImportDomainContext.GetTeamsQuery());
            ticketDomainContext.Load(ticketDomainContext.GetStatusesQuery());
            var typesQobj = mailImportDomainContext.Load(mailImportDomainContext.GetTicketTypesQuery());
            typesQobj.Completed += (ss, ee) =>
                {
                    var res = (ss as LoadOperation<TicketType>);
                    // Takes the first loaded type, or 0 if none loaded. The setter then applies
                    // that type's default priority.
                    TicketTypeId = res.Entities.Select(x => x.TicketTypeId).FirstOrDefault();
                };

            var categoriesQob = mailImportDomainContext.Load(mailImportDomainContext.GetTicketCategorysQuery());
            categoriesQob.Completed += (ss, ee) =>
                {                    
                    var res = (ss as LoadOperation<TicketCategory>);
                    // Takes the first loaded category, or 0 if none loaded.
                    TicketCategoryId = res.Entities.Select(x => x.TicketCategoryId).FirstOrDefault();
                };
    
            // The handler has no case that acts, so property changes do not trigger any extra work
            // here.
            this.PropertyChanged +=new System.ComponentModel.PropertyChangedEventHandler(MailImportRecognitionDlg_PropertyChanged);

            // Binds directly to the entity sets, so the controls fill as each load completes.
            ACBJob.ItemsSource = mailImportDomainContext.Jobs;
            cmbTeam.ItemsSource = mailImportDomainContext.SysTeams;
            cmbTicketType.ItemsSource = mailImportDomainContext.TicketTypes;
            cmbTicketCategory.ItemsSource = mailImportDomainContext.TicketCategories;
            acbStatus.ItemsSource = ticketDomainContext.TicketStatus;
            cmbServiceLine.ItemsSource = ticketDomainContext.ServiceLines;
            cmbAssignedTo.ItemsSource = mailImportDomainContext.Resses;

            // The initial status comes from a basic setting rather than from any loaded status
            // list.
            TicketStatusId = EnumMessageBasicSettingHelper.GetBasicSetting<int>(817);
        }

        void MailImportRecognitionDlg_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ContentSize":
                    break;
                default:
                    break;
            }
        }

        

        /// <summary>
        /// Requests candidate authors for the sender address. On success it chooses an author in
        /// this order: the pending newContactId, then an email match, then a placeholder. It
        /// publishes the list to ACBAuthor and sets AuthorId. If the call fails, nothing changes.
        /// </summary>
        void GetPossibleAuthor()
        {
            var res = this.mailImportDomainContext.GetPosibleAuthors(CurrentMailImport.MailFromEmail);

            res.Completed += (ss, ee) =>
            {
                var asd = (InvokeOperation<List<PosibleAuthor>>)ss;                
                if (!asd.HasError)
                {
                    authorlist = asd.Value.OfType<PosibleAuthor>().ToList();                     


                    PosibleAuthor emp;

                    if (newContactId.HasValue)
                    {
                        emp = authorlist.FirstOrDefault(x => x.RessId == newContactId);
                        newContactId = null;
                    }
                    else
                    {
                        // Compares addresses without regard to case. It requires a non-null
                        // display name and email, and accepts only RessTypeID 2 or 10; the first
                        // entry that passes wins.
                        emp = authorlist.FirstOrDefault(x => x.DisplayName != null && x.Email != null && CurrentMailImport.MailFromEmail != null && x.Email.ToLower() == CurrentMailImport.MailFromEmail.ToLower() && (x.RessTypeID == 2 || x.RessTypeID == 10));
                    }

                    if (emp == null)
                    {
                        // A RessId of -1 with ReallyExist false marks a sender unknown to the
                        // system. It is added to the list so the author box can still show the
                        // sender.
                        emp = new PosibleAuthor() { RessId = -1, DisplayName = CurrentMailImport.MailFromDisplayName, Email = CurrentMailImport.MailFromEmail, ReallyExist = false };
                        this.authorlist.Add(emp);
                    }
                    else
                    {
                        // Runs only when a real author was found. It is a substring test, so a
                        // recognition string that lists several addresses matches any one of them.
                        // If several lines match, the last one in the collection sets
                        // ServiceLineId.
                        foreach (ServiceLine sl in this.ticketDomainContext.ServiceLines)
                        {
                            if (!string.IsNullOrEmpty(sl.EmailToRecognition) && CurrentMailImport.MailFromEmail != null && sl.EmailToRecognition.ToLower().Contains(CurrentMailImport.MailFromEmail.ToLower()))
                            {
                                ServiceLineId = sl.ServiceLineId;
                            }
                        }

                        newContactId = null;
                    }
                    this.ACBAuthor.ItemsSource = authorlist;

                    var temp = emp;
                    // Assigning AuthorId later on the dispatcher lets the new ItemsSource be
                    // applied first, so the selected value can match an item in the list. The copy
                    // into temp fixes the captured author for that deferred call.
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        AuthorId = temp.RessId;
                    });
                }
            };
        }
        MailImportView CurrentMailImport;
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {

            bool bResult = true;
            

            // A missing job marks ACBJob invalid and sets bResult to false, which blocks the
            // server call.
            ValidationHelper.Validate(ACBJob, ACBJob.SelectedItem == null, "Please select a job", ref bResult);
           

            if (bResult)
            {

                // The arguments are positional, so their order must match the server operation.
                // Domain comes from the text box and both nulls are passed unchanged.
                var res = this.mailImportDomainContext.MailImportRecognitionAddRule(
                    CurrentMailImport.MailFromEmail,
                    Domain.Text,
                    CurrentMailImport.MailToDisplay,
                    PriorityId,
                    JobId,
                    null,
                    ResponsibleId,
                    AssignedId,
                    AddiApporverId,
                    ServiceLineId,
                    TicketTypeId,
                    TicketCategoryId,
                    TicketStatusId,
                    AuthorId,
                    null,
                    TeamId,
                    Hours,
                    SlaDays,
                    CurrentMailImport.MailSubject,
                    true);

                res.Completed += (ss, ee) =>
                    {
                        // The dialog closes with true only when CheckError returns false.
                        // Otherwise it stays open so the user can retry.
                        if (!RIAHelper.CheckError(ss as OperationBase, false))
                        {
                            this.DialogResult = true;
                        }
                    };
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes without sending anything to the server.
            this.DialogResult = false;
        }

    }
}
