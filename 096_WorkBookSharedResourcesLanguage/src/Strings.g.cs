namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Value: Job name
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEMPLATECOLUMN_JOB
        {
            get
            {
                if (Translations == null)
                    return "Job name";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEMPLATECOLUMN_JOB"];
            }
        }

        /// <summary>
        /// Value: Company
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_COMP
        {
            get
            {
                if (Translations == null)
                    return "Company";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_COMP"];
            }
        }

        /// <summary>
        /// Value: Currency
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_CURRENCY
        {
            get
            {
                if (Translations == null)
                    return "Currency";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_CURRENCY"];
            }
        }

        /// <summary>
        /// Value: From date
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_FROMDATE
        {
            get
            {
                if (Translations == null)
                    return "From date";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEXTCOLUMN_FROMDATE"];
            }
        }

        /// <summary>
        /// Value: Units
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEMPLATECOLUMN_UNITS
        {
            get
            {
                if (Translations == null)
                    return "Units";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEMPLATECOLUMN_UNITS"];
            }
        }

        /// <summary>
        /// Value: Comment
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEMPLATECOLUMN_COMMENT
        {
            get
            {
                if (Translations == null)
                    return "Comment";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_DATAGRIDTEMPLATECOLUMN_COMMENT"];
            }
        }

        /// <summary>
        /// Value: Copy a previous week
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_SIDEBARHEADER_COPYAPREVIOUSWEEK
        {
            get
            {
                if (Translations == null)
                    return "Copy a previous week";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_SIDEBARHEADER_COPYAPREVIOUSWEEK"];
            }
        }

        /// <summary>
        /// Value: Approve individual days
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_SIDEBARHEADER_APPROVEINDIVIDUALDAYS
        {
            get
            {
                if (Translations == null)
                    return "Approve individual days";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIMESHEETPOPUP_SIDEBARHEADER_APPROVEINDIVIDUALDAYS"];
            }
        }

        /// <summary>
        /// Value: WorkBook
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MATERIALENTRYNEW_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Translations == null)
                    return "WorkBook";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MATERIALENTRYNEW_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        /// Value: Job:
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MATERIALENTRYNEW_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                    return "Job:";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MATERIALENTRYNEW_TEXTBLOCK_JOB"];
            }
        }

        /// <summary>
        /// Value: Cancel
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MATERIALENTRYNEW_TEXTBLOCK_CANCEL
        {
            get
            {
                if (Translations == null)
                    return "Cancel";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MATERIALENTRYNEW_TEXTBLOCK_CANCEL"];
            }
        }

        /// <summary>
        /// Value: OK
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MATERIALENTRYNEW_TEXTBLOCK_OK
        {
            get
            {
                if (Translations == null)
                    return "OK";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MATERIALENTRYNEW_TEXTBLOCK_OK"];
            }
        }

        /// <summary>
        /// Value: WorkBook
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MILEAGEENTRYNEW_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Translations == null)
                    return "WorkBook";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MILEAGEENTRYNEW_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        /// Value: Job:
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MILEAGEENTRYNEW_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                    return "Job:";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MILEAGEENTRYNEW_TEXTBLOCK_JOB"];
            }
        }

        /// <summary>
        /// Value: Cancel
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MILEAGEENTRYNEW_TEXTBLOCK_CANCEL
        {
            get
            {
                if (Translations == null)
                    return "Cancel";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MILEAGEENTRYNEW_TEXTBLOCK_CANCEL"];
            }
        }

        /// <summary>
        /// Value: OK
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MILEAGEENTRYNEW_TEXTBLOCK_OK
        {
            get
            {
                if (Translations == null)
                    return "OK";

                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_MILEAGEENTRYNEW_TEXTBLOCK_OK"];
            }
        }

        /// <summary>
        /// Value: WorkBook
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Translations == null)
                    return "WorkBook";

                return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        /// Value: Job:
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_JOB
        {
            get
            {
                if (Translations == null)
                    return "Job:";

                return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_JOB"];
            }
        }

        /// <summary>
        /// Value: Subsistence:
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_SUBSISTENCE
        {
            get
            {
                if (Translations == null)
                    return "Subsistence:";

                return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_SUBSISTENCE"];
            }
        }

        /// <summary>
        /// Value: Date (From/To):
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_DATEFROMTO
        {
            get
            {
                if (Translations == null)
                    return "Date (From/To):";

                return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_DATEFROMTO"];
            }
        }

        /// <summary>
        /// Value: Time (From/To):
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_TIMEFROMTO
        {
            get
            {
                if (Translations == null)
                    return "Time (From/To):";

                return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_TIMEFROMTO"];
            }
        }

        /// <summary>
        /// Value: Units:
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_UNITS
        {
            get
            {
                if (Translations == null)
                    return "Units:";

                return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_UNITS"];
            }
        }

        /// <summary>
        /// Value: Comment:
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_COMMENT
        {
            get
            {
                if (Translations == null)
                    return "Comment:";

                return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_TEXTBLOCK_COMMENT"];
            }
        }

        /// <summary>
        /// Value: OK
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_BUTTON_OK
        {
            get
            {
                if (Translations == null)
                    return "OK";

                return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_BUTTON_OK"];
            }
        }

        /// <summary>
        /// Value: Cancel
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_BUTTON_CANCEL
        {
            get
            {
                if (Translations == null)
                    return "Cancel";

                return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_BUTTON_CANCEL"];
            }
        }

        /// <summary>
        /// Value: General ledger approval
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_TEXTBLOCK_GENERALLEDGERAPPROVAL
        {
            get
            {
                if (Translations == null)
                    return "General ledger approval";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_TEXTBLOCK_GENERALLEDGERAPPROVAL"];
            }
        }

        /// <summary>
        /// Value: RecordId
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_RECORDID
        {
            get
            {
                if (Translations == null)
                    return "RecordId";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_RECORDID"];
            }
        }

        /// <summary>
        /// Value: CompID
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_COMPID
        {
            get
            {
                if (Translations == null)
                    return "CompID";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_COMPID"];
            }
        }

        /// <summary>
        /// Value: Company name
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_COMPANYNAME
        {
            get
            {
                if (Translations == null)
                    return "Company name";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_COMPANYNAME"];
            }
        }

        /// <summary>
        /// Value: Journal type
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_JOURNALTYPE
        {
            get
            {
                if (Translations == null)
                    return "Journal type";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_JOURNALTYPE"];
            }
        }

        /// <summary>
        /// Value: Journal number
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_JOURNALNUMBER
        {
            get
            {
                if (Translations == null)
                    return "Journal number";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_JOURNALNUMBER"];
            }
        }

        /// <summary>
        /// Value: Created
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_CREATED
        {
            get
            {
                if (Translations == null)
                    return "Created";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_CREATED"];
            }
        }

        /// <summary>
        /// Value: Created by
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_CREATEDBY
        {
            get
            {
                if (Translations == null)
                    return "Created by";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_CREATEDBY"];
            }
        }

        /// <summary>
        /// Value: Debit 
        ///amount
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_DEBITAMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Debit \namount";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_DEBITAMOUNT"];
            }
        }

        /// <summary>
        /// Value: Credit 
        ///amount
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_CREDITAMOUNT
        {
            get
            {
                if (Translations == null)
                    return "Credit \namount";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_GENERALLEDGERAPPROVAL_DATAGRIDTEMPLATECOLUMN_CREDITAMOUNT"];
            }
        }

        /// <summary>
        /// Value: Material entry approval
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_TEXTBLOCK_MATERIALENTRYAPPROVAL
        {
            get
            {
                if (Translations == null)
                    return "Material entry approval";

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MATERIAL_TEXTBLOCK_MATERIALENTRYAPPROVAL"];
            }
        }

        /// <summary>
        /// Value: WorkBook.Client Application
        /// </summary>
        public static string IDS_UNKNOWN_WINDOWSETTINGS_WORKBOOKCLIENTAPPLICATION
        {
            get
            {
                if (Translations == null)
                    return "WorkBook.Client Application";

                return Translations["IDS_UNKNOWN_WINDOWSETTINGS_WORKBOOKCLIENTAPPLICATION"];
            }
        }

        /// <summary>
        /// Value: Loading
        /// </summary>
        public static string IDS_UNKNOWN_TEXTBLOCK_LOADING
        {
            get
            {
                if (Translations == null)
                    return "Loading";

                return Translations["IDS_UNKNOWN_TEXTBLOCK_LOADING"];
            }
        }

        /// <summary>
        /// Value: Change password: {0}
        /// </summary>
        public static string IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_WBCHILDWINDOW_CHANGEPASSWORD0
        {
            get
            {
                if (Translations == null)
                    return "Change password: {0}";

                return Translations["IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_WBCHILDWINDOW_CHANGEPASSWORD0"];
            }
        }

        /// <summary>
        /// Value: Please enter a new password:
        /// </summary>
        public static string IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_TEXTBLOCK_PLEASEENTERANEWPASSWORD
        {
            get
            {
                if (Translations == null)
                    return "Please enter a new password:";

                return Translations["IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_TEXTBLOCK_PLEASEENTERANEWPASSWORD"];
            }
        }

        /// <summary>
        /// Value: Confirm password:
        /// </summary>
        public static string IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_TEXTBLOCK_CONFIRMPASSWORD
        {
            get
            {
                if (Translations == null)
                    return "Confirm password:";

                return Translations["IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_TEXTBLOCK_CONFIRMPASSWORD"];
            }
        }

        /// <summary>
        /// Value: User must change upon next login
        /// </summary>
        public static string IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_CHECKBOX_CHANGEONNEXTLOGIN
        {
            get
            {
                if (Translations == null)
                    return "User must change upon next login";

                return Translations["IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_CHECKBOX_CHANGEONNEXTLOGIN"];
            }
        }

        /// <summary>
        /// Value: Change
        /// </summary>
        public static string IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_BUTTON_CHANGE
        {
            get
            {
                if (Translations == null)
                    return "Change";

                return Translations["IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_BUTTON_CHANGE"];
            }
        }

        /// <summary>
        /// Value: Job status
        /// </summary>
        public static string IDS_CONTROLS_MENU_JOBMENU_TEXTBLOCK_JOBSTATUS
        {
            get
            {
                if (Translations == null)
                    return "Job status";

                return Translations["IDS_CONTROLS_MENU_JOBMENU_TEXTBLOCK_JOBSTATUS"];
            }
        }

        /// <summary>
        /// Value: Customer:
        /// </summary>
        public static string IDS_CONTROLS_MENU_JOBMENU_TEXTBLOCK_CUSTOMER
        {
            get
            {
                if (Translations == null)
                    return "Customer:";

                return Translations["IDS_CONTROLS_MENU_JOBMENU_TEXTBLOCK_CUSTOMER"];
            }
        }

        /// <summary>
        /// Value: Change password
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_CHANGEPASSWORD
        {
            get
            {
                if (Translations == null)
                    return "Change password";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_CHANGEPASSWORD"];
            }
        }

        /// <summary>
        /// Value: Alerts
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_TEXTBLOCK_ALERTS
        {
            get
            {
                if (Translations == null)
                    return "Alerts";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_TEXTBLOCK_ALERTS"];
            }
        }

        /// <summary>
        /// Value: Description
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_WBTEXTCOLUMN_DESCRIPTION
        {
            get
            {
                if (Translations == null)
                    return "Description";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }

        /// <summary>
        /// Value: Informed
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_WBTEXTCOLUMN_INFORMED
        {
            get
            {
                if (Translations == null)
                    return "Informed";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_WBTEXTCOLUMN_INFORMED"];
            }
        }

        /// <summary>
        /// Value: Trigger
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_WBFIXEDCOLUMN_TRIGGER
        {
            get
            {
                if (Translations == null)
                    return "Trigger";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_WBFIXEDCOLUMN_TRIGGER"];
            }
        }

        /// <summary>
        /// Value: Read
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_WBCHECKBOXCOLUMN_READ
        {
            get
            {
                if (Translations == null)
                    return "Read";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_ALERTCONTROL_WBCHECKBOXCOLUMN_READ"];
            }
        }

        /// <summary>
        /// Value: Billing settings:
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_BILLINGSETTINGS
        {
            get
            {
                if (Translations == null)
                    return "Billing settings:";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_BILLINGSETTINGS"];
            }
        }

        /// <summary>
        /// Value: Personal expense costs
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_PERSONALEXPENSECOSTS
        {
            get
            {
                if (Translations == null)
                    return "Personal expense costs";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_PERSONALEXPENSECOSTS"];
            }
        }

        /// <summary>
        /// Value: Method:
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_METHOD
        {
            get
            {
                if (Translations == null)
                    return "Method:";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_METHOD"];
            }
        }

        /// <summary>
        /// Value: Fixed unit price:
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_FIXEDUNITPRICE
        {
            get
            {
                if (Translations == null)
                    return "Fixed unit price:";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_FIXEDUNITPRICE"];
            }
        }

        /// <summary>
        /// Value: Billing mileage cost
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_BILLINGMILEAGECOST
        {
            get
            {
                if (Translations == null)
                    return "Billing mileage cost";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_BILLINGMILEAGECOST"];
            }
        }

        /// <summary>
        /// Value: Time entry travel time
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_TIMEENTRYTRAVELTIME
        {
            get
            {
                if (Translations == null)
                    return "Time entry travel time";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_TIMEENTRYTRAVELTIME"];
            }
        }

        /// <summary>
        /// Value: Price list settings
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_PRICELISTSETTINGS
        {
            get
            {
                if (Translations == null)
                    return "Price list settings";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_PRICELISTSETTINGS"];
            }
        }

        /// <summary>
        /// Value: Time entry instruction:
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_TIMEENTRYINSTRUCTION
        {
            get
            {
                if (Translations == null)
                    return "Time entry instruction:";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBBILLINGSETTINGSCONTROL_TEXTBLOCK_TIMEENTRYINSTRUCTION"];
            }
        }

        /// <summary>
        /// Value: Job billing settings
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_JOBBILLINGSETTINGS
        {
            get
            {
                if (Translations == null)
                    return "Job billing settings";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_JOBBILLINGSETTINGS"];
            }
        }

        /// <summary>
        /// Value: Alerts
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_ALERTS
        {
            get
            {
                if (Translations == null)
                    return "Alerts";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_ALERTS"];
            }
        }

        /// <summary>
        /// Value: Survey results
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_SURVEYRESULTS
        {
            get
            {
                if (Translations == null)
                    return "Survey results";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_SURVEYRESULTS"];
            }
        }

        /// <summary>
        /// Value: Survey results
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_SURVEYRESULTS_TEXTBLOCK_SURVEYRESULTS
        {
            get
            {
                if (Translations == null)
                    return "Survey results";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_SURVEYRESULTS_TEXTBLOCK_SURVEYRESULTS"];
            }
        }

        /// <summary>
        /// Value: Total:
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_SURVEYRESULTS_TEXTBLOCK_TOTAL
        {
            get
            {
                if (Translations == null)
                    return "Total:";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_SURVEYRESULTS_TEXTBLOCK_TOTAL"];
            }
        }

        /// <summary>
        /// Value: Category 1:
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_SURVEYRESULTS_TEXTBLOCK_CATEGORY1
        {
            get
            {
                if (Translations == null)
                    return "Category 1:";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_SURVEYRESULTS_TEXTBLOCK_CATEGORY1"];
            }
        }

        /// <summary>
        /// Value: Category 2:
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_SURVEYRESULTS_TEXTBLOCK_CATEGORY2
        {
            get
            {
                if (Translations == null)
                    return "Category 2:";

                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_SURVEYRESULTS_TEXTBLOCK_CATEGORY2"];
            }
        }

        /// <summary>
        /// Value: Is billable
        /// </summary>
        public static string IDS_CONTROLS_TIME_HOUREDITCONTROL_CHECKBOX_ISBILLABLE
        {
            get
            {
                if (Translations == null)
                    return "Is billable";

                return Translations["IDS_CONTROLS_TIME_HOUREDITCONTROL_CHECKBOX_ISBILLABLE"];
            }
        }

        /// <summary>
        /// Value: I am a box
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_TEXTWIDGET_TEXTBOX_IAMABOX
        {
            get
            {
                if (Translations == null)
                    return "I am a box";

                return Translations["IDS_CONTROLS_WBWIDGETS_TEXTWIDGET_TEXTBOX_IAMABOX"];
            }
        }

        /// <summary>
        /// Value: OK
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_TEXTWIDGET_BUTTON_OK
        {
            get
            {
                if (Translations == null)
                    return "OK";

                return Translations["IDS_CONTROLS_WBWIDGETS_TEXTWIDGET_BUTTON_OK"];
            }
        }

        /// <summary>
        /// Value: Cancel
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_TEXTWIDGET_BUTTON_CANCEL
        {
            get
            {
                if (Translations == null)
                    return "Cancel";

                return Translations["IDS_CONTROLS_WBWIDGETS_TEXTWIDGET_BUTTON_CANCEL"];
            }
        }

        /// <summary>
        /// Value: Currency rate
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_CURRENCYRATE
        {
            get
            {
                if (Translations == null)
                    return "Currency rate";

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_CURRENCYRATE"];
            }
        }

        /// <summary>
        /// Value: Finance account's creations which are awaiting approval
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_TEXTBLOCK_FINANCEACCOUNTSCREATIONSW
        {
            get
            {
                if (Translations == null)
                    return "Finance account's creations which are awaiting approval";

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_TEXTBLOCK_FINANCEACCOUNTSCREATIONSW"];
            }
        }

    }
}
