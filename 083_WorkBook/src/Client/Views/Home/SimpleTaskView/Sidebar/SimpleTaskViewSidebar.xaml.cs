/*
 * Sidebar that hosts a tab control, tcMain, for one task and passes the selected task on to its
 * child controls. Setting CurrentTask hands the task or its ids to the TimeReg, Briefting,
 * TimeRegInfo, TaskSetting and Document controls and writes a one-line summary into taskText.
 * Loading and reloading both ask tcMain to load only its selected tab. JumpTo switches tabs based
 * on an enum description value. The constructor stores each new instance in the static Instance
 * field.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Views.Home.SimpleTaskView.Sidebar
{
    using WorkBook.Client.Helper;
    using WorkBook.Client.Views.Todo_Book.TaskAndActivities;
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Server.Services.TimeAndExpense;
    using WorkBook.UI.Infrastructure.View;

    public partial class SimpleTaskViewSidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {
        #region Public Fields

        /// <summary>
        /// Holds the most recently constructed sidebar; each new instance replaces the previous
        /// one.
        /// </summary>
        public static SimpleTaskViewSidebar Instance;

        #endregion Public Fields

        #region Private Fields

        private Server.Services.Home.SimpleTaskView.Task currentTask;

        #endregion Private Fields

        #region Public Properties
        public Server.Services.Home.SimpleTaskView.SimpleTaskViewDomainContext DomainContext { get; set; }
        /// <summary>
        /// Gets or sets the current task.
        /// </summary>
        /// <value>
        /// The current task.
        /// </value>
        public Server.Services.Home.SimpleTaskView.Task CurrentTask
        {
            get
            {
              
                return currentTask;
            }
            set
            {
                // The field is stored and the change is raised even for null, but a null task
                // leaves the child controls and the summary text on the previous task.
                currentTask = value;
                
                if (value != null)
                {
                    this.TimeReg.CurrentTask = value;
                    this.Briefting.CurrentTask = value;
                    this.TimeRegInfo.TaskId = value.TaskId;
                    this.TaskSetting.RecordId = value.TaskId;
                    this.Document.JobId = value.JobPlan.JobId;
                    // Summary format is TNo - TName (JobId - JobNavn, CustName), for example "7 -
                    // Design (120 - Website, Main customer)". The task's JobPlan, Job,
                    // RessProjekter and Cust must all be loaded, because each one is read here.
                    this.taskText.Text = string.Format("{0} - {1} ({2} - {3}, {4})", value.TNo, value.TName, value.JobPlan.JobId, value.JobPlan.Job.JobNavn, value.JobPlan.Job.RessProjekter.Cust.CustName);
                }
                
                NotifyPropertyChanged("CurrentTask");
                
            }
        }
       
      


        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleTaskViewSidebar"/> class.
        /// </summary>
        public SimpleTaskViewSidebar()
        {
            NewLoadDataMethod = true;
            this.InitializeComponent();
            Instance = this;
            // Width is fixed at 400 after the XAML is built, so this value replaces any width the
            // XAML sets.
            Width = 400;

        }

        #endregion Public Constructors

        #region Public Methods

        public override void ReLoadData()
        {
            // Reloads only the tab that is currently selected in tcMain.
            this.tcMain.LoadDataSelectedTab(false, true);
            
        }

        public void JumpTo( object value )
        {
                // value must be an EnumDescr. Only header 747 is handled: EnumVal 2 selects tab
                // index 2, EnumVal 5 selects tab index 0, and any other value changes nothing.
                // EnumVal is read through dynamic and cast to int.
                switch( ( (EnumDescr)value ).EnumHdrId )
                {
                    default:
                        break;
                    case 747:
                        switch( (int)( (dynamic)value ).EnumVal )
                        {
                            case 2: 
                                this.tcMain.SelectedIndex = 2;
                                break;
                            case 5:
                                this.tcMain.SelectedIndex = 0;
                                break;
                            default:
                                break;
                        }
                        break;
                }
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
	        // The initial load is skipped, and every later load reloads the selected tab.
	        if( e != LoadDataOperationArgs.Initialize )
	        {
                tcMain.LoadDataSelectedTab(false, true);
            }
        }

        #endregion Public Methods

    }
}
