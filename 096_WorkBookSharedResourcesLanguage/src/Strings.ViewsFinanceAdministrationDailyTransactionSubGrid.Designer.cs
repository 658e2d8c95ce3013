namespace WorkBook.SharedResources.Language {
    using System.Collections.Generic;
    using System.Diagnostics;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings
    {

        /// <summary>
        ///   Looks up a localized string similar to Is billable.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_IMAGE_ISBILLABLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Is billable";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_IMAGE_ISBILLABLE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approver role.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBTEXTCOLUMN_APPROVERROLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Approver role";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBTEXTCOLUMN_APPROVERROLE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task booking and time sheet details.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_TASKBOOKINGANDTIMESHEETDE
        {
            get
            {
                if (Translations == null)
                {
                    return "Task booking and time sheet details";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_TASKBOOKINGANDTIMESHEETDE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_MAIN
        {
            get
            {
                if (Translations == null)
                {
                    return "Main";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_MAIN"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correction type.
        /// </summary>
        public static string IDS_COLUMNHEADER_CORRECTIONTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Correction type";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_CORRECTIONTYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correction date.
        /// </summary>
        public static string IDS_COLUMNHEADER_CORRECTIONDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Correction date";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_CORRECTIONDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correction job.
        /// </summary>
        public static string IDS_COLUMNHEADER_CORRECTIONJOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Correction job";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_CORRECTIONJOB"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correction done by.
        /// </summary>
        public static string IDS_COLUMNHEADER_CORRECTIONDONEBY
        {
            get
            {
                if (Translations == null)
                {
                    return "Correction done by";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_CORRECTIONDONEBY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correction note.
        /// </summary>
        public static string IDS_COLUMNHEADER_CORRECTIONNOTE
        {
            get
            {
                if (Translations == null)
                {
                    return "Correction note";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_CORRECTIONNOTE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JobStatusText.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBSTATUSTEXT
        {
            get
            {
                if (Translations == null)
                {
                    return "JobStatusText";
                }
                else
                {
                    return Translations["IDS_COLUMNHEADER_JOBSTATUSTEXT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to account statement.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBDECIMALCOLUMN_GOTOACCOUNTSTATMENT
        {
            get
            {
                if (Translations == null)
                {
                    return "Go to account statement";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_WBDECIMALCOLUMN_GOTOACCOUNTSTATMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It's not allowed to enter negative hours (System variable no. 541).
        /// </summary>
        public static string IDS_TIMEREGISTRATION_NEGATIVEHOURSNOTALLOWED
        {
            get
            {
                if (Translations == null)
                {
                    return "It's not allowed to enter negative hours (System variable no. 541)";
                }
                else
                {
                    return Translations["IDS_TIMEREGISTRATION_NEGATIVEHOURSNOTALLOWED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop timer.
        /// </summary>
        public static string IDS_CONTROLS_TRAFFICLIGHTDLG_WBCHILDWINDOW_STOPTIMER
        {
            get
            {
                if (Translations == null)
                {
                    return "Stop timer";
                }
                else
                {
                    return Translations["IDS_CONTROLS_TRAFFICLIGHTDLG_WBCHILDWINDOW_STOPTIMER"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External description:.
        /// </summary>
        public static string IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_PUBLICDESCRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "External description:";
                }
                else
                {
                    return Translations["IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_PUBLICDESCRIPTION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal description:.
        /// </summary>
        public static string IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_INTERNALDESCRPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Internal description:";
                }
                else
                {
                    return Translations["IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_INTERNALDESCRPTION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous entry on this task today:.
        /// </summary>
        public static string IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_PREVIOUSENTRYONTHISTASKTO
        {
            get
            {
                if (Translations == null)
                {
                    return "Previous entry on this task today:";
                }
                else
                {
                    return Translations["IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_PREVIOUSENTRYONTHISTASKTO"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time hours:.
        /// </summary>
        public static string IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_TIMEHOURS
        {
            get
            {
                if (Translations == null)
                {
                    return "Time hours:";
                }
                else
                {
                    return Translations["IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_TIMEHOURS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_CLOSE
        {
            get
            {
                if (Translations == null)
                {
                    return "Close";
                }
                else
                {
                    return Translations["IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_CLOSE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait....
        /// </summary>
        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_PLEASEWAIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Please wait...";
                }
                else
                {
                    return Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_PLEASEWAIT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to News.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_EBNEWSWIDGET_TABITEM_NEWS
        {
            get
            {
                if (Translations == null)
                {
                    return "News";
                }
                else
                {
                    return Translations["IDS_CONTROLS_WBWIDGETS_EBNEWSWIDGET_TABITEM_NEWS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Side9.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_EBNEWSWIDGET_TABITEM_SIDE9
        {
            get
            {
                if (Translations == null)
                {
                    return "Side9";
                }
                else
                {
                    return Translations["IDS_CONTROLS_WBWIDGETS_EBNEWSWIDGET_TABITEM_SIDE9"];
                }
            }
        }
        
        public static string IDS_VIEWS_VERSIONCHECKFAILED_CHILDWINDOW_WORKBOOKWOUPS
        {
            get
            {
                if (Translations == null)
                {
                    return "";
                }
                else
                {
                    return Translations["IDS_VIEWS_VERSIONCHECKFAILED_CHILDWINDOW_WORKBOOKWOUPS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor Allowed Zero Pricefactor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLELIST_WBCHECKBOXCOLUMN_CREDITORALLOWEDZEROPRICEF
        {
            get
            {
                if (Translations == null)
                {
                    return "Creditor Allowed Zero Pricefactor";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLELIST_WBCHECKBOXCOLUMN_CREDITORALLOWEDZEROPRICEF"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher details.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_VOUCHERDETAILS
        {
            get
            {
                if (Translations == null)
                {
                    return "Voucher details";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_VOUCHERDETAILS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to P. date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDATEPICKERCOLUMN_PDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "P. date";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDATEPICKERCOLUMN_PDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_VOUCHERNO
        {
            get
            {
                if (Translations == null)
                {
                    return "Voucher no.";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_VOUCHERNO"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V. date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDATEPICKERCOLUMN_VDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "V. date";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDATEPICKERCOLUMN_VDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_ACCOUNTNO
        {
            get
            {
                if (Translations == null)
                {
                    return "Account no.";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_ACCOUNTNO"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_ACCOUNTNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Account name";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_ACCOUNTNAME"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDECIMALCOLUMN_DEBIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Debit";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDECIMALCOLUMN_DEBIT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDECIMALCOLUMN_CREDIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Credit";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDECIMALCOLUMN_CREDIT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Curr..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_CURR
        {
            get
            {
                if (Translations == null)
                {
                    return "Curr.";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_CURR"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Curr. amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDECIMALCOLUMN_CURRAMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Curr. amount";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBDECIMALCOLUMN_CURRAMOUNT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origin.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_ORIGIN
        {
            get
            {
                if (Translations == null)
                {
                    return "Origin";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_ORIGIN"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posting text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_POSTINGTEXT
        {
            get
            {
                if (Translations == null)
                {
                    return "Posting text";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_WBTEXTCOLUMN_POSTINGTEXT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher details Summerized.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_VOUCHERDETAILSSUMMERIZED
        {
            get
            {
                if (Translations == null)
                {
                    return "Voucher details Summerized";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_VOUCHERDETAILSSUMMERIZED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher details.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_VOUCHERDETAILS
        {
            get
            {
                if (Translations == null)
                {
                    return "Voucher details";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_VOUCHERDETAILS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to P. date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDATEPICKERCOLUMN_PDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "P. date";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDATEPICKERCOLUMN_PDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_VOUCHERNO
        {
            get
            {
                if (Translations == null)
                {
                    return "Voucher no.";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_VOUCHERNO"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V. date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDATEPICKERCOLUMN_VDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "V. date";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDATEPICKERCOLUMN_VDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ACCOUNTNO
        {
            get
            {
                if (Translations == null)
                {
                    return "Account no.";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ACCOUNTNO"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ACCOUNTNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Account name";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ACCOUNTNAME"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDECIMALCOLUMN_DEBIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Debit";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDECIMALCOLUMN_DEBIT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDECIMALCOLUMN_CREDIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Credit";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDECIMALCOLUMN_CREDIT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Curr..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CURR
        {
            get
            {
                if (Translations == null)
                {
                    return "Curr.";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_CURR"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Curr. amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDECIMALCOLUMN_CURRAMOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Curr. amount";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBDECIMALCOLUMN_CURRAMOUNT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origin.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ORIGIN
        {
            get
            {
                if (Translations == null)
                {
                    return "Origin";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_ORIGIN"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posting text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_POSTINGTEXT
        {
            get
            {
                if (Translations == null)
                {
                    return "Posting text";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_WBTEXTCOLUMN_POSTINGTEXT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher details Summerized.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_VOUCHERDETAILSSUMMERIZED
        {
            get
            {
                if (Translations == null)
                {
                    return "Voucher details Summerized";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TEXTBLOCK_VOUCHERDETAILSSUMMERIZED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor allowed zero pricefactor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_CREDITORALLOWEDZEROPRICEF
        {
            get
            {
                if (Translations == null)
                {
                    return "Creditor allowed zero pricefactor";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_CREDITORALLOWEDZEROPRICEF"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new dimension.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_ADDNEWDIMESIONDLG_CHILDWINDOW_ADDNEWDIMENSION
        {
            get
            {
                if (Translations == null)
                {
                    return "Add new dimension";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_ADDNEWDIMESIONDLG_CHILDWINDOW_ADDNEWDIMENSION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consentrate subscription lines.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CONSENTRATESUBSCRIPTIONLI
        {
            get
            {
                if (Translations == null)
                {
                    return "Consentrate subscription lines";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CONSENTRATESUBSCRIPTIONLI"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected resource:.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_SELECTEDRESOURCE
        {
            get
            {
                if (Translations == null)
                {
                    return "Selected resource:";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_SELECTEDRESOURCE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task list.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_TASKLIST
        {
            get
            {
                if (Translations == null)
                {
                    return "Task list";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_TASKLIST"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Follow-up.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_FOLLOWUP
        {
            get
            {
                if (Translations == null)
                {
                    return "Follow-up";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_FOLLOWUP"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streams.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_STREAMS
        {
            get
            {
                if (Translations == null)
                {
                    return "Streams";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_STREAMS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My business.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_MYBUSINESS
        {
            get
            {
                if (Translations == null)
                {
                    return "My business";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_TEXTBLOCK_MYBUSINESS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change datagrid settings.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_CHANGEDATAGRIDSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Change datagrid settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_CHANGEDATAGRIDSETTINGS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new task.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_CREATENEWTASK
        {
            get
            {
                if (Translations == null)
                {
                    return "Create new task";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_CREATENEWTASK"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open sidebar.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_OPENSIDEBAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Open sidebar";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_OPENSIDEBAR"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task and job.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_DATAGRIDTEMPLATECOLUMN_TASKANDJOB
        {
            get
            {
                if (Translations == null)
                {
                    return "Task and job";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_DATAGRIDTEMPLATECOLUMN_TASKANDJOB"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional options.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_ADDITIONALOPTIONS
        {
            get
            {
                if (Translations == null)
                {
                    return "Additional options";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_ADDITIONALOPTIONS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task briefing.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_BRIEFINGCTRL_RADIOBUTTON_TASKBRIEFING
        {
            get
            {
                if (Translations == null)
                {
                    return "Task briefing";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_BRIEFINGCTRL_RADIOBUTTON_TASKBRIEFING"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job status briefing.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_BRIEFINGCTRL_RADIOBUTTON_JOBBRIEFING
        {
            get
            {
                if (Translations == null)
                {
                    return "Job status briefing";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_BRIEFINGCTRL_RADIOBUTTON_JOBBRIEFING"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job decription.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_BRIEFINGCTRL_RADIOBUTTON_JOBDECRIPTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Job decription";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_BRIEFINGCTRL_RADIOBUTTON_JOBDECRIPTION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Briefings.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_BRIEFINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Briefings";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_BRIEFINGS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_STREAM
        {
            get
            {
                if (Translations == null)
                {
                    return "Stream";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_STREAM"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timereg.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_TIMEREG
        {
            get
            {
                if (Translations == null)
                {
                    return "Timereg";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_TIMEREG"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time registration.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_TIMEREGISTRAION
        {
            get
            {
                if (Translations == null)
                {
                    return "Time registration";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_TIMEREGISTRAION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documents.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_DOCUMENTS
        {
            get
            {
                if (Translations == null)
                {
                    return "Documents";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_DOCUMENTS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task settings.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_TASKSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Task settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_SIMPLETASKVIEWSIDEBAR_TABITEM_TASKSETTINGS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to a sample user name.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_ALLANTIMHANSEN
        {
            get
            {
                if (Translations == null)
                {
                    return "Jane Example";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_JANEEXAMPLE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entered:.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_ENTERED
        {
            get
            {
                if (Translations == null)
                {
                    return "Entered:";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_ENTERED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hour(s).
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_HOURS
        {
            get
            {
                if (Translations == null)
                {
                    return "Hour(s)";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_HOURS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to on date.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_ONDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "on date";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_ONDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ext. desc:.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_EXTDECR
        {
            get
            {
                if (Translations == null)
                {
                    return "Ext. desc:";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_EXTDECR"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trolololololo.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_TROLOLOLOLOLO
        {
            get
            {
                if (Translations == null)
                {
                    return "Trolololololo";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_TROLOLOLOLOLO"];
                }
            }
        }
    }
}
