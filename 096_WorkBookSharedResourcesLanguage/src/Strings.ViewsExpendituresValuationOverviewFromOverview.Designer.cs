namespace WorkBook.SharedResources.Language {
    using System;
    using System.Diagnostics;

    /// <summary>
    ///   A strongly typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Voucher no.:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_TEXTBLOCK_VOUCHERNO{
            get {
                if(Translations==null){
                    return "Voucher no.:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_TEXTBLOCK_VOUCHERNO"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_TEXTBLOCK_CREDITOR{
            get {
                if(Translations==null){
                    return "Creditor:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_TEXTBLOCK_CREDITOR"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_TEXTBLOCK_AMOUNT{
            get {
                if(Translations==null){
                    return "Amount.:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_TEXTBLOCK_AMOUNT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment.:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_TEXTBLOCK_COMMENT{
            get {
                if(Translations==null){
                    return "Comment.:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_TEXTBLOCK_COMMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job dimension update.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_JOBDIMENSIONUPDATE{
            get {
                if(Translations==null){
                    return "Job dimension update";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_JOBDIMENSIONUPDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From job close date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_FROMJOBCLOSEDATE{
            get {
                if(Translations==null){
                    return "From job close date";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_FROMJOBCLOSEDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To job close date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_TOJOBCLOSEDATE{
            get {
                if(Translations==null){
                    return "To job close date";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_TOJOBCLOSEDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include jobs with status:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_INCLUDEJOBSWITHSTATUS{
            get {
                if(Translations==null){
                    return "Include jobs with status:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_INCLUDEJOBSWITHSTATUS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restrict update to dimension:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_RESTRICTUPDATETODIMENSION{
            get {
                if(Translations==null){
                    return "Restrict update to dimension:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_RESTRICTUPDATETODIMENSION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimension.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_DIMENSION{
            get {
                if(Translations==null){
                    return "Dimension";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_DIMENSION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set specific dimension value:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_SETSPECIFICDIMENSIONVALUE{
            get {
                if(Translations==null){
                    return "Set specific dimension value:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_SETSPECIFICDIMENSIONVALUE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimension value:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_DIMENSIONVALUE{
            get {
                if(Translations==null){
                    return "Dimension value:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_DIMENSIONVALUE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overwrite existing dimension value on job.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_OVERWRITEEXISTINGDIMENSIO{
            get {
                if(Translations==null){
                    return "Overwrite existing dimension value on job";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_OVERWRITEEXISTINGDIMENSIO"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimension type:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_ADDNEWDIMESIONDLG_TEXTBLOCK_DIMENSIONTYPE{
            get {
                if(Translations==null){
                    return "Dimension type:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_ADDNEWDIMESIONDLG_TEXTBLOCK_DIMENSIONTYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new dimension.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_ADDNEWDIMESIONINSETUPDLG_CHILDWINDOW_ADDNEWDIMENSION{
            get {
                if(Translations==null){
                    return "Add new dimension";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_ADDNEWDIMESIONINSETUPDLG_CHILDWINDOW_ADDNEWDIMENSION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimension type:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_ADDNEWDIMESIONINSETUPDLG_TEXTBLOCK_DIMENSIONTYPE{
            get {
                if(Translations==null){
                    return "Dimension type:";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_ADDNEWDIMESIONINSETUPDLG_TEXTBLOCK_DIMENSIONTYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDECIMALCOLUMN_AMOUNT{
            get {
                if(Translations==null){
                    return "Amount";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDECIMALCOLUMN_AMOUNT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change dimension.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONMANAGEMENTCHANGEDIMENSIONDLG_CHILDWINDOW_CHANGEDIMENSION{
            get {
                if(Translations==null){
                    return "Change dimension";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONMANAGEMENTCHANGEDIMENSIONDLG_CHILDWINDOW_CHANGEDIMENSION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONMANAGEMENTCHANGEDIMENSIONDLG_BUTTON_CANCEL{
            get {
                if(Translations==null){
                    return "Cancel";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONMANAGEMENTCHANGEDIMENSIONDLG_BUTTON_CANCEL"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONMANAGEMENTCHANGEDIMENSIONDLG_BUTTON_OK{
            get {
                if(Translations==null){
                    return "OK";
                }
                else{
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBSCRIPTIONMANAGEMENTCHANGEDIMENSIONDLG_BUTTON_OK"];
                }
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Stop timer.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_STOPTIMER{
            get {
                if(Translations==null){
                    return "Stop timer";
                }
                else{
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_STOPTIMER"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time entries on current task.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_TEXTBLOCK_TIMEENTRIESONCURRENTTASK{
            get {
                if(Translations==null){
                    return "Time entries on current task";
                }
                else{
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_TEXTBLOCK_TIMEENTRIESONCURRENTTASK"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBDATEPICKERCOLUMN_DATE{
            get {
                if(Translations==null){
                    return "Date";
                }
                else{
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBDATEPICKERCOLUMN_DATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBTEXTCOLUMN_EMPLOYEE{
            get {
                if(Translations==null){
                    return "Employee";
                }
                else{
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBTEXTCOLUMN_EMPLOYEE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBDECIMALCOLUMN_HOURS{
            get {
                if(Translations==null){
                    return "Hours";
                }
                else{
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBDECIMALCOLUMN_HOURS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public description.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBTEXTCOLUMN_PUBLICDESCRIPTION{
            get {
                if(Translations==null){
                    return "Public description";
                }
                else{
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBTEXTCOLUMN_PUBLICDESCRIPTION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal description.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBTEXTCOLUMN_INTERNALDESCRIPTION{
            get {
                if(Translations==null){
                    return "Internal description";
                }
                else{
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_TIMEREGINFOSIDEBARCTRL_WBTEXTCOLUMN_INTERNALDESCRIPTION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valuation.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_TABITEM_VALUATION{
            get {
                if(Translations==null){
                    return "Valuation";
                }
                else{
                    return Translations["IDS_VIEWS_JOBBOOK_TABITEM_VALUATION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job no.:.
        /// </summary>
        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBNO{
            get {
                if(Translations==null){
                    return "Job no.:";
                }
                else{
                    return Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBNO"];
                }
            }
        }        
        
        /// <summary>
        ///   Looks up a localized string similar to Display currency:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_DISPLAYCURRENCY{
            get {
                if(Translations==null){
                    return "Display currency:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_DISPLAYCURRENCY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display currency:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_DISPLAYCURRENCY{
            get {
                if(Translations==null){
                    return "Display currency:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_DISPLAYCURRENCY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update sales price according to target jobs pricelist.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_UPDATESALESPRICEACCORDING{
            get {
                if(Translations==null){
                    return "Update sales price according to target jobs pricelist";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_UPDATESALESPRICEACCORDING"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display currency:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_DISPLAYCURRENCY{
            get {
                if(Translations==null){
                    return "Display currency:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_DISPLAYCURRENCY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create job valuation.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_WBCHILDWINDOW_CREATEJOBVALUATION{
            get {
                if(Translations==null){
                    return "Create job valuation";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_WBCHILDWINDOW_CREATEJOBVALUATION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_TEXTBLOCK_TYPE{
            get {
                if(Translations==null){
                    return "Type:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_TEXTBLOCK_TYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scope:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_TEXTBLOCK_SCOPE{
            get {
                if(Translations==null){
                    return "Scope:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_TEXTBLOCK_SCOPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From date:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_TEXTBLOCK_FROMDATE{
            get {
                if(Translations==null){
                    return "From date:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_TEXTBLOCK_FROMDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To date:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_TEXTBLOCK_TODATE{
            get {
                if(Translations==null){
                    return "To date:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONCREATENEWDLG_TEXTBLOCK_TODATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add non expense related valuation.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_WBCHILDWINDOW_ADDNONEXPENSERELATEDVALUA{
            get {
                if(Translations==null){
                    return "Add non expense related valuation";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_WBCHILDWINDOW_ADDNONEXPENSERELATEDVALUA"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_SOURCE{
            get {
                if(Translations==null){
                    return "Source:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_SOURCE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_ACTIVITY{
            get {
                if(Translations==null){
                    return "Activity:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_ACTIVITY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost date:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_COSTDATE{
            get {
                if(Translations==null){
                    return "Cost date:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_COSTDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_VALUE{
            get {
                if(Translations==null){
                    return "Value:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_VALUE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_COMMENT{
            get {
                if(Translations==null){
                    return "Comment:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONNONEXPENSEDLG_TEXTBLOCK_COMMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overview.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TABITEM_OVERVIEW{
            get {
                if(Translations==null){
                    return "Overview";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TABITEM_OVERVIEW"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new valuation.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_CREATENEWVALUATION{
            get {
                if(Translations==null){
                    return "Create new valuation";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_CREATENEWVALUATION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete valuation.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_DELETEVALUATION{
            get {
                if(Translations==null){
                    return "Delete valuation";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_DELETEVALUATION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approve record.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_APPROVERECORD{
            get {
                if(Translations==null){
                    return "Approve record";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_APPROVERECORD"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unapprove record.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_UNAPPROVERECORD{
            get {
                if(Translations==null){
                    return "Unapprove record";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_UNAPPROVERECORD"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valuation type.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_VALUATIONTYPE{
            get {
                if(Translations==null){
                    return "Valuation type";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_VALUATIONTYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_FROMDATE{
            get {
                if(Translations==null){
                    return "From date";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_FROMDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_TODATE{
            get {
                if(Translations==null){
                    return "To date";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_TODATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Journal no.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_JOURNALNO{
            get {
                if(Translations==null){
                    return "Journal no";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_JOURNALNO"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_STATUS{
            get {
                if(Translations==null){
                    return "Status";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_STATUS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scope.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBAUTOCOMPLETECOLUMN_SCOPE{
            get {
                if(Translations==null){
                    return "Scope";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBAUTOCOMPLETECOLUMN_SCOPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours adjusted.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_HOURSADJUSTED{
            get {
                if(Translations==null){
                    return "Hours adjusted";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_HOURSADJUSTED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material adjusted.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_MATERIALADJUSTED{
            get {
                if(Translations==null){
                    return "Material adjusted";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_MATERIALADJUSTED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External adjusted.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_EXTERNALADJUSTED{
            get {
                if(Translations==null){
                    return "External adjusted";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_EXTERNALADJUSTED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total adjustment.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_TOTALADJUSTMENT{
            get {
                if(Translations==null){
                    return "Total adjustment";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_TOTALADJUSTMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved by.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_APPROVEDBY{
            get {
                if(Translations==null){
                    return "Approved by";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_APPROVEDBY"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Created by.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_CREATEDBY{
            get {
                if(Translations==null){
                    return "Created by";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_CREATEDBY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_CREATEDATE{
            get {
                if(Translations==null){
                    return "Create date";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_CREATEDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updated by.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_UPDATEDBY{
            get {
                if(Translations==null){
                    return "Updated by";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_UPDATEDBY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_UPDATEDATE{
            get {
                if(Translations==null){
                    return "Update date";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_UPDATEDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valuation.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TABITEM_VALUATION{
            get {
                if(Translations==null){
                    return "Valuation";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TABITEM_VALUATION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add missing lines.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_ADDMISSINGLINES{
            get {
                if(Translations==null){
                    return "Add missing lines";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_ADDMISSINGLINES"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unapprove records.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_UNAPPROVERECORDS{
            get {
                if(Translations==null){
                    return "Unapprove records";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_UNAPPROVERECORDS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_METHOD{
            get {
                if(Translations==null){
                    return "Method:";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_METHOD"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expenditure type.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_RADIOBUTTON_EXPENDITURETYPE{
            get {
                if(Translations==null){
                    return "Expenditure type";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_RADIOBUTTON_EXPENDITURETYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_RADIOBUTTON_ACTIVITY{
            get {
                if(Translations==null){
                    return "Activity";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_RADIOBUTTON_ACTIVITY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_RADIOBUTTON_SOURCE{
            get {
                if(Translations==null){
                    return "Source";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_RADIOBUTTON_SOURCE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All details - no grouping.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_RADIOBUTTON_ALLDETAILSNOGROUPING{
            get {
                if(Translations==null){
                    return "All details - no grouping";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_RADIOBUTTON_ALLDETAILSNOGROUPING"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Non-expense related valuation.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_ADDNONEXPENSERELATEDVALUA{
            get {
                if(Translations==null){
                    return "Add Non-expense related valuation";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_ADDNONEXPENSERELATEDVALUA"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View history for this record.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_VIEWHISTORYFORTHISRECORD{
            get {
                if(Translations==null){
                    return "View history for this record";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_BUTTON_VIEWHISTORYFORTHISRECORD"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_REFERENCETEXT{
            get {
                if(Translations==null){
                    return "Reference";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_REFERENCETEXT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First entry date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_FIRSTENTRYDATE{
            get {
                if(Translations==null){
                    return "First entry date";
                }
                else{
                    return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_FIRSTENTRYDATE"];
                }
            }
        }
    }
}
