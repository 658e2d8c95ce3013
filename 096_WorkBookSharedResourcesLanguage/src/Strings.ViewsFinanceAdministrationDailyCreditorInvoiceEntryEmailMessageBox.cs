namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Convert conversation to task
        /// </summary>
        public static string IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_WBCHILDWINDOW_CONVERTCONVERSATIONTOTASK { get { return Translations == null ? "Convert conversation to task" : Translations["IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_WBCHILDWINDOW_CONVERTCONVERSATIONTOTASK"]; } }

        /// <summary>
        /// Task name
        /// </summary>
        public static string IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_TEXTBLOCK_TASKNAME { get { return Translations == null ? "Task name" : Translations["IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_TEXTBLOCK_TASKNAME"]; } }

        /// <summary>
        /// Job
        /// </summary>
        public static string IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_TEXTBLOCK_JOB { get { return Translations == null ? "Job" : Translations["IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_TEXTBLOCK_JOB"]; } }

        /// <summary>
        /// Task end date
        /// </summary>
        public static string IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_TEXTBLOCK_TASKENDDATE { get { return Translations == null ? "Task end date" : Translations["IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_TEXTBLOCK_TASKENDDATE"]; } }

        /// <summary>
        /// Priority
        /// </summary>
        public static string IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_TEXTBLOCK_PRIORITY { get { return Translations == null ? "Priority" : Translations["IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_TEXTBLOCK_PRIORITY"]; } }

        /// <summary>
        /// Add subscribed employees to task
        /// </summary>
        public static string IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_CHECKBOX_ADDSUBSCRIBEDEMPLOYEESTOT { get { return Translations == null ? "Add subscribed employees to task" : Translations["IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_CHECKBOX_ADDSUBSCRIBEDEMPLOYEESTOT"]; } }

        /// <summary>
        /// Cancel
        /// </summary>
        public static string IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_BUTTON_CANCEL { get { return Translations == null ? "Cancel" : Translations["IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_BUTTON_CANCEL"]; } }

        /// <summary>
        /// OK
        /// </summary>
        public static string IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_BUTTON_OK { get { return Translations == null ? "OK" : Translations["IDS_CONTROLS_CONVERTCONVERSATIONTOTASKDLG_BUTTON_OK"]; } }

        /// <summary>
        /// Convert task to ticket
        /// </summary>
        public static string IDS_CONTROLS_CONVERTTASKTOTICKETDLG_WBCHILDWINDOW_CONVERTTASKTOTICKET { get { return Translations == null ? "Convert task to ticket" : Translations["IDS_CONTROLS_CONVERTTASKTOTICKETDLG_WBCHILDWINDOW_CONVERTTASKTOTICKET"]; } }

        /// <summary>
        /// Add folder paths
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_ADDFOLDERPATHS { get { return Translations == null ? "Add folder paths" : Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_ADDFOLDERPATHS"]; } }

        /// <summary>
        /// Enter the new folder name
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSERRENAMEFOLDERDLG_TEXTBLOCK_ENTERTHENEWFOLDERNAME { get { return Translations == null ? "Enter the new folder name" : Translations["IDS_CONTROLS_DOCUMENTBROWSERRENAMEFOLDERDLG_TEXTBLOCK_ENTERTHENEWFOLDERNAME"]; } }

        /// <summary>
        /// Auto suggest folder name
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSERRENAMEFOLDERDLG_BUTTON_AUTOSUGGESTFOLDERNAME { get { return Translations == null ? "Auto suggest folder name" : Translations["IDS_CONTROLS_DOCUMENTBROWSERRENAMEFOLDERDLG_BUTTON_AUTOSUGGESTFOLDERNAME"]; } }

        /// <summary>
        /// WBChecboxListChildWindow
        /// </summary>
        public static string IDS_CONTROLS_WBCHECBOXLISTCHILDWINDOW_WBCHILDWINDOW_WBCHECBOXLISTCHILDWINDOW { get { return Translations == null ? "WBChecboxListChildWindow" : Translations["IDS_CONTROLS_WBCHECBOXLISTCHILDWINDOW_WBCHILDWINDOW_WBCHECBOXLISTCHILDWINDOW"]; } }

        /// <summary>
        /// Cancel
        /// </summary>
        public static string IDS_CONTROLS_WBCHECBOXLISTCHILDWINDOW_BUTTON_CANCEL { get { return Translations == null ? "Cancel" : Translations["IDS_CONTROLS_WBCHECBOXLISTCHILDWINDOW_BUTTON_CANCEL"]; } }

        /// <summary>
        /// OK
        /// </summary>
        public static string IDS_CONTROLS_WBCHECBOXLISTCHILDWINDOW_BUTTON_OK { get { return Translations == null ? "OK" : Translations["IDS_CONTROLS_WBCHECBOXLISTCHILDWINDOW_BUTTON_OK"]; } }

        /// <summary>
        /// Active Tasks
        /// </summary>
        public static string IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_ACTIVETASKS { get { return Translations == null ? "Active Tasks" : Translations["IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_ACTIVETASKS"]; } }

        /// <summary>
        /// Planned Time
        /// </summary>
        public static string IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_PLANNEDTIME { get { return Translations == null ? "Planned Time" : Translations["IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_PLANNEDTIME"]; } }

        /// <summary>
        /// Used Time
        /// </summary>
        public static string IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_USEDTIME { get { return Translations == null ? "Used Time" : Translations["IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_USEDTIME"]; } }

        /// <summary>
        /// Tasks On Hold
        /// </summary>
        public static string IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_TASKSONHOLD { get { return Translations == null ? "Tasks On Hold" : Translations["IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_TASKSONHOLD"]; } }

        /// <summary>
        /// Completed Tasks
        /// </summary>
        public static string IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_COMPLETEDTASKS { get { return Translations == null ? "Completed Tasks" : Translations["IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_COMPLETEDTASKS"]; } }

        /// <summary>
        /// Non task related time entry
        /// </summary>
        public static string IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_NONTASKRELATEDTIMEENTRY { get { return Translations == null ? "Non task related time entry" : Translations["IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_NONTASKRELATEDTIMEENTRY"]; } }

        /// <summary>
        /// All Tasks
        /// </summary>
        public static string IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_ALLTASKS { get { return Translations == null ? "All Tasks" : Translations["IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_ALLTASKS"]; } }

        /// <summary>
        /// Total time usage forecast
        /// </summary>
        public static string IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_TOTALTIMEUSAGEFORECAST { get { return Translations == null ? "Total time usage forecast" : Translations["IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_TEXTBLOCK_TOTALTIMEUSAGEFORECAST"]; } }

        /// <summary>
        /// Close
        /// </summary>
        public static string IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_BUTTON_CLOSE { get { return Translations == null ? "Close" : Translations["IDS_CONTROLS_WBPLANPROGRESSBAREXTENDED_BUTTON_CLOSE"]; } }

        /// <summary>
        /// Gantt
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_GANTT { get { return Translations == null ? "Gantt" : Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_GANTT"]; } }

        /// <summary>
        /// Gantt
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_IMAGE_GANTT { get { return Translations == null ? "Gantt" : Translations["IDS_CONTROLS_WBTASKCONTROL_IMAGE_GANTT"]; } }

        /// <summary>
        /// To add a favorite, make a search and click the star icon to the right.
        /// </summary>
        public static string IDS_CONTROLS_FAVORITECONTROL_FAVORITECONTROL_TEXTBOX_TOADDAFAVORITEMAKEASEARCH { get { return Translations == null ? "To add a favorite, make a search and click the star icon to the right." : Translations["IDS_CONTROLS_FAVORITECONTROL_FAVORITECONTROL_TEXTBOX_TOADDAFAVORITEMAKEASEARCH"]; } }

        /// <summary>
        /// WorkBook
        /// </summary>
        public static string IDS_CONTROLS_FAVORITEVIEW_CREATEFAVORITEVIEW_WBCHILDWINDOW_WORKBOOK { get { return Translations == null ? "WorkBook" : Translations["IDS_CONTROLS_FAVORITEVIEW_CREATEFAVORITEVIEW_WBCHILDWINDOW_WORKBOOK"]; } }

        /// <summary>
        /// Favorite name
        /// </summary>
        public static string IDS_CONTROLS_FAVORITEVIEW_CREATEFAVORITEVIEW_TEXTBLOCK_FAVORITENAME { get { return Translations == null ? "Favorite name" : Translations["IDS_CONTROLS_FAVORITEVIEW_CREATEFAVORITEVIEW_TEXTBLOCK_FAVORITENAME"]; } }

        /// <summary>
        /// WorkBook
        /// </summary>
        public static string IDS_CONTROLS_FAVORITEVIEW_LOADFAVORITEVIEW_WBCHILDWINDOW_WORKBOOK { get { return Translations == null ? "WorkBook" : Translations["IDS_CONTROLS_FAVORITEVIEW_LOADFAVORITEVIEW_WBCHILDWINDOW_WORKBOOK"]; } }

        /// <summary>
        /// Deadline:
        /// </summary>
        public static string IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_RUN_DEADLINE { get { return Translations == null ? "Deadline:" : Translations["IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_RUN_DEADLINE"]; } }

        /// <summary>
        /// Start timer
        /// </summary>
        public static string IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_MENUITEM_STARTTIMER { get { return Translations == null ? "Start timer" : Translations["IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_MENUITEM_STARTTIMER"]; } }

        /// <summary>
        /// Stop timer
        /// </summary>
        public static string IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_MENUITEM_STOPTIMER { get { return Translations == null ? "Stop timer" : Translations["IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_MENUITEM_STOPTIMER"]; } }

        /// <summary>
        /// Show task card
        /// </summary>
        public static string IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_MENUITEM_SHOWTASKCARD { get { return Translations == null ? "Show task card" : Translations["IDS_CONTROLS_WBKANBAN_WBKANBANCARDCONTROL_MENUITEM_SHOWTASKCARD"]; } }

        /// <summary>
        /// Conversations
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_CONVERSATIONS { get { return Translations == null ? "Conversations" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_JOBCONTENT_RADIOBUTTON_CONVERSATIONS"]; } }

        /// <summary>
        /// Start / stop timer
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_BUTTON_STARTSTOPTIMER { get { return Translations == null ? "Start / stop timer" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_BUTTON_STARTSTOPTIMER"]; } }

        /// <summary>
        /// Resource type
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_RESOURCETYPE { get { return Translations == null ? "Resource type" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONBYEMAILCHILDWINDOW_TEXTBLOCK_RESOURCETYPE"]; } }

        /// <summary>
        /// Convert conversation to a task
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_CONVERTCONVERSATIONTOATAS { get { return Translations == null ? "Convert conversation to a task" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_CONVERTCONVERSATIONTOATAS"]; } }

        /// <summary>
        /// Add folder paths to the job
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ADDFOLDERPATHSDLG_WBCHILDWINDOW_ADDFOLDERPATHSTOTHEJOB { get { return Translations == null ? "Add folder paths to the job" : Translations["IDS_VIEWS_DOCUMENTS_ADDFOLDERPATHSDLG_WBCHILDWINDOW_ADDFOLDERPATHSTOTHEJOB"]; } }

        /// <summary>
        /// Select folders to add to the job:
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ADDFOLDERPATHSDLG_TEXTBLOCK_SELECTFOLDERSTOADDTOTHEJO { get { return Translations == null ? "Select folders to add to the job:" : Translations["IDS_VIEWS_DOCUMENTS_ADDFOLDERPATHSDLG_TEXTBLOCK_SELECTFOLDERSTOADDTOTHEJO"]; } }

        /// <summary>
        /// Convert email to conversation
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONDLG_WBCHILDWINDOW_CONVERTEMAILTOCONVERSATIO { get { return Translations == null ? "Convert email to conversation" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONDLG_WBCHILDWINDOW_CONVERTEMAILTOCONVERSATIO"]; } }

        /// <summary>
        /// Subject:
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONDLG_TEXTBLOCK_SUBJECT { get { return Translations == null ? "Subject:" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONDLG_TEXTBLOCK_SUBJECT"]; } }

        /// <summary>
        /// Add comment to new conversation
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONDLG_TEXTBLOCK_ADDCOMMENTTONEWCONVERSATI { get { return Translations == null ? "Add comment to new conversation" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONDLG_TEXTBLOCK_ADDCOMMENTTONEWCONVERSATI"]; } }

        /// <summary>
        /// Include me to conversation.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONDLG_CHECKBOX_INCLUDEMETOCONVERSATION { get { return Translations == null ? "Include me to conversation." : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONDLG_CHECKBOX_INCLUDEMETOCONVERSATION"]; } }

        /// <summary>
        /// Find first start and end date
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_BUTTON_FINDFIRSTSTARTANDENDDATE { get { return Translations == null ? "Find first start and end date" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_BUTTON_FINDFIRSTSTARTANDENDDATE"]; } }

        /// <summary>
        /// Change author
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETCHANGEAUTHORDLG_WBCHILDWINDOW_CHANGEAUTHOR { get { return Translations == null ? "Change author" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETCHANGEAUTHORDLG_WBCHILDWINDOW_CHANGEAUTHOR"]; } }

        /// <summary>
        /// Resource type
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETCHANGEAUTHORDLG_TEXTBLOCK_RESOURCETYPE { get { return Translations == null ? "Resource type" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETCHANGEAUTHORDLG_TEXTBLOCK_RESOURCETYPE"]; } }

        /// <summary>
        /// Contact
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETCHANGEAUTHORDLG_TEXTBLOCK_CONTACT { get { return Translations == null ? "Contact" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETCHANGEAUTHORDLG_TEXTBLOCK_CONTACT"]; } }

        /// <summary>
        /// Find other contact
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_BUTTON_FINDOTHERCONTACT { get { return Translations == null ? "Find other contact" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_BUTTON_FINDOTHERCONTACT"]; } }

        /// <summary>
        /// Convert to conversation
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_CONVERTTOCONVERSATION { get { return Translations == null ? "Convert to conversation" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_CONVERTTOCONVERSATION"]; } }

        /// <summary>
        /// Transfer historical transactions
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTHISTORYDLG_WBCHILDWINDOW_TRANSFERHISTORICALTRANSAC { get { return Translations == null ? "Transfer historical transactions" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTHISTORYDLG_WBCHILDWINDOW_TRANSFERHISTORICALTRANSAC"]; } }

        /// <summary>
        /// Source: 
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTHISTORYDLG_TEXTBLOCK_SOURCE { get { return Translations == null ? "Source: " : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTHISTORYDLG_TEXTBLOCK_SOURCE"]; } }

        /// <summary>
        /// Account
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTHISTORYDLG_RADIOBUTTON_ACCOUNT { get { return Translations == null ? "Account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTHISTORYDLG_RADIOBUTTON_ACCOUNT"]; } }

        /// <summary>
        /// Offset account
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTHISTORYDLG_RADIOBUTTON_OFFSETACCOUNT { get { return Translations == null ? "Offset account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTHISTORYDLG_RADIOBUTTON_OFFSETACCOUNT"]; } }

        /// <summary>
        /// Location
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_PERSONALEXPENSEENTRIES_WBTEXTCOLUMN_LOCATION { get { return Translations == null ? "Location" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_PERSONALEXPENSEENTRIES_WBTEXTCOLUMN_LOCATION"]; } }

        /// <summary>
        /// Electronic Invoice: 
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_ELECTRONICINVOICE { get { return Translations == null ? "Electronic Invoice: " : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_ELECTRONICINVOICE"]; } }

        /// <summary>
        /// Notify
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_WBBUTTONCHECKBOXCOLUMN_NOTIFY { get { return Translations == null ? "Notify" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_WBBUTTONCHECKBOXCOLUMN_NOTIFY"]; } }

        /// <summary>
        /// Show employees for selected vouchers
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWEMPLOYEESFORSELECTEDV { get { return Translations == null ? "Show employees for selected vouchers" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWEMPLOYEESFORSELECTEDV"]; } }

        /// <summary>
        /// Show employees for all shown vouchers
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWEMPLOYEESFORALLSHOWNV { get { return Translations == null ? "Show employees for all shown vouchers" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWEMPLOYEESFORALLSHOWNV"]; } }

        /// <summary>
        /// Show employees for all vouchers for approval
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWEMPLOYEESFORALLVOUCHE { get { return Translations == null ? "Show employees for all vouchers for approval" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWEMPLOYEESFORALLVOUCHE"]; } }

        /// <summary>
        /// Exclude employees that has been notified
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_CHECKBOX_EXCLUDEEMPLOYEESTHATHASBE { get { return Translations == null ? "Exclude employees that has been notified" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_CHECKBOX_EXCLUDEEMPLOYEESTHATHASBE"]; } }

        /// <summary>
        /// Save subject and body as template
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_BUTTON_SAVESUBJECTANDBODYASTEMPL { get { return Translations == null ? "Save subject and body as template" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_BUTTON_SAVESUBJECTANDBODYASTEMPL"]; } }

        /// <summary>
        /// Save as template
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_SAVEASTEMPLATE { get { return Translations == null ? "Save as template" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_SAVEASTEMPLATE"]; } }

        /// <summary>
        /// From mail (blank = current user):
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_FROMMAILBLANKCURRENTUSER { get { return Translations == null ? "From mail (blank = current user):" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_FROMMAILBLANKCURRENTUSER"]; } }

        /// <summary>
        /// Send a copy to mail sender (include as cc)
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_CHECKBOX_SENDACOPYTOMAILSENDERINCL { get { return Translations == null ? "Send a copy to mail sender (include as cc)" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_CHECKBOX_SENDACOPYTOMAILSENDERINCL"]; } }

        /// <summary>
        /// Remove other users pending eliminations on this voucher
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_BUTTON_REMOVEOTHERUSERSPENDINGEL { get { return Translations == null ? "Remove other users pending eliminations on this voucher" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_BUTTON_REMOVEOTHERUSERSPENDINGEL"]; } }

        /// <summary>
        /// Account No
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ACCOUNTNO2 { get { return Translations == null ? "Account No" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ACCOUNTNO2"]; } }

        /// <summary>
        /// Account Name
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ACCOUNTNAME2 { get { return Translations == null ? "Account Name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ACCOUNTNAME2"]; } }

        /// <summary>
        /// Finance account period balance
        /// </summary>
        public static string IDS_FINACCOUNTPERIODBALANCEPAGE_TEXTBLOCK_FINANCEACCOUNTPERIODBALAN { get { return Translations == null ? "Finance account period balance" : Translations["IDS_FINACCOUNTPERIODBALANCEPAGE_TEXTBLOCK_FINANCEACCOUNTPERIODBALAN"]; } }

        /// <summary>
        /// Year
        /// </summary>
        public static string IDS_FINACCOUNTPERIODBALANCEPAGE_WBTEXTCOLUMN_YEAR { get { return Translations == null ? "Year" : Translations["IDS_FINACCOUNTPERIODBALANCEPAGE_WBTEXTCOLUMN_YEAR"]; } }

        /// <summary>
        /// Ultimo date
        /// </summary>
        public static string IDS_FINACCOUNTPERIODBALANCEPAGE_WBDATEPICKERCOLUMN_ULTIMODATE { get { return Translations == null ? "Ultimo date" : Translations["IDS_FINACCOUNTPERIODBALANCEPAGE_WBDATEPICKERCOLUMN_ULTIMODATE"]; } }

        /// <summary>
        /// Primo
        /// </summary>
        public static string IDS_FINACCOUNTPERIODBALANCEPAGE_WBDECIMALCOLUMN_PRIMO { get { return Translations == null ? "Primo" : Translations["IDS_FINACCOUNTPERIODBALANCEPAGE_WBDECIMALCOLUMN_PRIMO"]; } }

        /// <summary>
        /// Movement
        /// </summary>
        public static string IDS_FINACCOUNTPERIODBALANCEPAGE_WBDECIMALCOLUMN_MOVEMENT { get { return Translations == null ? "Movement" : Translations["IDS_FINACCOUNTPERIODBALANCEPAGE_WBDECIMALCOLUMN_MOVEMENT"]; } }

        /// <summary>
        /// End of month
        /// </summary>
        public static string IDS_FINACCOUNTPERIODBALANCEPAGE_WBDECIMALCOLUMN_ENDOFMONTH { get { return Translations == null ? "End of month" : Translations["IDS_FINACCOUNTPERIODBALANCEPAGE_WBDECIMALCOLUMN_ENDOFMONTH"]; } }

        /// <summary>
        /// Vouch number
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_VOUCHNUMBER { get { return Translations == null ? "Vouch number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_VOUCHNUMBER"]; } }

        /// <summary>
        /// Ticket list
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_TICKETLIST { get { return Translations == null ? "Ticket list" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_TICKETLIST"]; } }
    }
}
