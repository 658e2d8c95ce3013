#pragma warning disable 1591

namespace WorkBook.SharedResources.Language {
    
    
    /// <summary>
    ///   Localized string resources.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Job and task briefings access.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TEXTBLOCK_JOBANDTASKBRIEFINGSACCESS {
            get {
                if (Translations == null) {
                    return "Job and task briefings access";
                }
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TEXTBLOCK_JOBANDTASKBRIEFINGSACCESS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job description access.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TEXTBLOCK_JOBDESCRIPTIONACCESS {
            get {
                if (Translations == null) {
                    return "Job description access";
                }
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TEXTBLOCK_JOBDESCRIPTIONACCESS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow changing of job status.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TEXTBLOCK_ALLOWCHANGINGOFJOBSTATUS {
            get {
                if (Translations == null) {
                    return "Allow changing of job status";
                }
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TEXTBLOCK_ALLOWCHANGINGOFJOBSTATUS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expense currency.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_EXPENSECURRENCY {
            get {
                if (Translations == null) {
                    return "Expense currency";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_EXPENSECU" +
                    "RRENCY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original currency.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_ORIGINALCURRENCY {
            get {
                if (Translations == null) {
                    return "Original currency";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_PERSONALENTRYNEWDLG_TEXTBLOCK_ORIGINAL" +
                    "CURRENCY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new task.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_WBBUTTON_ADDNEWTASK {
            get {
                if (Translations == null) {
                    return "Add new task";
                }
                return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_WBBUTTON_ADDNEWTASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove task from resource.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_WBBUTTON_REMOVETASKFROMRESOURCE {
            get {
                if (Translations == null) {
                    return "Remove task from resource";
                }
                return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_WBBUTTON_REMOVETASKFROMRESOURCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_TEXTBLOCK_TOTAL {
            get {
                if (Translations == null) {
                    return "Total";
                }
                return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_TEXTBLOCK_TOTAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_TEXTBLOCK_FREE {
            get {
                if (Translations == null) {
                    return "Free";
                }
                return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_TEXTBLOCK_FREE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkBook.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEWCHANGESTARTENDDATE_WBCHILDWINDOW_WORKBOOK {
            get {
                if (Translations == null) {
                    return "WorkBook";
                }
                return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEWCHANGESTARTENDDATE_WBCHILDWINDOW_WORKBOOK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEWCHANGESTARTENDDATE_TEXTBLOCK_STARTDATE {
            get {
                if (Translations == null) {
                    return "Start date";
                }
                return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEWCHANGESTARTENDDATE_TEXTBLOCK_STARTDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date.
        /// </summary>
        public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEWCHANGESTARTENDDATE_TEXTBLOCK_ENDDATE {
            get {
                if (Translations == null) {
                    return "End date";
                }
                return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEWCHANGESTARTENDDATE_TEXTBLOCK_ENDDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable Two Factor Authentication.
        /// </summary>
        public static string IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_BUTTON_DISABLETWOFACTORAUTHENTIC {
            get {
                if (Translations == null) {
                    return "Disable Two Factor Authentication";
                }
                return Translations["IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_BUTTON_DISABLETWOFACTORAUTHENTIC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable Two Factor Authentication on Private Networks.
        /// </summary>
        public static string IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_CHECKBOX_DISABLETWOFACTORAUTHENTIC {
            get {
                if (Translations == null) {
                    return "Disable Two Factor Authentication on Private Networks";
                }
                return Translations["IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_CHECKBOX_DISABLETWOFACTORAUTHENTIC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Two-Factor Authentication.
        /// </summary>
        public static string IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_BUTTON_ENABLETWOFACTORAUTHENTICA {
            get {
                if (Translations == null) {
                    return "Enable Two-Factor Authentication";
                }
                return Translations["IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_BUTTON_ENABLETWOFACTORAUTHENTICA"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1. Download a Two Factor Authentication App for your Platform.
        /// </summary>
        public static string IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_TEXTBLOCK_1DOWNLOADATWOFACTORAUTHEN {
            get {
                if (Translations == null) {
                    return "1. Download a Two Factor Authentication App for your Platform";
                }
                return Translations["IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_TEXTBLOCK_1DOWNLOADATWOFACTORAUTHEN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2. Scan the code.
        /// </summary>
        public static string IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_TEXTBLOCK_2SCANTHECODE {
            get {
                if (Translations == null) {
                    return "2. Scan the code";
                }
                return Translations["IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_TEXTBLOCK_2SCANTHECODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to get the plain text version.
        /// </summary>
        public static string IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_HYPERLINKBUTTON_CLICKHERETOGETTHEPLAINTEX {
            get {
                if (Translations == null) {
                    return "Click here to get the plain text version";
                }
                return Translations["IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_HYPERLINKBUTTON_CLICKHERETOGETTHEPLAINTEX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3. Validate by entering a code.
        /// </summary>
        public static string IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_TEXTBLOCK_3VALIDATEBYENTERINGACODE {
            get {
                if (Translations == null) {
                    return "3. Validate by entering a code";
                }
                return Translations["IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_TEXTBLOCK_3VALIDATEBYENTERINGACODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate.
        /// </summary>
        public static string IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_BUTTON_VALIDATE {
            get {
                if (Translations == null) {
                    return "Validate";
                }
                return Translations["IDS_CONTROLS_TWOFACTORAUTHENTICATIONSETTINGS_BUTTON_VALIDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer finance budget.
        /// </summary>
        public static string IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_WBAUTOCOMPLETECOLUMN_CUSTOMERFINANCEBUDGET {
            get {
                if (Translations == null) {
                    return "Customer finance budget";
                }
                return Translations["IDS_CONTROLS_FINANCE_ACCOUNTINGPERIODCONTROL_WBAUTOCOMPLETECOLUMN_CUSTOMERFINANCEB" +
                    "UDGET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tags.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_TAGS {
            get {
                if (Translations == null) {
                    return "Tags";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_TAGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show customer details.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBOX_SHOWCUSTOMERDETAILS {
            get {
                if (Translations == null) {
                    return "Show customer details";
                }
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBOX_SHOWCUSTOMERDETAILS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For more information click here.
        /// </summary>
        public static string IDS_VIEWS_VERSIONCHECKFAILED_HYPERLINKBUTTON_FORMOREINFORMATIONCLICKHE {
            get {
                if (Translations == null) {
                    return "For more information click here";
                }
                return Translations["IDS_VIEWS_VERSIONCHECKFAILED_HYPERLINKBUTTON_FORMOREINFORMATIONCLICKHE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active tasks on my todolist.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_ACTIVETASKSONMYTODOLIST {
            get {
                if (Translations == null) {
                    return "Active tasks on my todolist";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_ACTIVETASKSONMYTODOLIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fiscal budget completion.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET158CUSTOMERAPPROVAL_TEXTBLOCK_FISCALBUDGETCOMPLETION {
            get {
                if (Translations == null) {
                    return "Fiscal budget completion";
                }
                return Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET158CUSTOMERAPPROVAL_TEXTBLOCK_FISCALBUDGE" +
                    "TCOMPLETION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to total.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET158CUSTOMERAPPROVAL_WBDECIMALCOLUMN_TOTAL {
            get {
                if (Translations == null) {
                    return "total";
                }
                return Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET158CUSTOMERAPPROVAL_WBDECIMALCOLUMN_TOTAL" +
                    ""];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejected by.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET158CUSTOMERAPPROVAL_WBTEXTCOLUMN_REJECTEDBY {
            get {
                if (Translations == null) {
                    return "Rejected by";
                }
                return Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET158CUSTOMERAPPROVAL_WBTEXTCOLUMN_REJECTED" +
                    "BY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reject comment.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET158CUSTOMERAPPROVAL_WBTEXTCOLUMN_REJECTCOMMENT {
            get {
                if (Translations == null) {
                    return "Reject comment";
                }
                return Translations["IDS_VIEWS_FINANCE_BUDGETING_DIMENSIONBUDGET158CUSTOMERAPPROVAL_WBTEXTCOLUMN_REJECTCOM" +
                    "MENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_WBBUTTON_CALCULATE {
            get {
                if (Translations == null) {
                    return "Calculate";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_WBBUTTON_CALCULATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email invoicing.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_EMAILINVOICING {
            get {
                if (Translations == null) {
                    return "Email invoicing";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_EMAILINVOICING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEMPLATECOLUMN_FILE {
            get {
                if (Translations == null) {
                    return "File";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEMPLATECOLU" +
                    "MN_FILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency realised gain and loss.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_TEXTBLOCK_CURRENCYREALISEDGAINANDLO {
            get {
                if (Translations == null) {
                    return "Currency realised gain and loss";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_TEXTBLOCK_CURRENCYREA" +
                    "LISEDGAINANDLO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBBUTTON_CREATENEW {
            get {
                if (Translations == null) {
                    return "Create new";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBBUTTON_CREATENEW"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBBUTTON_CALCULATE {
            get {
                if (Translations == null) {
                    return "Calculate";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBBUTTON_CALCULATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel or revert.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBBUTTON_CANCELORREVERT {
            get {
                if (Translations == null) {
                    return "Cancel or revert";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBBUTTON_CANCELORRE" +
                    "VERT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finalize.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBBUTTON_FINALIZE {
            get {
                if (Translations == null) {
                    return "Finalize";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBBUTTON_FINALIZE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created by.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN_CREATEDBY {
            get {
                if (Translations == null) {
                    return "Created by";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN_" +
                    "CREATEDBY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDATEPICKERCOLUMN_CREATED {
            get {
                if (Translations == null) {
                    return "Created";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDATEPICKERCOLUMN_C" +
                    "REATED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN_TYPE {
            get {
                if (Translations == null) {
                    return "Type";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN" +
                    "_TYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN_STATUS {
            get {
                if (Translations == null) {
                    return "Status";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN" +
                    "_STATUS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Journal no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_JOURNALNO {
            get {
                if (Translations == null) {
                    return "Journal no";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_JOURNAL" +
                    "NO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posting group.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN_POSTINGGROUP {
            get {
                if (Translations == null) {
                    return "Posting group";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN" +
                    "_POSTINGGROUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reporting group.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN_REPORTINGGROUP {
            get {
                if (Translations == null) {
                    return "Reporting group";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN" +
                    "_REPORTINGGROUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN_CURRENCY {
            get {
                if (Translations == null) {
                    return "Currency";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN" +
                    "_CURRENCY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Per date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDATEPICKERCOLUMN_PERDATE {
            get {
                if (Translations == null) {
                    return "Per date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDATEPICKERCOLUMN_" +
                    "PERDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finalized by.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN_FINALIZEDBY {
            get {
                if (Translations == null) {
                    return "Finalized by";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN" +
                    "_FINALIZEDBY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finalized.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDATEPICKERCOLUMN_FINALIZED {
            get {
                if (Translations == null) {
                    return "Finalized";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDATEPICKERCOLUMN_F" +
                    "INALIZED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reverted by.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN_REVERTEDBY {
            get {
                if (Translations == null) {
                    return "Reverted by";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBAUTOCOMPLETECOLUMN" +
                    "_REVERTEDBY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reverted.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDATEPICKERCOLUMN_REVERTED {
            get {
                if (Translations == null) {
                    return "Reverted";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBDATEPICKERCOLUMN_R" +
                    "EVERTED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reverted journal no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_REVERTEDJOURNALNO {
            get {
                if (Translations == null) {
                    return "Reverted journal no";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_REVERT" +
                    "EDJOURNALNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Knapper eller vis selected items header (hvis den har nogle).
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_TEXTBLOCK_KNAPPERELLERVISSELECTEDIT {
            get {
                if (Translations == null) {
                    return "Knapper eller vis selected items header (hvis den har nogle)";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_TEXTBLOCK_KNAPPERELL" +
                    "ERVISSELECTEDIT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Renewal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_RENEWAL {
            get {
                if (Translations == null) {
                    return "Renewal";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_RENEWAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show resource customer.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SHOWRESOURCECUSTOMERDLG_WBCHILDWINDOW_SHOWRESOURCECUSTOMER {
            get {
                if (Translations == null) {
                    return "Show resource customer";
                }
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SHOWRESOURCECUSTOMERDLG_WBCHILDWINDOW_SHOWRESOURCECUST" +
                    "OMER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checked by.
        /// </summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_WBTEXTCOLUMN_CHECKEDBY {
            get {
                if (Translations == null) {
                    return "Checked by";
                }
                return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_WBTEXTCOLUMN_CHECKEDBY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checked date.
        /// </summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_WBDATEPICKERCOLUMN_CHECKEDDATE {
            get {
                if (Translations == null) {
                    return "Checked date";
                }
                return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_WBDATEPICKERCOLUMN_CHECKEDDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External comments.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_COMMENTINVOICE_RADIOBUTTON_EXTERNALCOMMENTS {
            get {
                if (Translations == null) {
                    return "External comments";
                }
                return Translations["IDS_VIEWS_INVOICE_COMMENTINVOICE_RADIOBUTTON_EXTERNALCOMMENTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal comment.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_COMMENTINVOICE_RADIOBUTTON_INTERNALCOMMENT {
            get {
                if (Translations == null) {
                    return "Internal comment";
                }
                return Translations["IDS_VIEWS_INVOICE_COMMENTINVOICE_RADIOBUTTON_INTERNALCOMMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkBook.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBSTATUSNOTCHANGEDDLG_WBCHILDWINDOW_WORKBOOK {
            get {
                if (Translations == null) {
                    return "WorkBook";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBSTATUSNOTCHANGEDDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The job status could not be changed on the following jobs. Please change their status one at a time..
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBSTATUSNOTCHANGEDDLG_TEXTBLOCK_THEJOBSTATUSCOULDNOTBECHA {
            get {
                if (Translations == null) {
                    return "The job status could not be changed on the following jobs. Please change their status one at" +
                        " a time.";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBSTATUSNOTCHANGEDDLG_TEXTBLOCK_THEJOBSTATUSCOULDNOTBECHA"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add resource.
        /// </summary>
        public static string IDS_ADDRESOURCETASKSCHEDULINGDLG_FLOATABLEWINDOW_ADDRESOURCE {
            get {
                if (Translations == null) {
                    return "Add resource";
                }
                return Translations["IDS_ADDRESOURCETASKSCHEDULINGDLG_FLOATABLEWINDOW_ADDRESOURCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employees.
        /// </summary>
        public static string IDS_ADDRESOURCETASKSCHEDULINGDLG_RADIOBUTTON_EMPLOYEES {
            get {
                if (Translations == null) {
                    return "Employees";
                }
                return Translations["IDS_ADDRESOURCETASKSCHEDULINGDLG_RADIOBUTTON_EMPLOYEES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job related contacts.
        /// </summary>
        public static string IDS_ADDRESOURCETASKSCHEDULINGDLG_RADIOBUTTON_JOBRELATEDCONTACTS {
            get {
                if (Translations == null) {
                    return "Job related contacts";
                }
                return Translations["IDS_ADDRESOURCETASKSCHEDULINGDLG_RADIOBUTTON_JOBRELATEDCONTACTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All contacts.
        /// </summary>
        public static string IDS_ADDRESOURCETASKSCHEDULINGDLG_RADIOBUTTON_ALLCONTACTS {
            get {
                if (Translations == null) {
                    return "All contacts";
                }
                return Translations["IDS_ADDRESOURCETASKSCHEDULINGDLG_RADIOBUTTON_ALLCONTACTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide job team members.
        /// </summary>
        public static string IDS_ADDRESOURCETASKSCHEDULINGDLG_CHECKBOX_HIDEJOBTEAMMEMBERS {
            get {
                if (Translations == null) {
                    return "Hide job team members";
                }
                return Translations["IDS_ADDRESOURCETASKSCHEDULINGDLG_CHECKBOX_HIDEJOBTEAMMEMBERS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To resource (target):.
        /// </summary>
        public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_TORESOURCETARGET {
            get {
                if (Translations == null) {
                    return "To resource (target):";
                }
                return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_TEXTBLOCK_TORESOURCETARGET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is billable.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_WBCHECKBOXCOLUMN_ISBILLABLE {
            get {
                if (Translations == null) {
                    return "Is billable";
                }
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_WBCHECKBOXCOLUMN_ISBILLABLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacation.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_IMAGE_VACATION {
            get {
                if (Translations == null) {
                    return "Vacation";
                }
                return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_IMAGE_VACATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Partial invoicing total:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_PARTIALINVOICINGTOTAL {
            get {
                if (Translations == null) {
                    return "Partial invoicing total:";
                }
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_PARTIALINVOICINGTOTAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settled by partial invoicing total:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_SETTLEDBYPARTIALINVOICING {
            get {
                if (Translations == null) {
                    return "Settled by partial invoicing total:";
                }
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_SETTLEDBYPARTIALINVOICING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjustment total:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_ADJUSTMENTTOTAL {
            get {
                if (Translations == null) {
                    return "Adjustment total:";
                }
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_ADJUSTMENTTOTAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours partial invoicing total:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSPARTIALINVOICINGTOTA {
            get {
                if (Translations == null) {
                    return "Hours partial invoicing total:";
                }
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSPARTIALINVOICINGTOTA"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours settled by partial invoicing total:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSSETTLEDBYPARTIALINVO {
            get {
                if (Translations == null) {
                    return "Hours settled by partial invoicing total:";
                }
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSSETTLEDBYPARTIALINVO"];
            }
        }
    }
}

#pragma warning restore 1591
