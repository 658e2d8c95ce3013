namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Show.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_TEXTBLOCK_SHOW {
            get {
                if (Translations == null) {
                    return "Show";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_TEXTBLOCK_SHOW"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ic vouchers.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_RADIOBUTTON_ICVOUCHERS {
            get {
                if (Translations == null) {
                    return "Ic vouchers";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_RADIOBUTTON_ICVOUCHERS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulated calculation as of todays date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_RADIOBUTTON_SIMULATEDCALCULATIONASOFT {
            get {
                if (Translations == null) {
                    return "Simulated calculation as of todays date";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_RADIOBUTTON_SIMULATEDCALCULATIONASOFT"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To share.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_TOSHARE {
            get {
                if (Translations == null) {
                    return "To share";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_TOSHARE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Share.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBPERCENTAGECOLUMN_SHARE {
            get {
                if (Translations == null) {
                    return "Share";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBPERCENTAGECOLUMN_SHARE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min settlement.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_MINSETTLEMENT {
            get {
                if (Translations == null) {
                    return "Min settlement";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_MINSETTLEMENT"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max settlement.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_MAXSETTLEMENT {
            get {
                if (Translations == null) {
                    return "Max settlement";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_MAXSETTLEMENT"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Materials.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_MATERIALS {
            get {
                if (Translations == null) {
                    return "Materials";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_MATERIALS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pevious settled.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_PEVIOUSSETTLED {
            get {
                if (Translations == null) {
                    return "Pevious settled";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_PEVIOUSSETTLED"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Final amount.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_FINALAMOUNT {
            get {
                if (Translations == null) {
                    return "Final amount";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_FINALAMOUNT"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDATEPICKERCOLUMN_POSTDATE {
            get {
                if (Translations == null) {
                    return "Post date";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDATEPICKERCOLUMN_POSTDATE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Journal owner.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBFIXEDCOLUMN_JOURNALOWNER {
            get {
                if (Translations == null) {
                    return "Journal owner";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBFIXEDCOLUMN_JOURNALOWNER"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher no. owner.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBFIXEDCOLUMN_VOUCHERNOOWNER {
            get {
                if (Translations == null) {
                    return "Voucher no. owner";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBFIXEDCOLUMN_VOUCHERNOOWNER"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vouch no. vendor.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBFIXEDCOLUMN_VOUCHNOVENDOR {
            get {
                if (Translations == null) {
                    return "Vouch no. vendor";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBFIXEDCOLUMN_VOUCHNOVENDOR"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Journal vendor.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBFIXEDCOLUMN_JOURNALVENDOR {
            get {
                if (Translations == null) {
                    return "Journal vendor";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBFIXEDCOLUMN_JOURNALVENDOR"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub total.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_SUBTOTAL {
            get {
                if (Translations == null) {
                    return "Sub total";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBDECIMALCOLUMN_SUBTOTAL"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vendor comp..
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBTEXTCOLUMN_VENDORCOMP {
            get {
                if (Translations == null) {
                    return "Vendor comp.";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_INTERCOMPANYIC_WBTEXTCOLUMN_VENDORCOMP"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable estimate time to completion (ETC).
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_CHECKBOX_ENABLEESTIMATETIMETOCOMPL {
            get {
                if (Translations == null) {
                    return "Enable estimate time to completion (ETC)";
                }
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_CHECKBOX_ENABLEESTIMATETIMETOCOMPL"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add or edit the task briefing.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTAB_BUTTON_ADDOREDITTHETASKBRIEFING {
            get {
                if (Translations == null) {
                    return "Add or edit the task briefing";
                }
                return Translations["IDS_SCHEDULINGGANTTTAB_BUTTON_ADDOREDITTHETASKBRIEFING"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add extra resources to task and team.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_BUTTON_ADDEXTRARESOURCESTOTASKAN {
            get {
                if (Translations == null) {
                    return "Add extra resources to task and team";
                }
                return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_BUTTON_ADDEXTRARESOURCESTOTASKAN"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBBUTTONCOLUMN_RESOURCE {
            get {
                if (Translations == null) {
                    return "Resource";
                }
                return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBBUTTONCOLUMN_RESOURCE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add to favourites.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_ADDTOFAVOURITES {
            get {
                if (Translations == null) {
                    return "Add to favourites";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_ADDTOFAVOURITES"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show favorites.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_SHOWFAVORITES {
            get {
                if (Translations == null) {
                    return "Show favorites";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_SHOWFAVORITES"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart style:.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_TEXTBLOCK_CHARTSTYLE {
            get {
                if (Translations == null) {
                    return "Chart style:";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_TEXTBLOCK_CHARTSTYLE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_RADIOBUTTON_COLUMN {
            get {
                if (Translations == null) {
                    return "Column";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_RADIOBUTTON_COLUMN"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_RADIOBUTTON_AREA {
            get {
                if (Translations == null) {
                    return "Area";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_RADIOBUTTON_AREA"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_RADIOBUTTON_LINE {
            get {
                if (Translations == null) {
                    return "Line";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_RADIOBUTTON_LINE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_CHART_HOURS {
            get {
                if (Translations == null) {
                    return "Hours";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_CHART_HOURS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tentative Booking.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_TENTATIVEBOOKING {
            get {
                if (Translations == null) {
                    return "Tentative Booking";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_TENTATIVEBOOKING"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed Booking.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_FIXEDBOOKING {
            get {
                if (Translations == null) {
                    return "Fixed Booking";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_FIXEDBOOKING"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On Hold Booking.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_ONHOLDBOOKING {
            get {
                if (Translations == null) {
                    return "On Hold Booking";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_ONHOLDBOOKING"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Over booked.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_OVERBOOKED {
            get {
                if (Translations == null) {
                    return "Over booked";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_OVERBOOKED"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free Capacity.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_FREECAPACITY {
            get {
                if (Translations == null) {
                    return "Free Capacity";
                }
                return Translations["IDS_VIEWS_SCHEDULING_CAPACITYSTATUSGRAPH_SERIESDEFINITION_FREECAPACITY"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Template setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_TEXTBLOCK_EMAILTEMPLATESETUP {
            get {
                if (Translations == null) {
                    return "Email Template setup";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_TEXTBLOCK_EMAILTEMPLATESETUP"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBTEXTCOLUMN_TITLE {
            get {
                if (Translations == null) {
                    return "Title";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBTEXTCOLUMN_TITLE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBTEXTCOLUMN_SUBJECT {
            get {
                if (Translations == null) {
                    return "Subject";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBTEXTCOLUMN_SUBJECT"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBAUTOCOMPLETECOLUMN_COMPANY {
            get {
                if (Translations == null) {
                    return "Company";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBAUTOCOMPLETECOLUMN_COMPANY"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBAUTOCOMPLETECOLUMN_USER {
            get {
                if (Translations == null) {
                    return "User";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBAUTOCOMPLETECOLUMN_USER"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Append signatur.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBCHECKBOXCOLUMN_APPENDSIGNATUR {
            get {
                if (Translations == null) {
                    return "Append signatur";
                }
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_EMAILTEMPLATE_WBCHECKBOXCOLUMN_APPENDSIGNATUR"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_RADIOBUTTON_ACTIVE {
            get {
                if (Translations == null) {
                    return "Active";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_RADIOBUTTON_ACTIVE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inactive.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_RADIOBUTTON_INACTIVE {
            get {
                if (Translations == null) {
                    return "Inactive";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_RADIOBUTTON_INACTIVE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_RADIOBUTTON_ALL {
            get {
                if (Translations == null) {
                    return "All";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_RADIOBUTTON_ALL"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social no..
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_WBTEXTCOLUMN_SOCIALNO {
            get {
                if (Translations == null) {
                    return "Social no.";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_WBTEXTCOLUMN_SOCIALNO"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee basic settings list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_EMPLOYEEBASICSETTINGSLIST {
            get {
                if (Translations == null) {
                    return "Employee basic settings list";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_EMPLOYEEBASICSETTINGSLIST"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company Text Left.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_COMPANYTEXTLEFT {
            get {
                if (Translations == null) {
                    return "Company Text Left";
                }
                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_COMPANYTEXTLEFT"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company Text Right.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_COMPANYTEXTRIGHT {
            get {
                if (Translations == null) {
                    return "Company Text Right";
                }
                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_LOGININFORMATION_TEXTBLOCK_COMPANYTEXTRIGHT"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add subsistence allowance types from selected list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_BUTTON_ADDSUBSISTENCEALLOWANCETY {
            get {
                if (Translations == null) {
                    return "Add subsistence allowance types from selected list";
                }
                return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_BUTTON_ADDSUBSISTENCEALLOWANCETY"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled hours:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_ESTIMATETIMETOCOMPLETIONDLG_TEXTBLOCK_SCHEDULEDHOURS {
            get {
                if (Translations == null) {
                    return "Scheduled hours:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_ESTIMATETIMETOCOMPLETIONDLG_TEXTBLOCK_SCHEDULEDHOURS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entered hours total:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_ESTIMATETIMETOCOMPLETIONDLG_TEXTBLOCK_ENTEREDHOURSTOTAL {
            get {
                if (Translations == null) {
                    return "Entered hours total:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_ESTIMATETIMETOCOMPLETIONDLG_TEXTBLOCK_ENTEREDHOURSTOTAL"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated time remaning:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_ESTIMATETIMETOCOMPLETIONDLG_TEXTBLOCK_ESTIMATEDTIMEREMANING {
            get {
                if (Translations == null) {
                    return "Estimated time remaning:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_ESTIMATETIMETOCOMPLETIONDLG_TEXTBLOCK_ESTIMATEDTIMEREMANING"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated time to completion:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_ESTIMATETIMETOCOMPLETIONDLG_TEXTBLOCK_ESTIMATEDTIMETOCOMPLETION {
            get {
                if (Translations == null) {
                    return "Estimated time to completion:";
                }
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_ESTIMATETIMETOCOMPLETIONDLG_TEXTBLOCK_ESTIMATEDTIMETOCOMPLETION"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBTEXTCOLUMN_EMPLOYEE {
            get {
                if (Translations == null) {
                    return "Employee";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBTEXTCOLUMN_EMPLOYEE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_DATAGRIDTEMPLATECOLUMN_TASK {
            get {
                if (Translations == null) {
                    return "Task";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_DATAGRIDTEMPLATECOLUMN_TASK"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task enddate.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDATEPICKERCOLUMN_TASKENDDATE {
            get {
                if (Translations == null) {
                    return "Task enddate";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDATEPICKERCOLUMN_TASKENDDATE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requsted hours.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDECIMALCOLUMN_REQUSTEDHOURS {
            get {
                if (Translations == null) {
                    return "Requsted hours";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDECIMALCOLUMN_REQUSTEDHOURS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled hours.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDECIMALCOLUMN_SCHEDULEDHOURS {
            get {
                if (Translations == null) {
                    return "Scheduled hours";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDECIMALCOLUMN_SCHEDULEDHOURS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entered hours.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDECIMALCOLUMN_ENTEREDHOURS {
            get {
                if (Translations == null) {
                    return "Entered hours";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDECIMALCOLUMN_ENTEREDHOURS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBTEXTCOLUMN_PROJECT {
            get {
                if (Translations == null) {
                    return "Project";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBTEXTCOLUMN_PROJECT"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PM.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBTEXTCOLUMN_PM {
            get {
                if (Translations == null) {
                    return "PM";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBTEXTCOLUMN_PM"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coupon type.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBTEXTCOLUMN_COUPONTYPE {
            get {
                if (Translations == null) {
                    return "Coupon type";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBTEXTCOLUMN_COUPONTYPE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used hours.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_USEDHOURS {
            get {
                if (Translations == null) {
                    return "Used hours";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_USEDHOURS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to progressed hours.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_PROGRESSEDHOURS {
            get {
                if (Translations == null) {
                    return "progressed hours";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_PROGRESSEDHOURS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coupon sale.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_COUPONSALE {
            get {
                if (Translations == null) {
                    return "Coupon sale";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_COUPONSALE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used sale.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_USEDSALE {
            get {
                if (Translations == null) {
                    return "Used sale";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_USEDSALE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progress Sale.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_PROGRESSSALE {
            get {
                if (Translations == null) {
                    return "Progress Sale";
                }
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_PROGRESSSALE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is favorite.
        /// </summary>
        public static string IDS_COLUMNHEADER_ISFAVORITE {
            get {
                if (Translations == null) {
                    return "Is favorite";
                }
                return Translations["IDS_COLUMNHEADER_ISFAVORITE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_CLOSE {
            get {
                if (Translations == null) {
                    return "Close";
                }
                return Translations["IDS_MAINPAGE_BUTTON_CLOSE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive.
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_ARCHIVE {
            get {
                if (Translations == null) {
                    return "Archive";
                }
                return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_ARCHIVE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery debtor:.
        /// </summary>
        public static string IDS_CONTROLS_JOBBOOK_INVOICING_TEXTBLOCK_DELIVERYDEBTOR {
            get {
                if (Translations == null) {
                    return "Delivery debtor:";
                }
                return Translations["IDS_CONTROLS_JOBBOOK_INVOICING_TEXTBLOCK_DELIVERYDEBTOR"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retainer settings:.
        /// </summary>
        public static string IDS_CONTROLS_JOBBOOK_INVOICING_TEXTBLOCK_RETAINERSETTINGS {
            get {
                if (Translations == null) {
                    return "Retainer settings:";
                }
                return Translations["IDS_CONTROLS_JOBBOOK_INVOICING_TEXTBLOCK_RETAINERSETTINGS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is retainer job.
        /// </summary>
        public static string IDS_CONTROLS_JOBBOOK_INVOICING_CHECKBOX_ISRETAINERJOB {
            get {
                if (Translations == null) {
                    return "Is retainer job";
                }
                return Translations["IDS_CONTROLS_JOBBOOK_INVOICING_CHECKBOX_ISRETAINERJOB"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticket coupon type.
        /// </summary>
        public static string IDS_CONTROLS_JOBBOOK_INVOICING_TEXTBLOCK_TICKETCOUPONTYPE {
            get {
                if (Translations == null) {
                    return "Ticket coupon type";
                }
                return Translations["IDS_CONTROLS_JOBBOOK_INVOICING_TEXTBLOCK_TICKETCOUPONTYPE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticket coupon type.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_TICKETCOUPONTYPE {
            get {
                if (Translations == null) {
                    return "Ticket coupon type";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_TICKETCOUPONTYPE"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery debtor:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_DELIVERYDEBTOR {
            get {
                if (Translations == null) {
                    return "Delivery debtor:";
                }
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_DELIVERYDEBTOR"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add widget.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_MENUITEM_ADDWIDGET {
            get {
                if (Translations == null) {
                    return "Add widget";
                }
                return Translations["IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_MENUITEM_ADDWIDGET"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard settings.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_MENUITEM_DASHBOARDSETTINGS {
            get {
                if (Translations == null) {
                    return "Dashboard settings";
                }
                return Translations["IDS_CONTROLS_WBWIDGETS_WIDGETDASHBOARD_MENUITEM_DASHBOARDSETTINGS"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail Search.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSANDMAILS_TEXTBLOCK_MAILSEARCH {
            get {
                if (Translations == null) {
                    return "Mail Search";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSANDMAILS_TEXTBLOCK_MAILSEARCH"];

            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suggested resource.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBTEXTCOLUMN_SUGGESTEDRESOURCE {
            get {
                if (Translations == null) {
                    return "Suggested resource";
                }
                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBTEXTCOLUMN_SUGGESTEDRESOURCE"];

            }
        }
    }
}
