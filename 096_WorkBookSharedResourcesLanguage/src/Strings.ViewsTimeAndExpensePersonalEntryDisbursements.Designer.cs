namespace WorkBook.SharedResources.Language {
    using System;
    
    
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Suffix no..
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_SUFFIXNO {
            get {
                return Translations == null ? "Suffix no." : Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_SUFFIXNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create copy of current job.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_WBCHILDWINDOW_CREATECOPYOFCURRENTJOB {
            get {
                return Translations == null ? "Create copy of current job" : Translations["IDS_VIEWS_STATUS_JOBADDCOPY_WBCHILDWINDOW_CREATECOPYOFCURRENTJOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1. Move job to customer:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBMOVEDIALOG_LABEL_1MOVEJOBTOCUSTOMER {
            get {
                return Translations == null ? "1. Move job to customer:" : Translations["IDS_VIEWS_STATUS_JOBMOVEDIALOG_LABEL_1MOVEJOBTOCUSTOMER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2. Select project related to job:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBMOVEDIALOG_LABEL_2SELECTPROJECTRELATEDTOJO {
            get {
                return Translations == null ? "2. Select project related to job:" : Translations["IDS_VIEWS_STATUS_JOBMOVEDIALOG_LABEL_2SELECTPROJECTRELATEDTOJO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move job.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBMOVEDIALOG_WBCHILDWINDOW_MOVEJOB {
            get {
                return Translations == null ? "Move job" : Translations["IDS_VIEWS_STATUS_JOBMOVEDIALOG_WBCHILDWINDOW_MOVEJOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept possible write-down.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_CHECKBOX_ACCEPTPOSSIBLEWRITEDOWN {
            get {
                return Translations == null ? "Accept possible write-down" : Translations["IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_CHECKBOX_ACCEPTPOSSIBLEWRITEDOWN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job status:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_TEXTBLOCK_JOBSTATUS {
            get {
                return Translations == null ? "Job status:" : Translations["IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_TEXTBLOCK_JOBSTATUS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set new status:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_TEXTBLOCK_SETNEWSTATUS {
            get {
                return Translations == null ? "Set new status:" : Translations["IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_TEXTBLOCK_SETNEWSTATUS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job status administration.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_WBCHILDWINDOW_JOBSTATUSADMINISTRATION {
            get {
                return Translations == null ? "Job status administration" : Translations["IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_WBCHILDWINDOW_JOBSTATUSADMINISTRATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action.
        /// </summary>
        public static string IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_ACTION {
            get {
                return Translations == null ? "Action" : Translations["IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_ACTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log date.
        /// </summary>
        public static string IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_LOGDATE {
            get {
                return Translations == null ? "Log date" : Translations["IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_LOGDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note.
        /// </summary>
        public static string IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_NOTE {
            get {
                return Translations == null ? "Note" : Translations["IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_NOTE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_SUBJECT {
            get {
                return Translations == null ? "Subject" : Translations["IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_SUBJECT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_USER {
            get {
                return Translations == null ? "User" : Translations["IDS_VIEWS_STATUS_LOG_DATAGRIDTEXTCOLUMN_USER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job briefing:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATICANDBASICOPTION_TEXTBLOCK_JOBDESCRIPTION {
            get {
                return Translations == null ? "Job briefing:" : Translations["IDS_VIEWS_STATUS_STATICANDBASICOPTION_TEXTBLOCK_JOBDESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job name:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATICANDBASICOPTION_TEXTBLOCK_JOBNAME {
            get {
                return Translations == null ? "Job name:" : Translations["IDS_VIEWS_STATUS_STATICANDBASICOPTION_TEXTBLOCK_JOBNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next step:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATICANDBASICOPTION_TEXTBLOCK_NEXTSTEP {
            get {
                return Translations == null ? "Next step:" : Translations["IDS_VIEWS_STATUS_STATICANDBASICOPTION_TEXTBLOCK_NEXTSTEP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATICANDBASICOPTION_TEXTBLOCK_STATUS {
            get {
                return Translations == null ? "Status:" : Translations["IDS_VIEWS_STATUS_STATICANDBASICOPTION_TEXTBLOCK_STATUS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add quick time entry.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_ADDQUICKTIMEENTRY {
            get {
                return Translations == null ? "Add quick time entry" : Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_ADDQUICKTIMEENTRY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy current job.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_COPYCURRENTJOB {
            get {
                return Translations == null ? "Copy current job" : Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_COPYCURRENTJOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new job.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_CREATENEWJOB {
            get {
                return Translations == null ? "Create new job" : Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_CREATENEWJOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job administration.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_JOBADMINISTRATION {
            get {
                return Translations == null ? "Job administration" : Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_JOBADMINISTRATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job status administration.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_JOBSTATUSADMINISTRATION {
            get {
                return Translations == null ? "Job status administration" : Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_JOBSTATUSADMINISTRATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move job to other customer.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_MOVEJOBTOOTHERCUSTOMER {
            get {
                return Translations == null ? "Move job to other customer" : Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_MOVEJOBTOOTHERCUSTOMER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick time recording.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_QUICKTIMERECORDING {
            get {
                return Translations == null ? "Quick time recording" : Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_QUICKTIMERECORDING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show projects.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_SHOWPROJECTS {
            get {
                return Translations == null ? "Show projects" : Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_SHOWPROJECTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extras.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_TABITEM_EXTRAS {
            get {
                return Translations == null ? "Extras" : Translations["IDS_VIEWS_STATUS_STATUS_TABITEM_EXTRAS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_TABITEM_LOG {
            get {
                return Translations == null ? "Log" : Translations["IDS_VIEWS_STATUS_STATUS_TABITEM_LOG"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status and basic options.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_TABITEM_STATUSANDBASICOPTIONS {
            get {
                return Translations == null ? "Status and basic options" : Translations["IDS_VIEWS_STATUS_STATUS_TABITEM_STATUSANDBASICOPTIONS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search: .
        /// </summary>
        public static string IDS_VIEWS_TESTINGMENU_TEXTBLOCK_SEARCH {
            get {
                return Translations == null ? "Search: " : Translations["IDS_VIEWS_TESTINGMENU_TEXTBLOCK_SEARCH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add location.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDLOCATIONCHILDWINDOW_TEXTBLOCK_ADDLOCATION {
            get {
                return Translations == null ? "Add location" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDLOCATIONCHILDWINDOW_TEXTBLOCK_ADDLOCATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address: .
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDLOCATIONCHILDWINDOW_TEXTBLOCK_ADDRESS {
            get {
                return Translations == null ? "Address: " : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDLOCATIONCHILDWINDOW_TEXTBLOCK_ADDRESS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name: .
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDLOCATIONCHILDWINDOW_TEXTBLOCK_NAME {
            get {
                return Translations == null ? "Name: " : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDLOCATIONCHILDWINDOW_TEXTBLOCK_NAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy current line.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_COPYCURRENTLINE {
            get {
                return Translations == null ? "Copy current line" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_COPYCURRENTLINE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete current line.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_DELETECURRENTLINE {
            get {
                return Translations == null ? "Delete current line" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_DELETECURRENTLINE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show approved entries.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_CHECKBOX_SHOWAPPROVEDENTRIES {
            get {
                return Translations == null ? "Show approved entries" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_CHECKBOX_SHOWAPPROVEDENTRIES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_COMPANY {
            get {
                return Translations == null ? "Company" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_COMPANY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to County.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_COUNTY {
            get {
                return Translations == null ? "County" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_COUNTY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description / Participants.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_DESCRIPTIONPARTICIPANTS {
            get {
                return Translations == null ? "Description / Participants" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_DESCRIPTIONPARTICIPANTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_ERROR {
            get {
                return Translations == null ? "Error" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_ERROR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_LOCATION {
            get {
                return Translations == null ? "Location" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_LOCATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejected by.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_REJECTEDBY {
            get {
                return Translations == null ? "Rejected by" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_REJECTEDBY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejected comment.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_REJECTEDCOMMENT {
            get {
                return Translations == null ? "Rejected comment" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_REJECTEDCOMMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejected date.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_REJECTEDDATE {
            get {
                return Translations == null ? "Rejected date" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_REJECTEDDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales tax code.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_SALESTAXCODE {
            get {
                return Translations == null ? "Sales tax code" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_SALESTAXCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_STATE {
            get {
                return Translations == null ? "State" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_DATAGRIDTEMPLATECOLUMN_STATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add job:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBLOCK_ADDJOB {
            get {
                return Translations == null ? "Add job:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBLOCK_ADDJOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expense entry.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBLOCK_EXPENSEENTRY {
            get {
                return Translations == null ? "Expense entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBLOCK_EXPENSEENTRY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales tax code.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBLOCK_SALESTAXCODE {
            get {
                return Translations == null ? "Sales tax code" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBLOCK_SALESTAXCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MATERIAL_DATAGRIDTEMPLATECOLUMN_QUANTITY {
            get {
                return Translations == null ? "Quantity" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MATERIAL_DATAGRIDTEMPLATECOLUMN_QUANTITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplementary note.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MATERIAL_DATAGRIDTEMPLATECOLUMN_SUPPLEMENTARYNOTE {
            get {
                return Translations == null ? "Supplementary note" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MATERIAL_DATAGRIDTEMPLATECOLUMN_SUPPLEMENTARYNOTE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add location.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_BUTTON_ADDLOCATION {
            get {
                return Translations == null ? "Add location" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_BUTTON_ADDLOCATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approve All.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_BUTTON_APPROVEALL {
            get {
                return Translations == null ? "Approve All" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_BUTTON_APPROVEALL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change job for current record.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_BUTTON_CHANGEJOBFORCURRENTRECORD {
            get {
                return Translations == null ? "Change job for current record" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_BUTTON_CHANGEJOBFORCURRENTRECORD"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_BUTTON_DUPLICATE {
            get {
                return Translations == null ? "Duplicate" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_BUTTON_DUPLICATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_CUSTOMDATAGRIDCHECKBOXCOLUMN_RETURN {
            get {
                return Translations == null ? "Return" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_CUSTOMDATAGRIDCHECKBOXCOLUMN_RETURN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_CAR {
            get {
                return Translations == null ? "Car" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_CAR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_DISTANCE {
            get {
                return Translations == null ? "Distance" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_DISTANCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End location.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_ENDLOCATION {
            get {
                return Translations == null ? "End location" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_ENDLOCATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start location.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_STARTLOCATION {
            get {
                return Translations == null ? "Start location" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_STARTLOCATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_UNIT {
            get {
                return Translations == null ? "Unit" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_DATAGRIDTEMPLATECOLUMN_UNIT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add job:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_TEXTBLOCK_ADDJOB {
            get {
                return Translations == null ? "Add job:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_TEXTBLOCK_ADDJOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mileage entry.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_TEXTBLOCK_MILEAGEENTRY {
            get {
                return Translations == null ? "Mileage entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGE_TEXTBLOCK_MILEAGEENTRY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In a period.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_RADIOBUTTON_INAPERIOD {
            get {
                return Translations == null ? "In a period" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_RADIOBUTTON_INAPERIOD"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One day.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_RADIOBUTTON_ONEDAY {
            get {
                return Translations == null ? "One day" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_RADIOBUTTON_ONEDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Part of a day.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_RADIOBUTTON_PARTOFADAY {
            get {
                return Translations == null ? "Part of a day" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_RADIOBUTTON_PARTOFADAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absence type.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_ABSENCETYPE {
            get {
                return Translations == null ? "Absence type" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_ABSENCETYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alex T.Sample.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_DANEBOY {
            get {
                return Translations == null ? "Alex T.Sample" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_DANEBOY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_DATE {
            get {
                return Translations == null ? "Date:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_DATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_END {
            get {
                return Translations == null ? "End:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_END"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_RANGE {
            get {
                return Translations == null ? "Range:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_RANGE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_START {
            get {
                return Translations == null ? "Start:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_TEXTBLOCK_START"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absence entry.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_WBCHILDWINDOW_RECORDABSENCE {
            get {
                return Translations == null ? "Absence entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_RECORDABSENCE_WBCHILDWINDOW_RECORDABSENCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_BUTTON_REFRESH {
            get {
                return Translations == null ? "Refresh" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_BUTTON_REFRESH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show charts.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_BUTTON_SHOWCHARTS {
            get {
                return Translations == null ? "Show charts" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_BUTTON_SHOWCHARTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fri.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_FRI {
            get {
                return Translations == null ? "Fri" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_FRI"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mon.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_MON {
            get {
                return Translations == null ? "Mon" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_MON"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sun.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_SUN {
            get {
                return Translations == null ? "Sun" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_SUN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sur.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_SUR {
            get {
                return Translations == null ? "Sur" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_SUR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thu.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_THU {
            get {
                return Translations == null ? "Thu" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME_DATAGRIDTEMPLATECOLUMN_THU"];
            }
        }
    }
}
