using System;

namespace WorkBook.SharedResources.Language {
    public partial class Strings {

        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_OKCLOSE {
            get {
                if(Translations == null) { return "Ok & Close"; }
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_OKCLOSE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_SHOWPOSSIBLEELIMINATIONS {
            get {
                if(Translations == null) { return "Show possible eliminations"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_SHOWPOSSIBLEELIMINATIONS"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBBUTTONCOLUMN_SETTLE {
            get {
                if(Translations == null) { return "Settle"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBBUTTONCOLUMN_SETTLE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBFIXEDCOLUMN_INVOICENO {
            get {
                if(Translations == null) { return "Invoice no."; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBFIXEDCOLUMN_INVOICENO"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDATEPICKERCOLUMN_INVOICEDATE {
            get {
                if(Translations == null) { return "Invoice date"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDATEPICKERCOLUMN_INVOICEDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBFIXEDCOLUMN_VOUCHERNO {
            get {
                if(Translations == null) { return "Voucher no."; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBFIXEDCOLUMN_VOUCHERNO"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBFIXEDCOLUMN_JOURNAL {
            get {
                if(Translations == null) { return "Journal"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBFIXEDCOLUMN_JOURNAL"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDATEPICKERCOLUMN_POSTDATE {
            get {
                if(Translations == null) { return "Post date"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDATEPICKERCOLUMN_POSTDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBTEXTCOLUMN_DESCRIPTION {
            get {
                if(Translations == null) { return "Description"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDATEPICKERCOLUMN_DUEDATE {
            get {
                if(Translations == null) { return "Due date"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDATEPICKERCOLUMN_DUEDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBTEXTCOLUMN_CURRENCY {
            get {
                if(Translations == null) { return "Currency"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBTEXTCOLUMN_CURRENCY"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_AMOUNTCURRENCY {
            get {
                if(Translations == null) { return "Amount currency"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_AMOUNTCURRENCY"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_BALANCEOUTSTANDING {
            get {
                if(Translations == null) { return "Balance / Outstanding"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_BALANCEOUTSTANDING"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_TOBESETTLED {
            get {
                if(Translations == null) { return "To be settled"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_TOBESETTLED"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_WBTEXTCOLUMN_DESCRIPTION {
            get {
                if(Translations == null) { return "Description"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_BUTTON_SENDSELECTEDINVOICE {
            get {
                if(Translations == null) { return "Send selected invoice"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_BUTTON_SENDSELECTEDINVOICE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_GENERALREPORTING_TEXTBLOCK_GENERALREPORTING {
            get {
                if(Translations == null) { return "General reporting"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_GENERALREPORTING_TEXTBLOCK_GENERALREPORTING"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_GENERALREPORTING_TEXTBLOCK_PLEASESELECTTHEDESIREDREP {
            get {
                if(Translations == null) { return "Please select the desired report from the print menu."; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_GENERALREPORTING_TEXTBLOCK_PLEASESELECTTHEDESIREDREP"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_INVOICEDATE {
            get {
                if(Translations == null) { return "Invoice date"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_INVOICEDATE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_RESOURCE {
            get {
                if(Translations == null) { return "Resource"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_RESOURCE"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_UPDATED {
            get {
                if(Translations == null) { return "Updated"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_UPDATED"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_WBTEXTBOX_SPECIFYCHEQUENUMBER {
            get {
                if(Translations == null) { return "Specify cheque number."; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_WBTEXTBOX_SPECIFYCHEQUENUMBER"];
            }
        }
        public static string IDS_VIEWS_JOBBOOK_TABITEM_SUMMARY {
            get {
                if(Translations == null) { return "Summary"; }
                return Translations["IDS_VIEWS_JOBBOOK_TABITEM_SUMMARY"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_EXPLANATIONOFMOVINGHOURS {
            get {
                if(Translations == null) { return "Explanation of moving hours:"; }
                return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_EXPLANATIONOFMOVINGHOURS"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_ACTIVITY {
            get {
                if(Translations == null) { return "Activity"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_ACTIVITY"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_SCHEDULE {
            get {
                if(Translations == null) { return "Schedule"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_SCHEDULE"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_PRICEQUOTE {
            get {
                if(Translations == null) { return "Price quote"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_PRICEQUOTE"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_EXPENDITURE {
            get {
                if(Translations == null) { return "Expenditure"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_EXPENDITURE"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_INVOICING {
            get {
                if(Translations == null) { return "Invoicing"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_INVOICING"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_BALANCE {
            get {
                if(Translations == null) { return "Balance"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_BALANCE"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_AMOUNTINSALESPRICES {
            get {
                if(Translations == null) { return "(Amount in sales prices)"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_AMOUNTINSALESPRICES"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACTIVE {
            get {
                if(Translations == null) { return "Active"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACTIVE"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_APPROVED {
            get {
                if(Translations == null) { return "Approved"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_APPROVED"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_HOURS {
            get {
                if(Translations == null) { return "Hours"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_HOURS"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_MATERIALS {
            get {
                if(Translations == null) { return "Materials"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_MATERIALS"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PURCHASES {
            get {
                if(Translations == null) { return "Purchases"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PURCHASES"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PURCHASEORDERS {
            get {
                if(Translations == null) { return "Purchase orders"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PURCHASEORDERS"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_TOTAL {
            get {
                if(Translations == null) { return "Total"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_TOTAL"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_DRAFT {
            get {
                if(Translations == null) { return "Draft"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_DRAFT"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICED {
            get {
                if(Translations == null) { return "Invoiced"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICED"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPENDITURESVSINVOICING {
            get {
                if(Translations == null) { return "Expenditures vs Invoicing"; }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPENDITURESVSINVOICING"];
            }
        }
        public static string IDS_SCHEDULINGPHASETAB_BUTTON_CREATEATASKFORALLPHASESWH {
            get {
                if(Translations == null) { return "Create a task for all phases where there is not already assigned a task"; }
                return Translations["IDS_SCHEDULINGPHASETAB_BUTTON_CREATEATASKFORALLPHASESWH"];
            }
        }
        public static string IDS_TASKALLOCATIONTAB_TEXTBLOCK_YOUCANNONTUSEMANUELPLANNI {
            get {
                if(Translations == null) { return "You cannont use manuel planning because the plan is not active."; }
                return Translations["IDS_TASKALLOCATIONTAB_TEXTBLOCK_YOUCANNONTUSEMANUELPLANNI"];
            }
        }
        public static string IDS_TASKALLOCATIONTAB_CHECKBOX_SETPLANASACTIVE {
            get {
                if(Translations == null) { return "Set plan as active"; }
                return Translations["IDS_TASKALLOCATIONTAB_CHECKBOX_SETPLANASACTIVE"];
            }
        }
        public static string IDS_TASKRESOURCETAB_IMAGE_LOCKBOOKING {
            get {
                if(Translations == null) { return "Lock booking"; }
                return Translations["IDS_TASKRESOURCETAB_IMAGE_LOCKBOOKING"];
            }
        }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_WBTEXTCOLUMN_CURRENCY {
            get {
                if(Translations == null) { return "Currency"; }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_WBTEXTCOLUMN_CURRENCY"];
            }
        }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_WBTEXTCOLUMN_EMAIL {
            get {
                if(Translations == null) { return "E-mail"; }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_WBTEXTCOLUMN_EMAIL"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TEXTBLOCK_HEADLINES {
            get {
                if(Translations == null) { return "Headlines"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TEXTBLOCK_HEADLINES"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_JOBSLIST {
            get {
                if(Translations == null) { return "Jobs list"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_JOBSLIST"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_BRIEFING {
            get {
                if(Translations == null) { return "Briefing"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_BRIEFING"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_DESCRIPTIONS {
            get {
                if(Translations == null) { return "Descriptions"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_DESCRIPTIONS"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_SCHEDULING {
            get {
                if(Translations == null) { return "Scheduling"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_SCHEDULING"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_DOCUMENTS {
            get {
                if(Translations == null) { return "Documents"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_DOCUMENTS"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_BLOG {
            get {
                if(Translations == null) { return "Blog"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_BLOG"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_TEXTBLOCK_CONTACTLIST {
            get {
                if(Translations == null) { return "Contact list"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_TEXTBLOCK_CONTACTLIST"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_NAME {
            get {
                if(Translations == null) { return "Name"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_NAME"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_TELEPHONE {
            get {
                if(Translations == null) { return "Telephone"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_TELEPHONE"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_MOBILE {
            get {
                if(Translations == null) { return "Mobile"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_MOBILE"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_DATAGRIDTEMPLATECOLUMN_EMAIL {
            get {
                if(Translations == null) { return "E-mail"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_DATAGRIDTEMPLATECOLUMN_EMAIL"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_COMPANY {
            get {
                if(Translations == null) { return "Company"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_COMPANY"];
            }
        }
        public static string IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_COMPANYTELEPHONE {
            get {
                if(Translations == null) { return "Company telephone"; }
                return Translations["IDS_VIEWS_PORTAL_PORTALRESOURCE_PORTALRESOURCE_WBTEXTCOLUMN_COMPANYTELEPHONE"];
            }
        }
        public static string IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_EXPORTDATA {
            get {
                if(Translations == null) { return "Export Data"; }
                return Translations["IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_EXPORTDATA"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_CAPACITYPROFILES {
            get {
                if(Translations == null) { return "Capacity profiles"; }
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_CAPACITYPROFILES"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_CHECKBOX_ONLYSHOWRESSOURCEMEMBERSO {
            get {
                if(Translations == null) { return "Only show ressource members of filter"; }
                return Translations["IDS_VIEWS_SCHEDULING_JOBTASKLIST_CHECKBOX_ONLYSHOWRESSOURCEMEMBERSO"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_FREECAPACITY {
            get {
                if(Translations == null) { return "Free capacity"; }
                return Translations["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_FREECAPACITY"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_HOURS2 {
            get {
                if(Translations == null) { return "Hours."; }
                return Translations["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_HOURS2"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_ALLOCATION {
            get {
                if(Translations == null) { return "Allocation"; }
                return Translations["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_ALLOCATION"];
            }
        }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBAUTOCOMPLETECOLUMN_TYPE {
            get {
                if(Translations == null) { return "Type"; }
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBAUTOCOMPLETECOLUMN_TYPE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTOUTOFSTATESTATE {
            get {
                if(Translations == null) { return "Default out of state state"; }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTOUTOFSTATESTATE"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTOUTOFSTATESALESTAX {
            get {
                if(Translations == null) { return "Default out of state sales tax"; }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_DEFAULTOUTOFSTATESALESTAX"];
            }
        }
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_EXPENSEENTRYPATH {
            get {
                if(Translations == null) { return "Expense Entry Path"; }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_EXPENSEENTRYPATH"];
            }
        }
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_TEXTBLOCK_FINANCIALPOSTINGSREPORT {
            get {
                if(Translations == null) { return "Financial postings report"; }
                return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_TEXTBLOCK_FINANCIALPOSTINGSREPORT"];
            }
        }
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_CHECKBOX_ADDNEWREPORTSTOTHISPROFIL {
            get {
                if(Translations == null) { return "Add new reports to this profile"; }
                return Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_REPORTPROFILE_CHECKBOX_ADDNEWREPORTSTOTHISPROFIL"];
            }
        }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_UPLOADFILE {
            get {
                if(Translations == null) { return "Upload file"; }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_UPLOADFILE"];
            }
        }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_FILE {
            get {
                if(Translations == null) { return "File"; }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_FILE"];
            }
        }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_IMAGE_DOWNLOADFILE {
            get {
                if(Translations == null) { return "Download File"; }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_IMAGE_DOWNLOADFILE"];
            }
        }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_SHOWTOTALCOLUMNS {
            get {
                if(Translations == null) { return "Show total columns"; }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_SHOWTOTALCOLUMNS"];
            }
        }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_IMAGE_APPROVESELECTEDROWS {
            get {
                if(Translations == null) { return "Approve selected rows"; }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SIDEBAR_PERSONALENTRYSIDEBAR_IMAGE_APPROVESELECTEDROWS"];
            }
        }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TABITEM_VACATIONSTATUS {
            get {
                if(Translations == null) { return "Vacation status"; }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TABITEM_VACATIONSTATUS"];
            }
        }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TABITEM_ABSENCEREGISTRATIONS {
            get {
                if(Translations == null) { return "Absence registrations"; }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TABITEM_ABSENCEREGISTRATIONS"];
            }
        }

    }
}
