namespace WorkBook.SharedResources.Language {
    /// <summary>
    /// Class containing properties for the text used in the user interface elements (labels, buttons, menu items etc) and error message.
    /// </summary>
    public partial class Strings {

        /// <summary>
        /// Looks up a localized string Debtor => "Debtor"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_DEBTOR { get { return Translations == null ? @"Debtor" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_DEBTOR"]; } }
        /// <summary>
        /// Looks up a localized string Debtor attention => "Debtor att."
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_DEBTORATT { get { return Translations == null ? @"Debtor att." : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_DEBTORATT"]; } }
        /// <summary>
        /// Looks up a localized string Currency => "Curr."
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_CURR { get { return Translations == null ? @"Curr." : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_CURR"]; } }
        /// <summary>
        /// Looks up a localized string Amount, Net. => "Amount net"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTNET { get { return Translations == null ? @"Amount net" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTNET"]; } }
        /// <summary>
        /// Looks up a localized string Amount, VAT. => "Amount VAT"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTVAT { get { return Translations == null ? @"Amount VAT" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTVAT"]; } }
        /// <summary>
        /// Looks up a localized string Amount, total. => "Amount total"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTTOTAL { get { return Translations == null ? @"Amount total" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTTOTAL"]; } }
        /// <summary>
        /// Looks up a localized string Payment rest => "Payment rest"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_PAYMENTREST { get { return Translations == null ? @"Payment rest" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_PAYMENTREST"]; } }
        /// <summary>
        /// Looks up a localized string Amount net CC => "Amount net currency"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTNETCURRENCY { get { return Translations == null ? @"Amount net currency" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTNETCURRENCY"]; } }
        /// <summary>
        /// Looks up a localized string Amount VAT CC => "Amount VAT currency"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTVATCURRENCY { get { return Translations == null ? @"Amount VAT currency" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTVATCURRENCY"]; } }
        /// <summary>
        /// Looks up a localized string Amount total CC => "Amount total currency"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTTOTALCURRENCY { get { return Translations == null ? @"Amount total currency" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBDECIMALCOLUMN_AMOUNTTOTALCURRENCY"]; } }
        /// <summary>
        /// Looks up a localized string Has approved => "Has approved"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_HASAPPROVED { get { return Translations == null ? @"Has approved" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_HASAPPROVED"]; } }
        /// <summary>
        /// Looks up a localized string Has not approved => "Has not approved"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_HASNOTAPPROVED { get { return Translations == null ? @"Has not approved" : Translations["IDS_VIEWS_EXPENDITURES_INVOICEOVERVIEW_WBTEXTCOLUMN_HASNOTAPPROVED"]; } }
        /// <summary>
        /// Looks up a localized string TimeEntry price update => "Time entry price update"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TIMEENTRYPRICEUPDATEDLG_WBCHILDWINDOW_TIMEENTRYPRICEUPDATE { get { return Translations == null ? @"Time entry price update" : Translations["IDS_VIEWS_EXPENDITURES_TIMEENTRYPRICEUPDATEDLG_WBCHILDWINDOW_TIMEENTRYPRICEUPDATE"]; } }
        /// <summary>
        /// Looks up a localized string Employee: => "Employee:"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TIMEENTRYPRICEUPDATEDLG_TEXTBLOCK_EMPLOYEE { get { return Translations == null ? @"Employee:" : Translations["IDS_VIEWS_EXPENDITURES_TIMEENTRYPRICEUPDATEDLG_TEXTBLOCK_EMPLOYEE"]; } }
        /// <summary>
        /// Looks up a localized string Activity: => "Activity:"
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TIMEENTRYPRICEUPDATEDLG_TEXTBLOCK_ACTIVITY { get { return Translations == null ? @"Activity:" : Translations["IDS_VIEWS_EXPENDITURES_TIMEENTRYPRICEUPDATEDLG_TEXTBLOCK_ACTIVITY"]; } }
        /// <summary>
        /// Looks up a localized string General task completion approver (a team member): => "General task completion approver (a team member):"
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_GENERALTASKAPPROVERATEAMM { get { return Translations == null ? @"General task completion approver (a team member):" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_GENERALTASKAPPROVERATEAMM"]; } }
        /// <summary>
        /// Looks up a localized string Additional task approver => "Additional task approver"
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_WBAUTOCOMPLETECOLUMN_ADDITIONALTASKAPPROVER { get { return Translations == null ? @"Additional task approver" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_WBAUTOCOMPLETECOLUMN_ADDITIONALTASKAPPROVER"]; } }
        /// <summary>
        /// Looks up a localized string Booking level => "Booking level"
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_WBAUTOCOMPLETECOLUMN_BOOKINGLEVEL { get { return Translations == null ? @"Booking level" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_WBAUTOCOMPLETECOLUMN_BOOKINGLEVEL"]; } }
        /// <summary>
        /// Looks up a localized string Period => "Period"
        /// </summary>
        public static string IDS_SCHEDULINGTASKTIMEENTRY_DATAGRIDTEMPLATECOLUMN_PERIOD { get { return Translations == null ? @"Period" : Translations["IDS_SCHEDULINGTASKTIMEENTRY_DATAGRIDTEMPLATECOLUMN_PERIOD"]; } }
        /// <summary>
        /// Looks up a localized string MessageBoxCopyAnotherJob - Schedule start date: => "Schedule start date:"
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_SCHEDULESTARTDATE { get { return Translations == null ? @"Schedule start date:" : Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_TEXTBLOCK_SCHEDULESTARTDATE"]; } }
        /// <summary>
        /// Looks up a localized string Stage => "Stage"
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_STAGE { get { return Translations == null ? @"Stage" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_STAGE"]; } }
        /// <summary>
        /// Looks up a localized string Capacity status => "Capacity status"
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_TEXTBLOCK_CAPACITYSTATUS { get { return Translations == null ? @"Capacity status" : Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_TEXTBLOCK_CAPACITYSTATUS"]; } }
        /// <summary>
        /// Looks up a localized string Capacity status graph => "Capacity status graph"
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_CHART_CAPACITYSTATUSGRAPH { get { return Translations == null ? @"Capacity status graph" : Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_CHART_CAPACITYSTATUSGRAPH"]; } }
        /// <summary>
        /// Looks up a localized string Capacity => "Capacity"
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_COLUMNSERIES_CAPACITY { get { return Translations == null ? @"Capacity" : Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_COLUMNSERIES_CAPACITY"]; } }
        /// <summary>
        /// Looks up a localized string FixedBooking => "FixedBooking"
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_COLUMNSERIES_FIXEDBOOKING { get { return Translations == null ? @"FixedBooking" : Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_COLUMNSERIES_FIXEDBOOKING"]; } }
        /// <summary>
        /// Looks up a localized string TentativeBooking => "TentativeBooking"
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_COLUMNSERIES_TENTATIVEBOOKING { get { return Translations == null ? @"TentativeBooking" : Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_COLUMNSERIES_TENTATIVEBOOKING"]; } }
        /// <summary>
        /// Looks up a localized string Summation => "Summation"
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SUMMATION { get { return Translations == null ? @"Summation" : Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SUMMATION"]; } }
        /// <summary>
        /// Looks up a localized string Briefing: => "Briefing:"
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_BRIEFING { get { return Translations == null ? @"Briefing:" : Translations["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_BRIEFING"]; } }
        /// <summary>
        /// Looks up a localized string Mileage entry => "Mileage entry"
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_MILEAGEENTRY { get { return Translations == null ? @"Mileage entry" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_MILEAGEENTRY"]; } }
        /// <summary>
        /// Looks up a localized string Agent engine last run: => "Agent engine last run:"
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_AGENTENGINELASTRUN { get { return Translations == null ? @"Agent engine last run:" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_AGENTENGINELASTRUN"]; } }
        /// <summary>
        /// Looks up a localized string Time sheet week begins: => "Time sheet week begins:"
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_TIMESHEETWEEKBEGINS { get { return Translations == null ? @"Time sheet week begins:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_TIMESHEETWEEKBEGINS"]; } }
        /// <summary>
        /// Looks up a localized string Allow activity posting on manual accounts => "Allow activity posting on manual accounts"
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLOWACTIVITYPOSTINGONMAN { get { return Translations == null ? @"Allow activity posting on manual accounts" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ALLOWACTIVITYPOSTINGONMAN"]; } }
        /// <summary>
        /// Looks up a localized string Group name => "Group name"
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEGROUPS_WBTEXTCOLUMN_GROUPNAME { get { return Translations == null ? @"Group name" : Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCEGROUPS_WBTEXTCOLUMN_GROUPNAME"]; } }
        /// <summary>
        /// Looks up a localized string DocumentCreation - Document creation => "Document creation"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_TEXTBLOCK_DOCUMENTCREATION { get { return Translations == null ? @"Document creation" : Translations["IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_TEXTBLOCK_DOCUMENTCREATION"]; } }
        /// <summary>
        /// Looks up a localized string Name => "Name"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBTEXTCOLUMN_NAME { get { return Translations == null ? @"Name" : Translations["IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBTEXTCOLUMN_NAME"]; } }
        /// <summary>
        /// Looks up a localized string Group => "Group"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBTEXTCOLUMN_GROUP { get { return Translations == null ? @"Group" : Translations["IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBTEXTCOLUMN_GROUP"]; } }
        /// <summary>
        /// Looks up a localized string Company => "Company"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBAUTOCOMPLETECOLUMN_COMPANY { get { return Translations == null ? @"Company" : Translations["IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBAUTOCOMPLETECOLUMN_COMPANY"]; } }
        /// <summary>
        /// Looks up a localized string Job => "Job"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBCHECKBOXCOLUMN_JOB { get { return Translations == null ? @"Job" : Translations["IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBCHECKBOXCOLUMN_JOB"]; } }
        /// <summary>
        /// Looks up a localized string Resource => "Resource"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBCHECKBOXCOLUMN_RESOURCE { get { return Translations == null ? @"Resource" : Translations["IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBCHECKBOXCOLUMN_RESOURCE"]; } }
        /// <summary>
        /// Looks up a localized string Pipeline => "Pipeline"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBCHECKBOXCOLUMN_PIPELINE { get { return Translations == null ? @"Pipeline" : Translations["IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_WBCHECKBOXCOLUMN_PIPELINE"]; } }
        /// <summary>
        /// Looks up a localized string DocumentCreation - Insert => "Insert"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_BUTTON_INSERT { get { return Translations == null ? @"Insert" : Translations["IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_BUTTON_INSERT"]; } }
        /// <summary>
        /// Looks up a localized string Job Folder Archiving => "Job Folder Archiving"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_TEXTBLOCK_JOBFOLDERARCHIVING { get { return Translations == null ? @"Job Folder Archiving" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_TEXTBLOCK_JOBFOLDERARCHIVING"]; } }
        /// <summary>
        /// Looks up a localized string Archive now => "Archive now"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_BUTTON_ARCHIVENOW { get { return Translations == null ? @"Archive now" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_BUTTON_ARCHIVENOW"]; } }
        /// <summary>
        /// Looks up a localized string Select all => "Select all"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_BUTTON_SELECTALL { get { return Translations == null ? @"Select all" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_BUTTON_SELECTALL"]; } }
        /// <summary>
        /// Looks up a localized string Deselect all => "Deselect all"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_BUTTON_DESELECTALL { get { return Translations == null ? @"Deselect all" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_BUTTON_DESELECTALL"]; } }
        /// <summary>
        /// Looks up a localized string Selected => "Selected"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBCHECKBOXCOLUMN_SELECTED { get { return Translations == null ? @"Selected" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBCHECKBOXCOLUMN_SELECTED"]; } }
        /// <summary>
        /// Looks up a localized string Customer name => "Customer name"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_CUSTOMERNAME { get { return Translations == null ? @"Customer name" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_CUSTOMERNAME"]; } }
        /// <summary>
        /// Looks up a localized string Job Id => "Job Id"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_JOBID { get { return Translations == null ? @"Job Id" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_JOBID"]; } }
        /// <summary>
        /// Looks up a localized string Job name => "Job name"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_JOBNAME { get { return Translations == null ? @"Job name" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_JOBNAME"]; } }
        /// <summary>
        /// Looks up a localized string S => "S"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_S { get { return Translations == null ? @"S" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_S"]; } }
        /// <summary>
        /// Looks up a localized string Old folder => "Old folder"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_OLDFOLDER { get { return Translations == null ? @"Old folder" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_OLDFOLDER"]; } }
        /// <summary>
        /// Looks up a localized string Old storage provider => "Old storage provider"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_OLDSTORAGEPROVIDER { get { return Translations == null ? @"Old storage provider" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_OLDSTORAGEPROVIDER"]; } }
        /// <summary>
        /// Looks up a localized string New folder => "New folder"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_NEWFOLDER { get { return Translations == null ? @"New folder" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_NEWFOLDER"]; } }
        /// <summary>
        /// Looks up a localized string New storage provider => "New storage provider"
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_NEWSTORAGEPROVIDER { get { return Translations == null ? @"New storage provider" : Translations["IDS_VIEWS_SETUP_DOCUMENT_JOBFOLDERARCHIVING_WBTEXTCOLUMN_NEWSTORAGEPROVIDER"]; } }
        /// <summary>
        /// Looks up a localized string Time sheet week begins => "Time sheet week begins"
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_TIMESHEETWEEKBEGINS { get { return Translations == null ? @"Time sheet week begins" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_TIMESHEETWEEKBEGINS"]; } }
        /// <summary>
        /// Looks up a localized string Filter => "Filter"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_WBTEXTCOLUMN_FILTER { get { return Translations == null ? @"Filter" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_WBTEXTCOLUMN_FILTER"]; } }
        /// <summary>
        /// Looks up a localized string Finance account => "Finance account"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_WBAUTOCOMPLETECOLUMN_FINANCEACCOUNT { get { return Translations == null ? @"Finance account" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_WBAUTOCOMPLETECOLUMN_FINANCEACCOUNT"]; } }
        /// <summary>
        /// Looks up a localized string Amount => "Amount"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_WBDECIMALCOLUMN_AMOUNT { get { return Translations == null ? @"Amount" : Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNTRECONCILIATIONRULES_WBDECIMALCOLUMN_AMOUNT"]; } }
        /// <summary>
        /// Looks up a localized string Report Id => "Report Id"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_WBTEXTCOLUMN_REPORTID { get { return Translations == null ? @"Report Id" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_WBTEXTCOLUMN_REPORTID"]; } }
        /// <summary>
        /// Looks up a localized string Report Name => "Report Name"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_WBTEXTCOLUMN_REPORTNAME { get { return Translations == null ? @"Report Name" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_WBTEXTCOLUMN_REPORTNAME"]; } }
        /// <summary>
        /// Looks up a localized string File name => "File name"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_WBTEXTCOLUMN_FILENAME { get { return Translations == null ? @"File name" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_WBTEXTCOLUMN_FILENAME"]; } }
        /// <summary>
        /// Looks up a localized string General variables => "General variables"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_GENERALVARIABLES { get { return Translations == null ? @"General variables" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_GENERALVARIABLES"]; } }
        /// <summary>
        /// Looks up a localized string %UserName% - Bob Winner => "%UserName% - Bob Winner"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_USERNAMEBOBWINNER { get { return Translations == null ? @"%UserName% - Bob Winner" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_USERNAMEBOBWINNER"]; } }
        /// <summary>
        /// Looks up a localized string %UserId% - 22 => "%UserId% - 22"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_USERID22 { get { return Translations == null ? @"%UserId% - 22" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_USERID22"]; } }
        /// <summary>
        /// Looks up a localized string %CompanyName% - Bluebird Inc => "%CompanyName% - Bluebird Inc"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_COMPANYNAMEBOBWINNER { get { return Translations == null ? @"%CompanyName% - Bluebird Inc" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_COMPANYNAMEBOBWINNER"]; } }
        /// <summary>
        /// Looks up a localized string %ReportName% - Invoice => "%ReportName% - Invoice"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_REPORTNAMEINVOICE { get { return Translations == null ? @"%ReportName% - Invoice" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_REPORTNAMEINVOICE"]; } }
        /// <summary>
        /// Looks up a localized string Content specific => "Content specific"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_CONTENTSPECIFIC { get { return Translations == null ? @"Content specific" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_CONTENTSPECIFIC"]; } }
        /// <summary>
        /// Looks up a localized string %JobId% - 1000 => "%JobId% - 1000"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_JOBID1000 { get { return Translations == null ? @"%JobId% - 1000" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_JOBID1000"]; } }
        /// <summary>
        /// Looks up a localized string %JobName% - My job name => "%JobName% - My job name"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_JOBNAMEMYJOBNAME { get { return Translations == null ? @"%JobName% - My job name" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_JOBNAMEMYJOBNAME"]; } }
        /// <summary>
        /// Looks up a localized string %InvoiceHeadline% - Invoice 2000 => "%InvoiceHeadline% - Invoice 2000"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_INVOICEHEADLINEINVOICE200 { get { return Translations == null ? @"%InvoiceHeadline% - Invoice 2000" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_INVOICEHEADLINEINVOICE200"]; } }
        /// <summary>
        /// Looks up a localized string %InvoiceId% - 2000 => "%InvoiceId% - 2000"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_INVOICEID2000 { get { return Translations == null ? @"%InvoiceId% - 2000" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_INVOICEID2000"]; } }
        /// <summary>
        /// Looks up a localized string %InvoiceNumber% - 2000 => "%InvoiceNumber% - 2000"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_INVOICENO2000 { get { return Translations == null ? @"%InvoiceNumber% - 2000" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_INVOICENO2000"]; } }
        /// <summary>
        /// Looks up a localized string %PriceTitle% - Price estimate => "%PriceTitle% - Price estimate"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_PRICETITLEPRICEESTIMATE { get { return Translations == null ? @"%PriceTitle% - Price estimate" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_PRICETITLEPRICEESTIMATE"]; } }
        /// <summary>
        /// Looks up a localized string %PriceHeadline% - Price estimate 2000 => "%PriceHeadline% - Price estimate 2000"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_PRICEHEADLINEPRICEESTIMAT { get { return Translations == null ? @"%PriceHeadline% - Price estimate 2000" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_PRICEHEADLINEPRICEESTIMAT"]; } }
        /// <summary>
        /// Looks up a localized string %PriceId% - 2000 => "%PriceId% - 2000"
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_PRICEID2000 { get { return Translations == null ? @"%PriceId% - 2000" : Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTFILENAMESETUP_TEXTBLOCK_PRICEID2000"]; } }
    }
}
