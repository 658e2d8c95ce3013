/*
 * Supplies user-interface captions as static read-only string properties on the partial class
 * Strings, and resolves each caption at the moment it is read. Every getter takes the same
 * two-step path. If the shared static Strings.Translations is null, it returns a built-in English
 * literal. Otherwise it indexes Translations with a key literal that repeats the property name. No
 * value is cached, so a caption read before Translations is assigned can differ from one read
 * after; Translations is the only state the properties share, and they can be read in any order.
 */
namespace WorkBook.SharedResources.Language
{
    using System.Resources;
    using System;

    public partial class Strings
    {
        /// <summary>
        /// Each property below repeats this getter shape, so a change to the fallback rule has to
        /// be made in every getter, not in one place. The English literal is returned only when
        /// Translations itself is null. When Translations is set, the indexer result is passed
        /// straight back, with no check for null or empty text and no fallback to the literal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_FIRSTPERIODDATE {
            get {
  
                // Null is the only case that selects the literal: with Translations unset, this
                // getter yields First period date: with its colon, and the caller receives that
                // text unchanged.
                if(Strings.Translations == null) {
                    return "First period date:";
                }
                // The key literal decides which entry is read and is written out separately from
                // the property name. Renaming the property leaves this lookup as it is, while
                // editing the literal changes which entry is fetched.
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_FIRSTPERIODDATE"];  
            }
        }
        
        /// <summary>
        /// Reset caption for the accrual dialog. Its key carries the full view path, so its
        /// translation is held apart from any other key whose English text is also Reset.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_WBBUTTON_RESET {
            get {
  
                // Translations is read again on every access, so setting it at run time changes
                // what the next read of this caption returns.
                if(Strings.Translations == null) {
                    return "Reset";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_WBBUTTON_RESET"];  
            }
        }
        
        /// <summary>
        /// Caption on the debtor basic settings. The creditor basic settings key further down has
        /// the same English fallback, but the two keys are looked up independently and can
        /// translate differently.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_VALIDATIONTYPE {
            get {
  
                if(Strings.Translations == null) {
                    return "Validation type";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_VALIDATIONTYPE"];  
            }
        }
        
        /// <summary>
        /// The finance account list column header uses the same English text, Credit insurance. The
        /// two keys share only that fallback, not the translated value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_CREDITINSURANCE {
            get {
  
                if(Strings.Translations == null) {
                    return "Credit insurance";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_CREDITINSURANCE"];  
            }
        }
        
        /// <summary>
        /// Connected customers label for the debtor-customer association view. The sidebar tab key
        /// that follows has the identical fallback, yet each reads its own entry in Translations.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORCUSTASSOSIATION_TEXTBLOCK_CONNECTEDCUSTOMERS {
            get {
  
                if(Strings.Translations == null) {
                    return "Connected customers";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORCUSTASSOSIATION_TEXTBLOCK_CONNECTEDCUSTOMERS"];  
            }
        }
        
        /// <summary>
        /// Tab header text for the debtor property sidebar. It is a separate key from the
        /// association label above, despite the same English wording.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORPROPERTYSIDEBAR_TABITEM_CONNECTEDCUSTOMERS {
            get {
  
                if(Strings.Translations == null) {
                    return "Connected customers";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORPROPERTYSIDEBAR_TABITEM_CONNECTEDCUSTOMERS"];  
            }
        }
        
        /// <summary>
        /// Header text for a decimal column. The getter supplies only the caption string and plays
        /// no part in the values the column shows.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBDECIMALCOLUMN_CREDITINSURANCE {
            get {
  
                if(Strings.Translations == null) {
                    return "Credit insurance";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_WBDECIMALCOLUMN_CREDITINSURANCE"];  
            }
        }
        
        /// <summary>
        /// Balance header for the account chart, kept under a key of its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDECIMALCOLUMN_BALANCE {
            get {
  
                if(Strings.Translations == null) {
                    return "Balance";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDECIMALCOLUMN_BALANCE"];  
            }
        }
        
        /// <summary>
        /// Creditor counterpart to the debtor validation type caption. The keys differ only in
        /// their control segment, which is all that separates the two lookups.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_VALIDATIONTYPE {
            get {
  
                if(Strings.Translations == null) {
                    return "Validation type";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_VALIDATIONTYPE"];  
            }
        }
        
        /// <summary>
        /// The key ends in RESTRICTTOTHISDIMENSIONVA while the fallback is the full label. The
        /// lookup uses the literal exactly as written, so the entry in Translations must carry that
        /// same ending.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_RESTRICTTOTHISDIMENSIONVA {
            get {
  
                // The fallback already ends with a colon, so the label's punctuation travels with
                // the text. A translated entry brings whatever punctuation it holds.
                if(Strings.Translations == null) {
                    return "Restrict to this dimension value:";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_RESTRICTTOTHISDIMENSIONVA"];  
            }
        }
        
        /// <summary>
        /// Second label of the job dimension multi-update view. Both keys there share their view
        /// segment and differ only in the last part.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_UPDATESPECIFICATION {
            get {
  
                if(Strings.Translations == null) {
                    return "Update specification:";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_UPDATESPECIFICATION"];  
            }
        }
        
        /// <summary>
        /// Column header whose fallback joins two terms with a slash into one caption. The slash is
        /// plain text and not a separator the getter acts on.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_DEBITORCREDITOR {
            get {
  
                if(Strings.Translations == null) {
                    return "Debitor/Creditor";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSS_WBTEXTCOLUMN_DEBITORCREDITOR"];  
            }
        }
        
        /// <summary>
        /// Title of the child window for creating a realised gain/loss entry. While Translations is
        /// null, the window shows the literal below as its title.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_WBCHILDWINDOW_WORKBOOK {
            get {
  
                if(Strings.Translations == null) {
                    return "WorkBook";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_WBCHILDWINDOW_WORKBOOK"];  
            }
        }
        
        /// <summary>
        /// This property and the next four (type, posting group, reporting groups, currency) are
        /// labels of the same create-new view. Their keys differ only in the final segment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_PERDATE {
            get {
  
                if(Strings.Translations == null) {
                    return "Per date";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_PERDATE"];  
            }
        }
        
        /// <summary>
        /// Even a short generic word like Type is looked up under its full view-qualified key, so
        /// it can be translated differently here than in other views.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_TYPE {
            get {
  
                if(Strings.Translations == null) {
                    return "Type";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_TYPE"];  
            }
        }
        
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_POSTINGGROUP {
            get {
  
                if(Strings.Translations == null) {
                    return "Posting group";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_POSTINGGROUP"];  
            }
        }
        
        /// <summary>
        /// The fallback is plural, Reporting groups, while the posting group label above is
        /// singular. Each wording is fixed per key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_REPORTINGGROUPS {
            get {
  
                if(Strings.Translations == null) {
                    return "Reporting groups";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_REPORTINGGROUPS"];  
            }
        }
        
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_CURRENCY {
            get {
  
                if(Strings.Translations == null) {
                    return "Currency";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CURRENCYREALISEDGAINLOSSCREATENEW_TEXTBLOCK_CURRENCY"];  
            }
        }
        
        /// <summary>
        /// Checkbox caption in subscription management. Only the caption text comes from here, not
        /// the checkbox state.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_SHOWREADYFORINVOICE {
            get {
  
                if(Strings.Translations == null) {
                    return "Show ready for invoice";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_SHOWREADYFORINVOICE"];  
            }
        }
        
        /// <summary>
        /// Autocomplete column header on payment proposal lines. The Purpose property that follows
        /// sits on the same grid and differs only in its last key segment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBAUTOCOMPLETECOLUMN_CATEGORY {
            get {
  
                if(Strings.Translations == null) {
                    return "Category";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBAUTOCOMPLETECOLUMN_CATEGORY"];  
            }
        }
        
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBAUTOCOMPLETECOLUMN_PURPOSE {
            get {
  
                if(Strings.Translations == null) {
                    return "Purpose";
                }
                return Strings.Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBAUTOCOMPLETECOLUMN_PURPOSE"];  
            }
        }
        
        /// <summary>
        /// Checkbox caption on the home task list. The segment TASKLIST2 is part of the key literal
        /// and must match the entry exactly.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_ENABLEEXTENDFILTERS {
            get {
  
                if(Strings.Translations == null) {
                    return "Enable extend filters";
                }
                return Strings.Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_ENABLEEXTENDFILTERS"];  
            }
        }
        
        /// <summary>
        /// The key is cut short at HIDETASKSAWAITINGDEPENDEN while the fallback is the whole
        /// phrase. Key and fallback are not tied, so editing the English text needs no change to
        /// the key.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKSAWAITINGDEPENDEN {
            get {
  
                if(Strings.Translations == null) {
                    return "Hide tasks awaiting dependency";
                }
                return Strings.Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETASKSAWAITINGDEPENDEN"];  
            }
        }
        
        /// <summary>
        /// Header for a button-checkbox column in the hours view.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBBUTTONCHECKBOXCOLUMN_BILLABLE {
            get {
  
                if(Strings.Translations == null) {
                    return "Billable";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBBUTTONCHECKBOXCOLUMN_BILLABLE"];  
            }
        }
        
        /// <summary>
        /// Text column header on purchase orders, with a fallback of five words and no trailing
        /// punctuation.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_WBTEXTCOLUMN_EQUALIZEDBYVOUCHERNO {
            get {
  
                if(Strings.Translations == null) {
                    return "Equalized by voucher no";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_WBTEXTCOLUMN_EQUALIZEDBYVOUCHERNO"];  
            }
        }
        
        /// <summary>
        /// Invoice header label. Like the other field labels in this file, its fallback ends with a
        /// colon.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_ATTACHVOUCHERSMETHOD {
            get {
  
                if(Strings.Translations == null) {
                    return "Attach vouchers method:";
                }
                return Strings.Translations["IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_ATTACHVOUCHERSMETHOD"];  
            }
        }
        
        /// <summary>
        /// Child window title whose fallback, at 56 characters, is the longest literal in this
        /// file. A dash separates its two parts.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_JOBEXPENDITURESAFTERINVOICEDATEDLG_WBCHILDWINDOW_INVOICEAPPROVALCHECKEXPEN {
            get {
  
                if(Strings.Translations == null) {
                    return "Invoice approval check - expenditures after invoice date";
                }
                return Strings.Translations["IDS_VIEWS_INVOICE_JOBEXPENDITURESAFTERINVOICEDATEDLG_WBCHILDWINDOW_INVOICEAPPROVALCHECKEXPEN"];  
            }
        }
        
        /// <summary>
        /// Job: label in the same dialog. Because the colon is inside the fallback, any entry for
        /// this key controls its own punctuation.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_JOBEXPENDITURESAFTERINVOICEDATEDLG_TEXTBLOCK_JOB {
            get {
  
                if(Strings.Translations == null) {
                    return "Job:";
                }
                return Strings.Translations["IDS_VIEWS_INVOICE_JOBEXPENDITURESAFTERINVOICEDATEDLG_TEXTBLOCK_JOB"];  
            }
        }
        
        /// <summary>
        /// Button caption in the same dialog. It and the two properties above share the
        /// JOBEXPENDITURESAFTERINVOICEDATEDLG segment.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_JOBEXPENDITURESAFTERINVOICEDATEDLG_WBBUTTON_IGNOREANDAPPROVE {
            get {
  
                if(Strings.Translations == null) {
                    return "Ignore and approve";
                }
                return Strings.Translations["IDS_VIEWS_INVOICE_JOBEXPENDITURESAFTERINVOICEDATEDLG_WBBUTTON_IGNOREANDAPPROVE"];  
            }
        }
        
        /// <summary>
        /// Button caption on the job invoice view.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_JOBINVOICE_WBBUTTON_PRINTMAINANDSUBINVOICES {
            get {
  
                if(Strings.Translations == null) {
                    return "Print main and sub invoices";
                }
                return Strings.Translations["IDS_VIEWS_INVOICE_JOBINVOICE_WBBUTTON_PRINTMAINANDSUBINVOICES"];  
            }
        }
        
        /// <summary>
        /// The four JOBLISTNEW properties here are headers of one grid. Only this one is keyed as a
        /// template column; the other three are keyed as text columns.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBLISTNEW_DATAGRIDTEMPLATECOLUMN_JOBNAME {
            get {
  
                if(Strings.Translations == null) {
                    return "Job name";
                }
                return Strings.Translations["IDS_VIEWS_JOBLIST_JOBLISTNEW_DATAGRIDTEMPLATECOLUMN_JOBNAME"];  
            }
        }
        
        public static string IDS_VIEWS_JOBLIST_JOBLISTNEW_DATAGRIDTEXTCOLUMN_ACTIVETASK {
            get {
  
                if(Strings.Translations == null) {
                    return "Active task";
                }
                return Strings.Translations["IDS_VIEWS_JOBLIST_JOBLISTNEW_DATAGRIDTEXTCOLUMN_ACTIVETASK"];  
            }
        }
        
        public static string IDS_VIEWS_JOBLIST_JOBLISTNEW_DATAGRIDTEXTCOLUMN_TASKSTART {
            get {
  
                if(Strings.Translations == null) {
                    return "Task start";
                }
                return Strings.Translations["IDS_VIEWS_JOBLIST_JOBLISTNEW_DATAGRIDTEXTCOLUMN_TASKSTART"];  
            }
        }
        
        public static string IDS_VIEWS_JOBLIST_JOBLISTNEW_DATAGRIDTEXTCOLUMN_TASKEND {
            get {
  
                if(Strings.Translations == null) {
                    return "Task end";
                }
                return Strings.Translations["IDS_VIEWS_JOBLIST_JOBLISTNEW_DATAGRIDTEXTCOLUMN_TASKEND"];  
            }
        }
        
        /// <summary>
        /// Copy task briefing also appears as a fallback under the STATUS_JOBADDCOPY key below. The
        /// two keys read different entries, so their translations can diverge.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_CHECKBOX_COPYTASKBRIEFING {
            get {
  
                if(Strings.Translations == null) {
                    return "Copy task briefing";
                }
                return Strings.Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXCOPYANOTHERJOB_CHECKBOX_COPYTASKBRIEFING"];  
            }
        }
        
        /// <summary>
        /// The three JOBADDCOPY checkboxes each have their own key. Briefing and Copy task briefing
        /// are distinct keys even though one wording contains the other.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_BRIEFING {
            get {
  
                if(Strings.Translations == null) {
                    return "Briefing";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_BRIEFING"];  
            }
        }
        
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_COPYTASKBRIEFING {
            get {
  
                if(Strings.Translations == null) {
                    return "Copy task briefing";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_COPYTASKBRIEFING"];  
            }
        }
        
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_JOBFOLDERCONFIGURATION {
            get {
  
                if(Strings.Translations == null) {
                    return "Job folder configuration";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_JOBFOLDERCONFIGURATION"];  
            }
        }
        
        /// <summary>
        /// Associated pipeline header for the activity follow-up list. The activities tab key that
        /// follows has the same fallback but reads a separate entry.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_WBAUTOCOMPLETECOLUMN_ASSOCIATEDPIPELINE {
            get {
  
                if(Strings.Translations == null) {
                    return "Associated pipeline";
                }
                return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_WBAUTOCOMPLETECOLUMN_ASSOCIATEDPIPELINE"];  
            }
        }
        
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBAUTOCOMPLETECOLUMN_ASSOCIATEDPIPELINE {
            get {
  
                if(Strings.Translations == null) {
                    return "Associated pipeline";
                }
                return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBAUTOCOMPLETECOLUMN_ASSOCIATEDPIPELINE"];  
            }
        }
        
        /// <summary>
        /// Label in the summary forecast of pipeline reporting.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TEXTBLOCK_SHOWPLANNEDAMOUNT {
            get {
  
                if(Strings.Translations == null) {
                    return "Show planned amount";
                }
                return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TEXTBLOCK_SHOWPLANNEDAMOUNT"];  
            }
        }
        
        /// <summary>
        /// The folder segment SELVOVO is spelled that way in every key of this area and must
        /// be kept that way.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_COPYCOMPANYACCESSFROM {
            // The fallback keeps a trailing space after the colon, so it is 26 characters long,
            // and the space is part of the text the caller receives while Translations is null.
            get {
  
                if(Strings.Translations == null) {
                    return "Copy company access from: ";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_COPYCOMPANYACCESSFROM"];  
            }
        }
        
        /// <summary>
        /// The fallback is a full sentence ending in a full stop, unlike the short captions
        /// elsewhere. A translated entry decides its own sentence form.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_CONTACTMOVEDLG_CHECKBOX_ALSOMOVERESOURCEACTIVITIE {
            get {
  
                if(Strings.Translations == null) {
                    return "Also move resource activities related to this contact.";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_CONTACTMOVEDLG_CHECKBOX_ALSOMOVERESOURCEACTIVITIE"];  
            }
        }
        
        /// <summary>
        /// Child window title whose fallback is the single token ReactivateCust, with no spaces.
        /// While Translations is null the title shows exactly that.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_WBCHILDWINDOW_REACTIVATECUST {
            get {
  
                if(Strings.Translations == null) {
                    return "ReactivateCust";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_WBCHILDWINDOW_REACTIVATECUST"];  
            }
        }
        
        /// <summary>
        /// The REACTIVATECUST checkboxes, text block and buttons from here on all share one view
        /// segment and differ only in their last two key parts.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_CHECKBOX_ENABLEONEMPLOYESCUSTOMERL {
            get {
  
                if(Strings.Translations == null) {
                    return "Enable on employes customer list";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_CHECKBOX_ENABLEONEMPLOYESCUSTOMERL"];  
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_CHECKBOX_ENABLEONALLPRICELISTS {
            get {
  
                if(Strings.Translations == null) {
                    return "Enable on all pricelists";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_CHECKBOX_ENABLEONALLPRICELISTS"];  
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_TEXTBLOCK_NEWJOBMETHOD {
            get {
  
                if(Strings.Translations == null) {
                    return "New job method";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_TEXTBLOCK_NEWJOBMETHOD"];  
            }
        }
        
        /// <summary>
        /// Cancel and OK captions scoped to the reactivate dialog. They translate apart from any
        /// other Cancel or OK key in the program.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_BUTTON_CANCEL {
            get {
  
                if(Strings.Translations == null) {
                    return "Cancel";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_BUTTON_CANCEL"];  
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_BUTTON_OK {
            get {
  
                if(Strings.Translations == null) {
                    return "OK";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_REACTIVATECUST_BUTTON_OK"];  
            }
        }
        
        /// <summary>
        /// Menu item caption on the resource list. The slash in the fallback is literal text.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_MENUITEM_SHOWHIDEEXTENDEDSEARCH {
            get {
  
                if(Strings.Translations == null) {
                    return "Show/hide extended search";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_MENUITEM_SHOWHIDEEXTENDEDSEARCH"];  
            }
        }
        
        /// <summary>
        /// Checkbox captions for the resource list. This one and the next have separate keys and
        /// independent fallbacks.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_CHECKBOX_HIDEINTERNALCLIENTS {
            get {
  
                if(Strings.Translations == null) {
                    return "Hide internal clients";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_CHECKBOX_HIDEINTERNALCLIENTS"];  
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_CHECKBOX_SHOWDISABLEDCONTACTS {
            get {
  
                if(Strings.Translations == null) {
                    return "Show disabled contacts";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_CHECKBOX_SHOWDISABLEDCONTACTS"];  
            }
        }
        
        /// <summary>
        /// Label on the capacity status graph.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_TEXTBLOCK_CAPACITYBOOKINGLEVEL {
            get {
  
                if(Strings.Translations == null) {
                    return "Capacity booking level";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_TEXTBLOCK_CAPACITYBOOKINGLEVEL"];  
            }
        }
        
        /// <summary>
        /// The key ends in INCLUDEEXTERNALCALENDERAP, and the entry in Translations has to match
        /// that literal as written.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_CHECKBOX_INCLUDEEXTERNALCALENDERAP {
            get {
  
                if(Strings.Translations == null) {
                    return "Include external calender appointments";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_CHECKBOX_INCLUDEEXTERNALCALENDERAP"];  
            }
        }
        
        /// <summary>
        /// Expand all and the Collapse all property below are a pair of menu items on the Gantt
        /// view, each looked up under its own key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_EXPANDALL {
            get {
  
                if(Strings.Translations == null) {
                    return "Expand all";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_EXPANDALL"];  
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_COLLAPSEALL {
            get {
  
                if(Strings.Translations == null) {
                    return "Collapse all";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_COLLAPSEALL"];  
            }
        }
        
        /// <summary>
        /// Checkbox caption on the task matrix page. The key is cut short while the fallback gives
        /// the full phrase.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_CHECKBOX_HIDETASKWITHOUTHOURBOOKIN {
            get {
  
                if(Strings.Translations == null) {
                    return "Hide task without hour booking in the period";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_CHECKBOX_HIDETASKWITHOUTHOURBOOKIN"];  
            }
        }
        
        /// <summary>
        /// Phase column header on the task matrix page.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBTEXTCOLUMN_PHASE {
            get {
  
                if(Strings.Translations == null) {
                    return "Phase";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBTEXTCOLUMN_PHASE"];  
            }
        }
        
        /// <summary>
        /// Title of the add-location dialog. The six properties after it are this dialog's labels
        /// and radio buttons, all under the ADDLOCATIONDLG segment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_WBCHILDWINDOW_ADDLOCATION {
            get {
  
                if(Strings.Translations == null) {
                    return "Add location";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_WBCHILDWINDOW_ADDLOCATION"];  
            }
        }
        
        /// <summary>
        /// The fallback includes an abbreviation stop and a colon. The Loc. B: key below follows
        /// the same form and differs only in its letter.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_TEXTBLOCK_LOCA {
            get {
  
                if(Strings.Translations == null) {
                    return "Loc. A:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_TEXTBLOCK_LOCA"];  
            }
        }
        
        public static string IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_TEXTBLOCK_LOCB {
            get {
  
                if(Strings.Translations == null) {
                    return "Loc. B:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_TEXTBLOCK_LOCB"];  
            }
        }
        
        /// <summary>
        /// The label names both units with a slash. The Km and Mile radio captions that follow are
        /// two further keys, so the unit choice involves three lookups in all.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_TEXTBLOCK_KMMILE {
            get {
  
                if(Strings.Translations == null) {
                    return "Km/Mile:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_TEXTBLOCK_KMMILE"];  
            }
        }
        
        /// <summary>
        /// Km radio caption. Mile has its own key below, so each option needs its own entry to be
        /// translated.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_RADIOBUTTON_KM {
            get {
  
                if(Strings.Translations == null) {
                    return "Km";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_RADIOBUTTON_KM"];  
            }
        }
        
        public static string IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_RADIOBUTTON_MILE {
            get {
  
                if(Strings.Translations == null) {
                    return "Mile";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_RADIOBUTTON_MILE"];  
            }
        }
        
        /// <summary>
        /// Distance label in the same dialog, ending with a colon like the other labels there.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_TEXTBLOCK_DISTANCE {
            get {
  
                if(Strings.Translations == null) {
                    return "Distance:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_ADDLOCATIONDLG_TEXTBLOCK_DISTANCE"];  
            }
        }
        
        /// <summary>
        /// Caption whose fallback capitalises each word, unlike most fallbacks in this file. The
        /// getter returns the casing exactly as the literal has it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATEACTIVEJOBFOLDERS {
            get {
  
                if(Strings.Translations == null) {
                    return "Generate Active Job Folders";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_DOCUMENT_CREATEDOCUMENTFOLDERS_TEXTBLOCK_GENERATEACTIVEJOBFOLDERS"];  
            }
        }
        
        /// <summary>
        /// First of seven decimal-column headers for the absence and holiday settings grid. Each
        /// header has its own key, so the headers can be translated one by one.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_SICKLEAVE {
            get {
  
                if(Strings.Translations == null) {
                    return "Sick leave";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_SICKLEAVE"];  
            }
        }
        
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_USEDEARNED {
            get {
  
                if(Strings.Translations == null) {
                    return "Used earned";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_USEDEARNED"];  
            }
        }
        
        /// <summary>
        /// Balance earned pairs with the Used earned header above. Each is its own lookup, and
        /// neither getter derives anything from the other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_BALANCEEARNED {
            get {
  
                if(Strings.Translations == null) {
                    return "Balance earned";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_BALANCEEARNED"];  
            }
        }
        
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_USEDLEAVE {
            get {
  
                if(Strings.Translations == null) {
                    return "Used leave";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_USEDLEAVE"];  
            }
        }
        
        /// <summary>
        /// Balance leave pairs with the Used leave header above. As with the earned columns, only
        /// the caption text is supplied here.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_BALANCELEAVE {
            get {
  
                if(Strings.Translations == null) {
                    return "Balance leave";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_BALANCELEAVE"];  
            }
        }
        
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_SICKLEAVEUSED {
            get {
  
                if(Strings.Translations == null) {
                    return "Sick leave used";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_SICKLEAVEUSED"];  
            }
        }
        
        /// <summary>
        /// Last header of the absence and holiday grid and the last property in this part of the
        /// class. It follows the same null-check-then-lookup path as the rest.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_SICKLEAVEBALANCE {
            get {
  
                if(Strings.Translations == null) {
                    return "Sick leave balance";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_WBDECIMALCOLUMN_SICKLEAVEBALANCE"];  
            }
        }
    }
}
