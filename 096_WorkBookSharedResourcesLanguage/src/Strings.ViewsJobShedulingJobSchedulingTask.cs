namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Class: MessageBoxInsertPriceEstimate
        /// Function: InitializeComponent
        /// Control: Unknown
        /// Property: WBChildWindow->Title
        /// English:Insert price quote
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBCHILDWINDOW_INSERTPRICEESTIMATE { get { if (Translations == null) return "Insert price quote"; return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBCHILDWINDOW_INSERTPRICEESTIMATE"]; } }

        /// <summary>
        /// Class: SelectDataSourceMessageBox
        /// Function: InitializeComponent
        /// Control: Unknown
        /// Property: WBChildWindow->Title
        /// English:Copy data from...
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_SELECTDATASOURCEMESSAGEBOX_WBCHILDWINDOW_COPYDATAFROM { get { if (Translations == null) return "Copy data from..."; return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_SELECTDATASOURCEMESSAGEBOX_WBCHILDWINDOW_COPYDATAFROM"]; } }

        /// <summary>
        /// Class: DefaultPhases
        /// Function: DefaultPhases
        /// Control: TextBlock
        /// Property: Text
        /// English:Add phases
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DEFAULTPHASES_TEXTBLOCK_ADDPHASES { get { if (Translations == null) return "Add phases"; return Translations["IDS_VIEWS_JOBSHEDULING_DEFAULTPHASES_TEXTBLOCK_ADDPHASES"]; } }

        /// <summary>
        /// Class: DefaultPhases
        /// Function: InitializeComponent
        /// Control: Unknown
        /// Property: WBChildWindow->Title
        /// English:Click on phases to insert
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DEFAULTPHASES_WBCHILDWINDOW_CLICKONPHASESTOINSERT { get { if (Translations == null) return "Click on phases to insert"; return Translations["IDS_VIEWS_JOBSHEDULING_DEFAULTPHASES_WBCHILDWINDOW_CLICKONPHASESTOINSERT"]; } }

        /// <summary>
        /// Class: GanttPlan
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Allocated hrs.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_GANTTPLAN_DATAGRIDTEMPLATECOLUMN_ALLOCATEDHRS { get { if (Translations == null) return "Allocated hrs."; return Translations["IDS_VIEWS_JOBSHEDULING_GANTTPLAN_DATAGRIDTEMPLATECOLUMN_ALLOCATEDHRS"]; } }

        /// <summary>
        /// Class: GanttPlan
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:End
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_GANTTPLAN_DATAGRIDTEMPLATECOLUMN_END { get { if (Translations == null) return "End"; return Translations["IDS_VIEWS_JOBSHEDULING_GANTTPLAN_DATAGRIDTEMPLATECOLUMN_END"]; } }

        /// <summary>
        /// Class: GanttPlan
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Progress %
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_GANTTPLAN_DATAGRIDTEMPLATECOLUMN_PROGRESS { get { if (Translations == null) return "Progress %"; return Translations["IDS_VIEWS_JOBSHEDULING_GANTTPLAN_DATAGRIDTEMPLATECOLUMN_PROGRESS"]; } }

        /// <summary>
        /// Class: GanttPlan
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Start
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_GANTTPLAN_DATAGRIDTEMPLATECOLUMN_START { get { if (Translations == null) return "Start"; return Translations["IDS_VIEWS_JOBSHEDULING_GANTTPLAN_DATAGRIDTEMPLATECOLUMN_START"]; } }

        /// <summary>
        /// Class: JobActivityPopUp
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Close
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_BUTTON_CLOSE { get { if (Translations == null) return "Close"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_BUTTON_CLOSE"]; } }

        /// <summary>
        /// Class: JobActivityPopUp
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Click on the activities to insert
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_TEXTBLOCK_CLICKONTHEACTIVITIESTOINS { get { if (Translations == null) return "Click on the activities to insert"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_TEXTBLOCK_CLICKONTHEACTIVITIESTOINS"]; } }

        /// <summary>
        /// Class: JobActivityPopUp
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Select phase and activity to add
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_TEXTBLOCK_SELECTPHASEANDACTIVITYTOA { get { if (Translations == null) return "Select phase and activity to add"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_TEXTBLOCK_SELECTPHASEANDACTIVITYTOA"]; } }

        /// <summary>
        /// Class: JobActivityPopUp
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Select phase to relate to activity
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_TEXTBLOCK_SELECTPHASETORELATETOACTI { get { if (Translations == null) return "Select phase to relate to activity"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_TEXTBLOCK_SELECTPHASETORELATETOACTI"]; } }

        /// <summary>
        /// Class: JobActivityPopUp
        /// Function: InitializeComponent
        /// Control: Unknown
        /// Property: WBChildWindow->Title
        /// English:Activity list
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_WBCHILDWINDOW_ACTIVITYLIST { get { if (Translations == null) return "Activity list"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBACTIVITYPOPUP_WBCHILDWINDOW_ACTIVITYLIST"]; } }

        /// <summary>
        /// Class: JobMoveTaskPopUp
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:OK - Move tasks
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBMOVETASKPOPUP_BUTTON_OKMOVETASKS { get { if (Translations == null) return "OK - Move tasks"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBMOVETASKPOPUP_BUTTON_OKMOVETASKS"]; } }

        /// <summary>
        /// Class: JobMoveTaskPopUp
        /// Function: InitializeComponent
        /// Control: Unknown
        /// Property: WBChildWindow->Title
        /// English:Move tasks
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBMOVETASKPOPUP_CHILDWINDOW_MOVETASKS { get { if (Translations == null) return "Move tasks"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBMOVETASKPOPUP_CHILDWINDOW_MOVETASKS"]; } }

        /// <summary>
        /// Class: JobPlanPopUp
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English: - Job Plan
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBPLANPOPUP_TEXTBLOCK_JOBPLAN { get { if (Translations == null) return " - Job Plan"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBPLANPOPUP_TEXTBLOCK_JOBPLAN"]; } }

        /// <summary>
        /// Class: JobRecalculateTaskPopUp
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Close
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_BUTTON_CLOSE { get { if (Translations == null) return "Close"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_BUTTON_CLOSE"]; } }

        /// <summary>
        /// Class: JobRecalculateTaskPopUp
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Recalculate
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_BUTTON_RECALCULATE { get { if (Translations == null) return "Recalculate"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_BUTTON_RECALCULATE"]; } }

        /// <summary>
        /// Class: JobRecalculateTaskPopUp
        /// Function: InitializeComponent
        /// Control: RadioButton
        /// Property: Content
        /// English:Entire plan
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_RADIOBUTTON_ENTIREPLAN { get { if (Translations == null) return "Entire plan"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_RADIOBUTTON_ENTIREPLAN"]; } }

        /// <summary>
        /// Class: JobRecalculateTaskPopUp
        /// Function: InitializeComponent
        /// Control: RadioButton
        /// Property: Content
        /// English:Selected task
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_RADIOBUTTON_SELECTEDTASK { get { if (Translations == null) return "Selected task"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_RADIOBUTTON_SELECTEDTASK"]; } }

        /// <summary>
        /// Class: JobRecalculateTaskPopUp
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Scope:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_TEXTBLOCK_SCOPE { get { if (Translations == null) return "Scope:"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_TEXTBLOCK_SCOPE"]; } }

        /// <summary>
        /// Class: JobRecalculateTaskPopUp
        /// Function: InitializeComponent
        /// Control: Unknown
        /// Property: WBChildWindow->Title
        /// English:Recalculate production plan
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_WBCHILDWINDOW_RECALCULATEPRODUCTIONPLAN { get { if (Translations == null) return "Recalculate production plan"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBRECALCULATETASKPOPUP_WBCHILDWINDOW_RECALCULATEPRODUCTIONPLAN"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Add new record
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_ADDNEWRECORD { get { if (Translations == null) return "Add new record"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_ADDNEWRECORD"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Add resources for current task
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_ADDRESOURCESFORCURRENTTAS { get { if (Translations == null) return "Add resources for current task"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_ADDRESOURCESFORCURRENTTAS"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Copy current task
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_COPYCURRENTTASK { get { if (Translations == null) return "Copy current task"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_COPYCURRENTTASK"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Copy data from...
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_COPYDATAFROM { get { if (Translations == null) return "Copy data from..."; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_COPYDATAFROM"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Delete current resource
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_DELETECURRENTRESOURCE { get { if (Translations == null) return "Delete current resource"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_DELETECURRENTRESOURCE"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Delete current task
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_DELETECURRENTTASK { get { if (Translations == null) return "Delete current task"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_DELETECURRENTTASK"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Move task downwards
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_MOVETASKDOWNWARDS { get { if (Translations == null) return "Move task downwards"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_MOVETASKDOWNWARDS"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Move task upwards
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_MOVETASKUPWARDS { get { if (Translations == null) return "Move task upwards"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_MOVETASKUPWARDS"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Navigate to task
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_NAVIGATETOTASK { get { if (Translations == null) return "Navigate to task"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_NAVIGATETOTASK"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Recalculate plan or task
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_RECALCULATEPLANORTASK { get { if (Translations == null) return "Recalculate plan or task"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_RECALCULATEPLANORTASK"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Reschedule task(s)
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_RESCHEDULETASKS { get { if (Translations == null) return "Reschedule task(s)"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_RESCHEDULETASKS"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: Button
        /// English:Select activities from list
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_SELECTACTIVITIESFROMLIST { get { if (Translations == null) return "Select activities from list"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_SELECTACTIVITIESFROMLIST"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Auto-schedule method
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_AUTOSCHEDULEMETHOD { get { if (Translations == null) return "Auto-schedule method"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_AUTOSCHEDULEMETHOD"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Available
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_AVAILABLE { get { if (Translations == null) return "Available"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_AVAILABLE"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Booking
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_BOOKING { get { if (Translations == null) return "Booking"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_BOOKING"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Capacity
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_CAPACITY { get { if (Translations == null) return "Capacity"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_CAPACITY"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Days
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_DAYS { get { if (Translations == null) return "Days"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_DAYS"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:End
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_END { get { if (Translations == null) return "End"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_END"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Exp Rest
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_EXPREST { get { if (Translations == null) return "Exp Rest"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_EXPREST"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Milestone
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_MILESTONE { get { if (Translations == null) return "Milestone"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_MILESTONE"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:No.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_NO { get { if (Translations == null) return "No."; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_NO"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Not booked
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_NOTBOOKED { get { if (Translations == null) return "Not booked"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_NOTBOOKED"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Phase
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_PHASE { get { if (Translations == null) return "Phase"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_PHASE"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Priority
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_PRIORITY { get { if (Translations == null) return "Priority"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_PRIORITY"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Show
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_S { get { if (Translations == null) return "Show"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_S"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:SD
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_SD { get { if (Translations == null) return "SD"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_SD"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Start
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_START { get { if (Translations == null) return "Start"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_START"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Time
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_TIME { get { if (Translations == null) return "Time"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_TIME"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Used time
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_TIMEREG { get { if (Translations == null) return "Used time"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_TIMEREG"]; } }

        /// <summary>
        /// Class: JobSchedulingTask
        /// Function: .ctor
        /// Control: DataGridTemplateColumn
        /// Property: Header
        /// English:Remaining
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_TIMEREMAINING { get { if (Translations == null) return "Remaining"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_DATAGRIDTEMPLATECOLUMN_TIMEREMAINING"]; } }

        /// <summary>
        /// Class: JobTeamPopUp
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Close
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBTEAMPOPUP_BUTTON_CLOSE { get { if (Translations == null) return "Close"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBTEAMPOPUP_BUTTON_CLOSE"]; } }

        /// <summary>
        /// Class: JobTeamPopUp
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Add resource to task...
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBTEAMPOPUP_TEXTBLOCK_ADDRESOURCETOTASK { get { if (Translations == null) return "Add resource to task..."; return Translations["IDS_VIEWS_JOBSHEDULING_JOBTEAMPOPUP_TEXTBLOCK_ADDRESOURCETOTASK"]; } }

        /// <summary>
        /// Class: JobTeamPopUp
        /// Function: InitializeComponent
        /// Control: Unknown
        /// Property: WBChildWindow->Title
        /// English:Team list
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBTEAMPOPUP_WBCHILDWINDOW_TEAMLIST { get { if (Translations == null) return "Team list"; return Translations["IDS_VIEWS_JOBSHEDULING_JOBTEAMPOPUP_WBCHILDWINDOW_TEAMLIST"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Add new record
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_ADDNEWRECORD { get { if (Translations == null) return "Add new record"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_ADDNEWRECORD"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Delete unused phases
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_DELETEUNUSEDPHASES { get { if (Translations == null) return "Delete unused phases"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_DELETEUNUSEDPHASES"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Insert default phases
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_INSERTDEFAULTPHASES { get { if (Translations == null) return "Insert default phases"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_INSERTDEFAULTPHASES"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Move phase down
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_MOVEPHASEDOWN { get { if (Translations == null) return "Move phase down"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_MOVEPHASEDOWN"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Move phase up
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_MOVEPHASEUP { get { if (Translations == null) return "Move phase up"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_BUTTON_MOVEPHASEUP"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: CheckBox
        /// Property: Content
        /// English:Allow use of off-days and holidays
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_CHECKBOX_ALLOWUSEOFOFFDAYSANDHOLID { get { if (Translations == null) return "Allow use of off-days and holidays"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_CHECKBOX_ALLOWUSEOFOFFDAYSANDHOLID"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: DataGridTextColumn
        /// Property: Header
        /// English:No.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_DATAGRIDTEXTCOLUMN_NO { get { if (Translations == null) return "No."; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_DATAGRIDTEXTCOLUMN_NO"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: RadioButton
        /// Property: Content
        /// English:Plan backwards: begin at end date
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_RADIOBUTTON_PLANBACKWARDSBEGINATENDDA { get { if (Translations == null) return "Plan backwards: begin at end date"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_RADIOBUTTON_PLANBACKWARDSBEGINATENDDA"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: RadioButton
        /// Property: Content
        /// English:Plan forwards: begin at start date
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_RADIOBUTTON_PLANFORWARDSBEGINATSTARTD { get { if (Translations == null) return "Plan forwards: begin at start date"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_RADIOBUTTON_PLANFORWARDSBEGINATSTARTD"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Approval status:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_APPROVALSTATUS { get { if (Translations == null) return "Approval status:"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_APPROVALSTATUS"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Booking method:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_BOOKINGMETHOD { get { if (Translations == null) return "Booking method:"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_BOOKINGMETHOD"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Distribute hours by:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_DISTRIBUTEHOURSBY { get { if (Translations == null) return "Distribute hours by:"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_DISTRIBUTEHOURSBY"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Phases
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_PHASES { get { if (Translations == null) return "Phases"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_PHASES"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Resource booking level
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_RESOURCEBOOKINGLEVEL { get { if (Translations == null) return "Resource booking level"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_RESOURCEBOOKINGLEVEL"]; } }

        /// <summary>
        /// Class: PlanAndPhases
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Settings
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_SETTINGS { get { if (Translations == null) return "Settings"; return Translations["IDS_VIEWS_JOBSHEDULING_PLANANDPHASES_TEXTBLOCK_SETTINGS"]; } }

        /// <summary>
        /// Class: RescheduleTaskPopUp
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:OK - Move tasks
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_BUTTON_OKMOVETASKS { get { if (Translations == null) return "OK - Move tasks"; return Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_BUTTON_OKMOVETASKS"]; } }

        /// <summary>
        /// Class: RescheduleTaskPopUp
        /// Function: InitializeComponent
        /// Control: CheckBox
        /// Property: Content
        /// English:Hide done taks
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_CHECKBOX_HIDEDONETAKS { get { if (Translations == null) return "Hide done taks"; return Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_CHECKBOX_HIDEDONETAKS"]; } }

        /// <summary>
        /// Class: RescheduleTaskPopUp
        /// Function: InitializeComponent
        /// Control: RadioButton
        /// Property: Content
        /// English:New deadline
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_RADIOBUTTON_NEWDEADLINE { get { if (Translations == null) return "New deadline"; return Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_RADIOBUTTON_NEWDEADLINE"]; } }

        /// <summary>
        /// Class: RescheduleTaskPopUp
        /// Function: InitializeComponent
        /// Control: RadioButton
        /// Property: Content
        /// English:New start date
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_RADIOBUTTON_NEWSTARTDATE { get { if (Translations == null) return "New start date"; return Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_RADIOBUTTON_NEWSTARTDATE"]; } }

        /// <summary>
        /// Class: RescheduleTaskPopUp
        /// Function: InitializeComponent
        /// Control: RadioButton
        /// Property: Content
        /// English:Number of calendar days
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_RADIOBUTTON_NUMBEROFCALENDARDAYS { get { if (Translations == null) return "Number of calendar days"; return Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_RADIOBUTTON_NUMBEROFCALENDARDAYS"]; } }

        /// <summary>
        /// Class: RescheduleTaskPopUp
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Move one or more tasks
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_TEXTBLOCK_MOVEONEORMORETASKS { get { if (Translations == null) return "Move one or more tasks"; return Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_TEXTBLOCK_MOVEONEORMORETASKS"]; } }

        /// <summary>
        /// Class: RescheduleTaskPopUp
        /// Function: InitializeComponent
        /// Control: TextBlock
        /// Property: Text
        /// English:Select method:
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_TEXTBLOCK_SELECTMETHOD { get { if (Translations == null) return "Select method:"; return Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_TEXTBLOCK_SELECTMETHOD"]; } }

        /// <summary>
        /// Class: RescheduleTaskPopUp
        /// Function: InitializeComponent
        /// Control: Unknown
        /// Property: WBChildWindow->Title
        /// English:Reschedule task(s)
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_WBCHILDWINDOW_RESCHEDULETASKS { get { if (Translations == null) return "Reschedule task(s)"; return Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_WBCHILDWINDOW_RESCHEDULETASKS"]; } }

        /// <summary>
        /// Class: Scheduling
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Copy current plan
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_COPYCURRENTPLAN { get { if (Translations == null) return "Copy current plan"; return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_COPYCURRENTPLAN"]; } }

        /// <summary>
        /// Class: Scheduling
        /// Function: InitializeComponent
        /// Control: Button
        /// Property: Content
        /// English:Create new plan
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_CREATENEWPLAN { get { if (Translations == null) return "Create new plan"; return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_CREATENEWPLAN"]; } }
    }
}
