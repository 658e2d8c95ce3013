namespace WorkBook.SharedResources.Language {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Basic.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCECUSTOMERSETTINGSCONTROL_WBTABITEM_BASIC {
            get {
                if (Translations == null) return "Basic";
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCECUSTOMERSETTINGSCONTROL_WBTABITEM_BASIC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job creation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCECUSTOMERSETTINGSCONTROL_WBTABITEM_JOBCREATION {
            get {
                if (Translations == null) return "Job creation";
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCECUSTOMERSETTINGSCONTROL_WBTABITEM_JOBCREATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCECUSTOMERSETTINGSCONTROL_WBTABITEM_PRODUCT {
            get {
                if (Translations == null) return "Product";
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_RESOURCECUSTOMERSETTINGSCONTROL_WBTABITEM_PRODUCT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show values from other companies.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBBUTTONCHECKBOXCOLUMN_SHOWVALUESFROMOTHERCOMPAN {
            get {
                if (Translations == null) return "Show values from other companies";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBBUTTONCHECKBOXCOLUMN_SHOWVALUESFROMOTHERCOMPAN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBAUTOCOMPLETECOLUMN_COMPANY {
            get {
                if (Translations == null) return "Company";
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBAUTOCOMPLETECOLUMN_COMPANY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flex comment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_FLEXCOMMENT {
            get {
                if (Translations == null) return "Flex comment";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_DATAGRIDTEXTCOLUMN_FLEXCOMMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inherit job and task related converstations that has been active within the last 14 days.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_CHECKBOX_INHERITJOBANDTASKRELATEDC {
            get {
                if (Translations == null) return "Inherit job and task related converstations that has been active within the last 14 days";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_CHECKBOX_INHERITJOBANDTASKRELATEDC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flex adjustment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXADJUSTMENTDLG_WBCHILDWINDOW_FLEXADJUSTMENT {
            get {
                if (Translations == null) return "Flex adjustment";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXADJUSTMENTDLG_WBCHILDWINDOW_FLEXADJUSTMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flex adjustment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXADJUSTMENTDLG_LABEL_FLEXADJUSTMENT {
            get {
                if (Translations == null) return "Flex adjustment";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXADJUSTMENTDLG_LABEL_FLEXADJUSTMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flex comment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXADJUSTMENTDLG_LABEL_FLEXCOMMENT {
            get {
                if (Translations == null) return "Flex comment";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_FLEXADJUSTMENTDLG_LABEL_FLEXCOMMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timezone offset.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TIMEZONEOFFSET {
            get {
                if (Translations == null) return "Timezone offset";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TIMEZONEOFFSET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add absence.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_ADDABSENCE {
            get {
                if (Translations == null) return "Add absence";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_ADDABSENCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show &apos;Submit ticket comment&apos; dialog when adding a private comment to ticket.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_SHOWSUBMITTICKETCOMMENTDI {
            get {
                if (Translations == null) return "Show 'Submit ticket comment' dialog when adding a private comment to ticket";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_SHOWSUBMITTICKETCOMMENTDI"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spell Checking.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SPELLCHECKING {
            get {
                if (Translations == null) return "Spell Checking";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SPELLCHECKING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job invoice title definition setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_TEXTBLOCK_JOBINVOICETITLEDEFINITION {
            get {
                if (Translations == null) return "Job invoice title definition setup";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_TEXTBLOCK_JOBINVOICETITLEDEFINITION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new invoice title.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_BUTTON_ADDNEWINVOICETITLE {
            get {
                if (Translations == null) return "Add new invoice title";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_BUTTON_ADDNEWINVOICETITLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected invoice title.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_BUTTON_DELETESELECTEDINVOICETITL {
            get {
                if (Translations == null) return "Delete selected invoice title";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_BUTTON_DELETESELECTEDINVOICETITL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_TEXTBLOCK_LANGUAGE {
            get {
                if (Translations == null) return "Language:";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_TEXTBLOCK_LANGUAGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice Type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBTEXTCOLUMN_INVOICETYPE {
            get {
                if (Translations == null) return "Invoice Type";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBTEXTCOLUMN_INVOICETYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBTEXTCOLUMN_LANGUAGE {
            get {
                if (Translations == null) return "Language";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBTEXTCOLUMN_LANGUAGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard title.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBTEXTCOLUMN_STANDARDTITLE {
            get {
                if (Translations == null) return "Standard title";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBTEXTCOLUMN_STANDARDTITLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer defined title.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBTEXTCOLUMN_CUSTOMERDEFINEDTITLE {
            get {
                if (Translations == null) return "Customer defined title";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBTEXTCOLUMN_CUSTOMERDEFINEDTITLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is default.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBCHECKBOXCOLUMN_ISDEFAULT {
            get {
                if (Translations == null) return "Is default";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLE_WBCHECKBOXCOLUMN_ISDEFAULT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WorkBook - Add new invoice title.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLEADDDLG_WBCHILDWINDOW_WORKBOOKADDNEWINVOICETITL {
            get {
                if (Translations == null) return "WorkBook - Add new invoice title";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLEADDDLG_WBCHILDWINDOW_WORKBOOKADDNEWINVOICETITL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice type:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLEADDDLG_TEXTBLOCK_INVOICETYPE {
            get {
                if (Translations == null) return "Invoice type: ";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLEADDDLG_TEXTBLOCK_INVOICETYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLEADDDLG_TEXTBLOCK_LANGUAGE {
            get {
                if (Translations == null) return "Language: ";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLEADDDLG_TEXTBLOCK_LANGUAGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLEADDDLG_TEXTBLOCK_TITLE {
            get {
                if (Translations == null) return "Title:";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_SETUPINVOICETITLEADDDLG_TEXTBLOCK_TITLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge job type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_BUTTON_MERGEJOBTYPE {
            get {
                if (Translations == null) return "Merge job type";
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_BUTTON_MERGEJOBTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge job type to another job type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPESMERGEDLG_WBCHILDWINDOW_MERGEJOBTYPETOANOTHERJOBT {
            get {
                if (Translations == null) return "Merge job type to another job type";
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPESMERGEDLG_WBCHILDWINDOW_MERGEJOBTYPETOANOTHERJOBT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPESMERGEDLG_TEXTBLOCK_CONTACT {
            get {
                if (Translations == null) return "Contact:";
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPESMERGEDLG_TEXTBLOCK_CONTACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge into:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPESMERGEDLG_TEXTBLOCK_MERGEINTO {
            get {
                if (Translations == null) return "Merge into:";
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPESMERGEDLG_TEXTBLOCK_MERGEINTO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task resource progress status.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_TEXTBLOCK_TASKRESOURCEPROGRESSSTATU {
            get {
                if (Translations == null) return "Task resource progress status";
                return Translations["IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_TEXTBLOCK_TASKRESOURCEPROGRESSSTATU"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer default ticket support job.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_TICKETDEFAULTSUPPORTJOB_TEXTBLOCK_CUSTOMERDEFAULTTICKETSUPP {
            get {
                if (Translations == null) return "Customer default ticket support job";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETDEFAULTSUPPORTJOB_TEXTBLOCK_CUSTOMERDEFAULTTICKETSUPP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emails to recognition.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TICKET_TICKETSERVICELINEPAGE_WBTEXTCOLUMN_EMAILSTORECOGNITION {
            get {
                if (Translations == null) return "Emails to recognition";
                return Translations["IDS_VIEWS_SETUP_TICKET_TICKETSERVICELINEPAGE_WBTEXTCOLUMN_EMAILSTORECOGNITION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_TEXTBLOCK_CUSTOMER {
            get {
                if (Translations == null) return "Customer:";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_TEXTBLOCK_CUSTOMER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plan:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_TEXTBLOCK_PLAN {
            get {
                if (Translations == null) return "Plan:";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_TEXTBLOCK_PLAN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show more options.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_CHECKBOX_SHOWMOREOPTIONS {
            get {
                if (Translations == null) return "Show more options";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRYWITHCUSTOMERANDPLANDLG_CHECKBOX_SHOWMOREOPTIONS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flex comment.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_FLEXCOMMENT {
            get {
                if (Translations == null) return "Flex comment";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_FLEXCOMMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add absence entry.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_ADDABSENCEENTRY {
            get {
                if (Translations == null) return "Add absence entry";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_ADDABSENCEENTRY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set TALRATOR value to zero for selected jobs.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_SETWIPVALUETOZEROFORSELEC {
            get {
                if (Translations == null) return "Set TALRATOR value to zero for selected jobs";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_SETWIPVALUETOZEROFORSELEC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset all previus adjustments for selected jobs.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RESETALLPREVIUSADJUSTMENT2 {
            get {
                if (Translations == null) return "Reset all previus adjustments for selected jobs";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_TEXTBLOCK_RESETALLPREVIUSADJUSTMENT2"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make adjustment for selected jobs.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_WBCHILDWINDOW_MAKEADJUSTMENTFORSELECTED {
            get {
                if (Translations == null) return "Make adjustment for selected jobs";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_WBCHILDWINDOW_MAKEADJUSTMENTFORSELECTED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjustment date:.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_TEXTBLOCK_ADJUSTMENTDATE {
            get {
                if (Translations == null) return "Adjustment date:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_TEXTBLOCK_ADJUSTMENTDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action:.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_TEXTBLOCK_ACTION {
            get {
                if (Translations == null) return "Action:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_TEXTBLOCK_ACTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set TALRATOR value to zero for selected jobs.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_RADIOBUTTON_SETWIPVALUETOZEROFORSELEC {
            get {
                if (Translations == null) return "Set TALRATOR value to zero for selected jobs";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_RADIOBUTTON_SETWIPVALUETOZEROFORSELEC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset all previus adjustments for selected jobs.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_RADIOBUTTON_RESETALLPREVIUSADJUSTMENT {
            get {
                if (Translations == null) return "Reset all previus adjustments for selected jobs";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_RADIOBUTTON_RESETALLPREVIUSADJUSTMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finalize:.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_TEXTBLOCK_FINALIZE {
            get {
                if (Translations == null) return "Finalize:";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_TEXTBLOCK_FINALIZE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approve adjustments.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_CHECKBOX_APPROVEADJUSTMENTS {
            get {
                if (Translations == null) return "Approve adjustments";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTSDLG_CHECKBOX_APPROVEADJUSTMENTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add an existing task.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_ADDANEXISTINGTASK {
            get {
                if (Translations == null) return "Add an existing task";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_ADDANEXISTINGTASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task approval of the user&apos;s completion.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_TEXTBLOCK_TASKAPPROVALOFTHEUSERSCOM {
            get {
                if (Translations == null) return "Task approval of the user\'s completion";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKCOMPLETIONAPPROVAL_TEXTBLOCK_TASKAPPROVALOFTHEUSERSCOM"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not done.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_DATAGRIDTEMPLATECOLUMN_NOTDONE {
            get {
                if (Translations == null) return "Not done";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_DATAGRIDTEMPLATECOLUMN_NOTDONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_DONE {
            get {
                if (Translations == null) return "Done";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_DONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task responsible.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_TASKRESPONSIBLE {
            get {
                if (Translations == null) return "Task responsible";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_TASKRESPONSIBLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job PM.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_JOBPM {
            get {
                if (Translations == null) return "Job PM";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_JOBPM"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job production manager.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_JOBPRODUCTIONMANAGER {
            get {
                if (Translations == null) return "Job production manager";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_JOBPRODUCTIONMANAGER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned to.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_ASSIGNEDTO {
            get {
                if (Translations == null) return "Assigned to";
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_ASSIGNEDTO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attach documents as they are.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_MENUITEM_ATTACHDOCUMENTSASTHEYARE {
            get {
                if (Translations == null) return "Attach documents as they are";
                return Translations["IDS_CONTROLS_DOCUMENTBROWSER_MENUITEM_ATTACHDOCUMENTSASTHEYARE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attach documents as single zip.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_MENUITEM_ATTACHDOCUMENTSASSINGLEZI {
            get {
                if (Translations == null) return "Attach documents as single zip";
                return Translations["IDS_CONTROLS_DOCUMENTBROWSER_MENUITEM_ATTACHDOCUMENTSASSINGLEZI"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert documents and attach as PDF.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_MENUITEM_CONVERTDOCUMENTSANDATTACH {
            get {
                if (Translations == null) return "Convert documents and attach as PDF";
                return Translations["IDS_CONTROLS_DOCUMENTBROWSER_MENUITEM_CONVERTDOCUMENTSANDATTACH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IO Exception (Server side).
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_IOEXCEPTIONSERVERSIDE {
            get {
                if (Translations == null) return "IO Exception (Server side)";
                return Translations["IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_IOEXCEPTIONSERVERSIDE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETCHANGEAUTHORDLG_TEXTBLOCK_EMPLOYEE {
            get {
                if (Translations == null) return "Employee";
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETCHANGEAUTHORDLG_TEXTBLOCK_EMPLOYEE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Report error.
        /// </summary>
        public static string IDS_MAINPAGE_WBBUTTON_REPORTERROR {
            get {
                if (Translations == null) return "Report error";
                return Translations["IDS_MAINPAGE_WBBUTTON_REPORTERROR"];
            }
        }

     
        /// <summary>
        ///   Looks up a localized string similar to Current date.
        /// </summary>
        public static string IDS_UNKNOWN_TEXTBLOCK_CURRENTDATE {
            get {
                if (Translations == null) return "Current date";
                return Translations["IDS_UNKNOWN_TEXTBLOCK_CURRENTDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First day of month.
        /// </summary>
        public static string IDS_UNKNOWN_TEXTBLOCK_FIRSTDAYOFMONTH {
            get {
                if (Translations == null) return "First day of month";
                return Translations["IDS_UNKNOWN_TEXTBLOCK_FIRSTDAYOFMONTH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last day in month.
        /// </summary>
        public static string IDS_UNKNOWN_TEXTBLOCK_LASTDAYINMONTH {
            get {
                if (Translations == null) return "Last day in month";
                return Translations["IDS_UNKNOWN_TEXTBLOCK_LASTDAYINMONTH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last day in last month.
        /// </summary>
        public static string IDS_UNKNOWN_TEXTBLOCK_LASTDAYINLASTMONTH {
            get {
                if (Translations == null) return "Last day in last month";
                return Translations["IDS_UNKNOWN_TEXTBLOCK_LASTDAYINLASTMONTH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First day in next month.
        /// </summary>
        public static string IDS_UNKNOWN_TEXTBLOCK_FIRSTDAYINNEXTMONTH {
            get {
                if (Translations == null) return "First day in next month";
                return Translations["IDS_UNKNOWN_TEXTBLOCK_FIRSTDAYINNEXTMONTH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First day of year.
        /// </summary>
        public static string IDS_UNKNOWN_TEXTBLOCK_FIRSTDAYOFYEAR {
            get {
                if (Translations == null) return "First day of year";
                return Translations["IDS_UNKNOWN_TEXTBLOCK_FIRSTDAYOFYEAR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last day of year.
        /// </summary>
        public static string IDS_UNKNOWN_TEXTBLOCK_LASTDAYOFYEAR {
            get {
                if (Translations == null) return "Last day of year";
                return Translations["IDS_UNKNOWN_TEXTBLOCK_LASTDAYOFYEAR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show in text.
        /// </summary>
        public static string IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_CHECKBOX_SHOWINTEXT {
            get {
                if (Translations == null) return "Show in text";
                return Translations["IDS_CONTROLS_CHANGEPASSWORDCHILDWINDOW_CHECKBOX_SHOWINTEXT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pick groups.
        /// </summary>
        public static string IDS_CONTROLS_DATAGRIDCOLUMNGROUPSCHILDWINDOW_WBCHILDWINDOW_PICKGROUPS {
            get {
                if (Translations == null) return "Pick groups";
                return Translations["IDS_CONTROLS_DATAGRIDCOLUMNGROUPSCHILDWINDOW_WBCHILDWINDOW_PICKGROUPS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        public static string IDS_CONTROLS_DATAGRIDCOLUMNGROUPSCHILDWINDOW_TEXTBLOCK_RESET {
            get {
                if (Translations == null) return "Reset";
                return Translations["IDS_CONTROLS_DATAGRIDCOLUMNGROUPSCHILDWINDOW_TEXTBLOCK_RESET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string IDS_CONTROLS_DATAGRIDCOLUMNGROUPSCHILDWINDOW_WBBUTTON_CLOSE {
            get {
                if (Translations == null) return "Close";
                return Translations["IDS_CONTROLS_DATAGRIDCOLUMNGROUPSCHILDWINDOW_WBBUTTON_CLOSE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start / stop timer.
        /// </summary>
        public static string IDS_CONTROLS_JOBTASKTIMERCONTROL_WBBUTTON_STARTSTOPTIMER {
            get {
                if (Translations == null) return "Start / stop timer";
                return Translations["IDS_CONTROLS_JOBTASKTIMERCONTROL_WBBUTTON_STARTSTOPTIMER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail reply.
        /// </summary>
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILREPLY {
            get {
                if (Translations == null) return "Mail reply";
                return Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILREPLY"];
            }
        }
    }
}
