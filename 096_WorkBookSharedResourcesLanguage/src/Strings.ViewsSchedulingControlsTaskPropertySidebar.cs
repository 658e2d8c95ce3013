/*
 * Supplies the English default text for finance, pipeline, scheduling, setup, time-entry, to-do,
 * document-search, error-window and ticket-system screens, and defers to a shared Translations
 * lookup once one is present. Each static property repeats the same getter: when Translations is
 * null it returns the built-in literal, otherwise it indexes Translations with a string key. The
 * null test runs on every read and nothing is cached, so a caller sees defaults or translated text
 * depending only on the state of Translations at that moment. The properties share no state other
 * than Translations and need no call order.
 */
using System;
using System.Diagnostics;
using System.Windows;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// The key passed to Translations is a separate literal that matches the property name, so
        /// renaming the property does not change the lookup; the key string has to be edited too
        /// for the lookup to follow.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_DUEDATE { get { return (Translations == null) ? "Due date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_DUEDATE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_POSTINGTEXT { get { return (Translations == null) ? "Posting text" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_POSTINGTEXT"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_CURRENCY { get { return (Translations == null) ? "Currency" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_CURRENCY"]; } }
        /// <summary>
        /// Worked case: with Translations null this returns "Curr. amount". With Translations set,
        /// the abbreviated default plays no part and the result is whatever Translations holds
        /// under the CURRAMOUNT key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_CURRAMOUNT { get { return (Translations == null) ? "Curr. amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_CURRAMOUNT"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_AMOUNT { get { return (Translations == null) ? "Amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_AMOUNT"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_BALANCE { get { return (Translations == null) ? "Balance" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_BALANCE"]; } }
        /// <summary>
        /// The getter adds no formatting of its own, so casing, punctuation and abbreviations come
        /// only from the default literal or from the translated value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_NEWREMAINDER { get { return (Translations == null) ? "New remainder" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_NEWREMAINDER"]; } }
        /// <summary>
        /// Under a CHECKBOXCOLUMN key the default is the short "Elim." rather than a full word, and
        /// a translated value is returned as it is stored, with no shortening.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBCHECKBOXCOLUMN_ELIM { get { return (Translations == null) ? "Elim." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBCHECKBOXCOLUMN_ELIM"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_INVOICEDATE { get { return (Translations == null) ? "Invoice date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_INVOICEDATE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_DESCRIPTION { get { return (Translations == null) ? "Description" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_DESCRIPTION"]; } }
        /// <summary>
        /// REMAINDER and NEWREMAINDER (above) are separate keys, so the two column headers can be
        /// translated independently even though one default contains the other.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_REMAINDER { get { return (Translations == null) ? "Remainder" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_REMAINDER"]; } }
        /// <summary>
        /// The ternary chooses between two sources only. A null Translations gives the literal, and
        /// a non-null Translations is always indexed, even when the default would be identical.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_TOBEELIMINATED { get { return (Translations == null) ? "To be eliminated" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_WBTEXTCOLUMN_TOBEELIMINATED"]; } }
        /// <summary>
        /// Unlike the surrounding ELIMINATIONTAB keys, this key sits under FINANCEACCOUNTLIST.
        /// Grouping comes from the key text alone, not from any structure in the class.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBTEXTCOLUMN_ID { get { return (Translations == null) ? "ID" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBTEXTCOLUMN_ID"]; } }
        /// <summary>
        /// Worked case: with Translations null this returns "Payment information". With
        /// Translations non-null, only the PAYMENTINFORMATION key is consulted.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_PAYMENTINFODLG_CHILDWINDOW_PAYMENTINFORMATION { get { return (Translations == null) ? "Payment information" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_PAYMENTINFODLG_CHILDWINDOW_PAYMENTINFORMATION"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_PAYMENTINFODLG_TEXTBLOCK_AUTHOR { get { return (Translations == null) ? "Author" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_PAYMENTINFODLG_TEXTBLOCK_AUTHOR"]; } }
        /// <summary>
        /// "Close" is also a plausible default elsewhere, but sharing wording does not share a key.
        /// Each dialog's button reads its own entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_PAYMENTINFODLG_BUTTON_CLOSE { get { return (Translations == null) ? "Close" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_PAYMENTINFODLG_BUTTON_CLOSE"]; } }
        /// <summary>
        /// Both SUBSCRIPTIONMANAGEMENTSETUP button texts follow the same rule: default when
        /// Translations is null, keyed lookup otherwise.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_ADDNEWITEM { get { return (Translations == null) ? "Add new item" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_ADDNEWITEM"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_DELETESELECTEDITEM { get { return (Translations == null) ? "Delete selected item" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_DELETESELECTEDITEM"]; } }
        /// <summary>
        /// Label defaults such as "Postcode:" carry their own trailing colon. Because the getter
        /// never appends one, a translated value must include any colon itself.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_POSTCODE { get { return (Translations == null) ? "Postcode:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_POSTCODE"]; } }
        /// <summary>
        /// "Gender" has no colon while "Postcode:" does. Each default is an independent literal,
        /// and neither the class nor the lookup normalises punctuation between labels.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_TEXTBLOCK_GENDER { get { return (Translations == null) ? "Gender" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_TEXTBLOCK_GENDER"]; } }
        /// <summary>
        /// This button text sits under EMPLOYEETASKLIST, while the sidebar's own texts below sit
        /// under TASKPROPERTYSIDEBAR, so the same feature draws on two key groups.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_OPENPROPERTYSIDEBAR { get { return (Translations == null) ? "Open property sidebar" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_OPENPROPERTYSIDEBAR"]; } }
        /// <summary>
        /// The properties here and on the next lines all default to "Task properties" but use three
        /// different keys (SIDEBARHEADER, TABITEM, TEXTBLOCK). Changing one translation therefore
        /// leaves the other two unchanged.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_SIDEBARHEADER_TASKPROPERTIES { get { return (Translations == null) ? "Task properties" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_SIDEBARHEADER_TASKPROPERTIES"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_BUTTON_PREVIOUSTASK { get { return (Translations == null) ? "Previous task" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_BUTTON_PREVIOUSTASK"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_BUTTON_NEXTTASK { get { return (Translations == null) ? "Next task" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_BUTTON_NEXTTASK"]; } }
        /// <summary>
        /// The TABITEM entry is the second of the three identical defaults. Its translated value
        /// can legitimately differ from the header's.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TABITEM_TASKPROPERTIES { get { return (Translations == null) ? "Task properties" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TABITEM_TASKPROPERTIES"]; } }
        /// <summary>
        /// The TEXTBLOCK entry is the third identical default. With Translations null, all three
        /// return exactly the same string.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_TASKPROPERTIES { get { return (Translations == null) ? "Task properties" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_TASKPROPERTIES"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_PHASE { get { return (Translations == null) ? "Phase:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_PHASE"]; } }
        /// <summary>
        /// Worked case: with Translations null this returns the four-character "No.:", so the
        /// abbreviation and colon are both part of the default literal.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_NO { get { return (Translations == null) ? "No.:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_NO"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_ACTIVITY { get { return (Translations == null) ? "Activity:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_ACTIVITY"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_DESCRIPTION { get { return (Translations == null) ? "Description:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_DESCRIPTION"]; } }
        /// <summary>
        /// Start date and start time are separate labels with separate keys. Nothing in the getter
        /// joins them or formats a date or time value.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_STARTDATE { get { return (Translations == null) ? "Start date:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_STARTDATE"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_STARTTIME { get { return (Translations == null) ? "Start time:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_STARTTIME"]; } }
        /// <summary>
        /// Like the other sidebar labels, the work-days default ends in a colon, while the
        /// MILESTONE checkbox default below has none.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_WORKDAYS { get { return (Translations == null) ? "Work days:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_WORKDAYS"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_ENDDATE { get { return (Translations == null) ? "End date:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_ENDDATE"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_CHECKBOX_MILESTONE { get { return (Translations == null) ? "Milestone" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_CHECKBOX_MILESTONE"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_STATUS { get { return (Translations == null) ? "Status:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_STATUS"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_PRIORITY { get { return (Translations == null) ? "Priority:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_PRIORITY"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_TYPE { get { return (Translations == null) ? "Type:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_TYPE"]; } }
        /// <summary>
        /// The key text is shorter than the default sentence it stands for. The default literal and
        /// the key are independent, so the key length puts no limit on the displayed or translated
        /// text.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_CHECKBOX_TIMEENTRYSUPPLEMENTARYNOT { get { return (Translations == null) ? "Time entry supplementary note is requered" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_CHECKBOX_TIMEENTRYSUPPLEMENTARYNOT"]; } }
        /// <summary>
        /// Schedule method, responsible and the other sidebar labels each go through the same null
        /// test, so all of them switch to translations together once Translations becomes non-null.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_SCHEDULEMETHOD { get { return (Translations == null) ? "Schedule method:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_SCHEDULEMETHOD"]; } }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_RESPONSIBLE { get { return (Translations == null) ? "Responsible:" : Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKPROPERTYSIDEBAR_TEXTBLOCK_RESPONSIBLE"]; } }
        /// <summary>
        /// The button at this line and the dialog title on the next share the default "Change
        /// employee name" but read different keys, so a translation may word them differently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_BUTTON_CHANGEEMPLOYEENAME { get { return (Translations == null) ? "Change employee name" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_BUTTON_CHANGEEMPLOYEENAME"]; } }
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CHANGEEMPLOYEENAMEDLG_CHILDWINDOW_CHANGEEMPLOYEENAME { get { return (Translations == null) ? "Change employee name" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CHANGEEMPLOYEENAMEDLG_CHILDWINDOW_CHANGEEMPLOYEENAME"]; } }
        /// <summary>
        /// Under a LABEL key the default "New name:" includes its colon, matching the TEXTBLOCK
        /// labels elsewhere in the class.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CHANGEEMPLOYEENAMEDLG_LABEL_NEWNAME { get { return (Translations == null) ? "New name:" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CHANGEEMPLOYEENAMEDLG_LABEL_NEWNAME"]; } }
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CHANGEEMPLOYEENAMEDLG_BUTTON_CANCEL { get { return (Translations == null) ? "Cancel" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CHANGEEMPLOYEENAMEDLG_BUTTON_CANCEL"]; } }
        /// <summary>
        /// "OK" and "Cancel" are ordinary defaults here and get no special handling; they are
        /// looked up under their dialog-specific keys like any other text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CHANGEEMPLOYEENAMEDLG_BUTTON_OK { get { return (Translations == null) ? "OK" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CHANGEEMPLOYEENAMEDLG_BUTTON_OK"]; } }
        public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_STATUSCODESSETUP_TEXTBLOCK_PIPELINESTATUSCODES { get { return (Translations == null) ? "Pipeline status codes" : Translations["IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_STATUSCODESSETUP_TEXTBLOCK_PIPELINESTATUSCODES"]; } }
        /// <summary>
        /// This WBBUTTONCOLUMN header defaults to "Activity" without a colon, while the task
        /// sidebar's "Activity:" label is a different key with a different default.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBBUTTONCOLUMN_ACTIVITY { get { return (Translations == null) ? "Activity" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBBUTTONCOLUMN_ACTIVITY"]; } }
        /// <summary>
        /// The key ends part-way through a word while the default is the full phrase. Only the
        /// exact key string matters for the lookup.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHANGEACTIVITYDLG_WBCHILDWINDOW_CHANGEACTIVITYFORTIMEENTR { get { return (Translations == null) ? "Change activity for time entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_TIMEENTRYCHANGEACTIVITYDLG_WBCHILDWINDOW_CHANGEACTIVITYFORTIMEENTR"]; } }
        /// <summary>
        /// The default literal is returned exactly as written whenever Translations is null. Any
        /// change to the wording belongs in this literal or in the translation entry.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_FAVORITCUSTOMERS { get { return (Translations == null) ? "Favorit customers" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_FAVORITCUSTOMERS"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_ALLCUSTOMERS { get { return (Translations == null) ? "All customers" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_ALLCUSTOMERS"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_JOBWITHTASKS { get { return (Translations == null) ? "Job with tasks" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_JOBWITHTASKS"]; } }
        /// <summary>
        /// The past-week and past-four-weeks buttons have different keys whose endings differ by
        /// the final character ("W" versus "4"), so each must be matched exactly in Translations.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_JOBSIHAVEWORKEDONTHEPASTW { get { return (Translations == null) ? "Jobs I have worked on the past week" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_JOBSIHAVEWORKEDONTHEPASTW"]; } }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_JOBSIHAVEWORKEDONTHEPAST4 { get { return (Translations == null) ? "Jobs I have worked on the past 4 weeks" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_BUTTON_JOBSIHAVEWORKEDONTHEPAST4"]; } }
        /// <summary>
        /// The approval tab header follows the same rule: literal default when Translations is
        /// null, otherwise the value stored under this TABITEM key.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_APPROVALOFOWNTIMEENTRIES { get { return (Translations == null) ? "Approval of own time entries" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_TABITEM_APPROVALOFOWNTIMEENTRIES"]; } }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_TEXTBLOCK_VOUCHERS { get { return (Translations == null) ? "Vouchers" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_TEXTBLOCK_VOUCHERS"]; } }
        /// <summary>
        /// This key does not start with the VIEWS or CONTROLS prefix used around it. The lookup
        /// treats it as an ordinary string and relies on no prefix.
        /// </summary>
        public static string IDS_JOBTASKLIST_TOTALRESOURCEBOOKING { get { return (Translations == null) ? "Total resource booking job" : Translations["IDS_JOBTASKLIST_TOTALRESOURCEBOOKING"]; } }
        /// <summary>
        /// Document-search sidebar texts start here. Like the task sidebar, the header and the
        /// labels have separate keys.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_SIDEBARHEADER_DOCUMENTSEARCH { get { return (Translations == null) ? "Document search" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_SIDEBARHEADER_DOCUMENTSEARCH"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_AREA { get { return (Translations == null) ? "Area:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_AREA"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_RESOURCE { get { return (Translations == null) ? "Resource:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_RESOURCE"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_JOB { get { return (Translations == null) ? "Job:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_JOB"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_FILENAME { get { return (Translations == null) ? "Filename:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_FILENAME"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_FILETYPE { get { return (Translations == null) ? "Filetype:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_FILETYPE"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_PERIOD { get { return (Translations == null) ? "Period:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_PERIOD"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_BUTTON_OPENDOCUMENT { get { return (Translations == null) ? "Open document" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_BUTTON_OPENDOCUMENT"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_BUTTON_JUMPTOORIGIN { get { return (Translations == null) ? "Jump to origin" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_BUTTON_JUMPTOORIGIN"]; } }
        /// <summary>
        /// The datagrid and treeview buttons are two independent strings. The getter does not pick
        /// between them; that choice lies with whatever reads these properties.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_BUTTON_SEEASDATAGRID { get { return (Translations == null) ? "See as datagrid" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_BUTTON_SEEASDATAGRID"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_BUTTON_SEEASTREEVIEW { get { return (Translations == null) ? "See as treeview" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_BUTTON_SEEASTREEVIEW"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_INFO { get { return (Translations == null) ? "Info:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_DOCSEARCHSIDEBAR_TEXTBLOCK_INFO"]; } }
        /// <summary>
        /// The error-window texts also depend on Translations. When it is null they read
        /// "Message:", "Exception" and "StackTrace"; otherwise the displayed labels come from the
        /// lookup.
        /// </summary>
        public static string IDS_ERRORWINDOW_TEXTBLOCK_MESSAGE { get { return (Translations == null) ? "Message:" : Translations["IDS_ERRORWINDOW_TEXTBLOCK_MESSAGE"]; } }
        public static string IDS_ERRORWINDOW_TEXTBLOCK_EXCEPTION { get { return (Translations == null) ? "Exception" : Translations["IDS_ERRORWINDOW_TEXTBLOCK_EXCEPTION"]; } }
        /// <summary>
        /// The default "StackTrace" is one word, and a translated value replaces it whole with no
        /// spacing applied by the code.
        /// </summary>
        public static string IDS_ERRORWINDOW_TEXTBLOCK_STACKTRACE { get { return (Translations == null) ? "StackTrace" : Translations["IDS_ERRORWINDOW_TEXTBLOCK_STACKTRACE"]; } }
        /// <summary>
        /// The ticket-system buttons use MAILPREVIEWERCTRL2 keys. The "2" is part of the key text
        /// and must be matched exactly.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_BUTTON_RESOLVE { get { return (Translations == null) ? "Resolve" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_BUTTON_RESOLVE"]; } }
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_BUTTON_ADDCHILDCASE { get { return (Translations == null) ? "Add child case" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_BUTTON_ADDCHILDCASE"]; } }
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_BUTTON_SHOWORIGINALCASE { get { return (Translations == null) ? "Show original case" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_BUTTON_SHOWORIGINALCASE"]; } }
        /// <summary>
        /// Like the other labels, this one ends its default with a colon. Its key is the longest
        /// group path in the class, and only exact string equality of the key matters.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_CHILDREN { get { return (Translations == null) ? "Children:" : Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_BASICTASKSETTINGSCTRL_TEXTBLOCK_CHILDREN"]; } }

    }
}
