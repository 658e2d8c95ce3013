#pragma warning disable 1591

namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///    A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Force page break after this account.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_FORCEPAGEBREAKAFTERTHISAC {
            get {
                return Translations == null ? "Force page break after this account": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_FORCEPAGEBREAKAFTERTHISAC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sum from account:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_SUMFROMACCOUNT {
            get {
                return Translations == null ? "Sum from account:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_SUMFROMACCOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_TAXCODE {
            get {
                return Translations == null ? "Tax code": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_TAXCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use in finance budgeting.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_USEINFINANCEBUDGETING {
            get {
                return Translations == null ? "Use in finance budgeting": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_USEINFINANCEBUDGETING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use this account for vouchers.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_USETHISACCOUNTFORVOUCHERS {
            get {
                return Translations == null ? "Use this account for vouchers": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CHARTACCOUNTPROPERTYSIDEBAR_TEXTBLOCK_USETHISACCOUNTFORVOUCHERS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new note.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_CREATENEWNOTECHILDWINDOW_WBCHILDWINDOW_CREATENEWNOTE {
            get {
                return Translations == null ? "Create new note": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_CREATENEWNOTECHILDWINDOW_WBCHILDWINDOW_CREATENEWNOTE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chat.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TABITEM_CHAT {
            get {
                return Translations == null ? "Chat": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TABITEM_CHAT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TABITEM_DETAILS {
            get {
                return Translations == null ? "Details": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TABITEM_DETAILS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to at Panda Shoes implementing their new website.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_ATPANDASHOESIMPLEMENTINGT {
            get {
                return Translations == null ? "at Panda Shoes implementing their new website": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_ATPANDASHOESIMPLEMENTINGT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_DIRECT {
            get {
                return Translations == null ? "Direct:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_DIRECT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_HELLODOYOUHAVETHEMEMOFROM {
            get {
                return Translations == null ? "": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_HELLODOYOUHAVETHEMEMOFROM"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to James:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_JAMES {
            get {
                return Translations == null ? "James:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_JAMES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Me:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_ME {
            get {
                return Translations == null ? "Me:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_ME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_MOBILE {
            get {
                return Translations == null ? "Mobile:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_MOBILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_STATUS {
            get {
                return Translations == null ? "Status:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_STATUS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_SUPERTHANKYOU {
            get {
                return Translations == null ? "": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_SUPERTHANKYOU"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes i do, one moment, .
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_YESIDOONEMOMENT {
            get {
                return Translations == null ? "Yes i do, one moment, ": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBLOCK_YESIDOONEMOMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It&apos;s in your mailbox now....
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBOX_ITSINYOURMAILBOXNOW {
            get {
                return Translations == null ? "It's in your mailbox now...": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEEDETAILCONTROL_TEXTBOX_ITSINYOURMAILBOXNOW"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear filter.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_BUTTON_CLEARFILTER {
            get {
                return Translations == null ? "Clear filter": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_BUTTON_CLEARFILTER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact information.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_DATAGRIDTEMPLATECOLUMN_CONTACTINFORMATION {
            get {
                return Translations == null ? "Contact information": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_DATAGRIDTEMPLATECOLUMN_CONTACTINFORMATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account settings.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_ACCORDIONITEM_ACCOUNTSETTINGS {
            get {
                return Translations == null ? "Account settings": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_ACCORDIONITEM_ACCOUNTSETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance budgeting.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_ACCORDIONITEM_FINANCEBUDGETING {
            get {
                return Translations == null ? "Finance budgeting": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_ACCORDIONITEM_FINANCEBUDGETING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report settings.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_ACCORDIONITEM_REPORTSETTINGS {
            get {
                return Translations == null ? "Report settings": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_ACCORDIONITEM_REPORTSETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher approval.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_ACCORDIONITEM_VOUCHERAPPROVAL {
            get {
                return Translations == null ? "Voucher approval": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_ACCORDIONITEM_VOUCHERAPPROVAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change account number.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_BUTTON_CHANGEACCOUNTNUMBER {
            get {
                return Translations == null ? "Change account number": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_BUTTON_CHANGEACCOUNTNUMBER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account name:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_ACCOUNTNAME {
            get {
                return Translations == null ? "Account name:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_ACCOUNTNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account type:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_ACCOUNTTYPE {
            get {
                return Translations == null ? "Account type:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_ACCOUNTTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Act. VAT code:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_ACTVATCODE {
            get {
                return Translations == null ? "Act. VAT code:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_ACTVATCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approvals done by:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_APPROVALSDONEBY {
            get {
                return Translations == null ? "Approvals done by:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_APPROVALSDONEBY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indentation:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_INDENTATION {
            get {
                return Translations == null ? "Indentation:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_INDENTATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line feed:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_LINEFEED {
            get {
                return Translations == null ? "Line feed:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_LINEFEED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line no. sorting:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_LINENOSORTING {
            get {
                return Translations == null ? "Line no. sorting:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_LINENOSORTING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line style:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_LINESTYLE {
            get {
                return Translations == null ? "Line style:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_LINESTYLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sum from account:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_SUMFROMACCOUNT {
            get {
                return Translations == null ? "Sum from account:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_LABEL_SUMFROMACCOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_AUTOMATIC {
            get {
                return Translations == null ? "Automatic": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_AUTOMATIC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blocked.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_BLOCKED {
            get {
                return Translations == null ? "Blocked": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_BLOCKED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force page break after this account.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_FORCEPAGEBREAKAFTERTHISAC {
            get {
                return Translations == null ? "Force page break after this account": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_FORCEPAGEBREAKAFTERTHISAC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use in finance budgeting.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_USEINFINANCEBUDGETING {
            get {
                return Translations == null ? "Use in finance budgeting": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_USEINFINANCEBUDGETING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use this account for vouchers.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_USETHISACCOUNTFORVOUCHERS {
            get {
                return Translations == null ? "Use this account for vouchers": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_ACCOUNTSETTINGCONTROL_TEXTBLOCK_USETHISACCOUNTFORVOUCHERS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_CREDITORSETTINGCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY {
            get {
                return Translations == null ? "Priority": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_CREDITORSETTINGCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger amount.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_CREDITORSETTINGCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERAMOUNT {
            get {
                return Translations == null ? "Trigger amount": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_CREDITORSETTINGCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGERAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor invoice approval settings.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_CREDITORSETTINGCONTROL_TEXTBLOCK_CREDITORINVOICEAPPROVALSE {
            get {
                return Translations == null ? "Creditor invoice approval settings": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_CREDITORSETTINGCONTROL_TEXTBLOCK_CREDITORINVOICEAPPROVALSE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new account.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_DIMENSIONSETTINGCONTROL_BUTTON_CREATENEWACCOUNT {
            get {
                return Translations == null ? "Create new account": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_DIMENSIONSETTINGCONTROL_BUTTON_CREATENEWACCOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_DIMENSIONSETTINGCONTROL_DATAGRIDTEMPLATECOLUMN_USE {
            get {
                return Translations == null ? "Use": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_DIMENSIONSETTINGCONTROL_DATAGRIDTEMPLATECOLUMN_USE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimension settings.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_DIMENSIONSETTINGCONTROL_TEXTBLOCK_DIMENSIONSETTINGS {
            get {
                return Translations == null ? "Dimension settings": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FINANCIALACCOUNTPROPERTYSIDEBAR_DIMENSIONSETTINGCONTROL_TEXTBLOCK_DIMENSIONSETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reject.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FOLLOWUPCOMMENT_WBCHILDWINDOW_REJECT {
            get {
                return Translations == null ? "Reject": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FOLLOWUPCOMMENT_WBCHILDWINDOW_REJECT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Follow-up list.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_FOLLOWUPLIST_SIDEBARHEADER_FOLLOWUPLIST {
            get {
                return Translations == null ? "Follow-up list" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_FOLLOWUPLIST_SIDEBARHEADER_FOLLOWUPLIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a help page to the selected folder..
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_BUTTON_ADDAHELPPAGETOTHESELECTED {
            get {
                return Translations == null ? "Add a help page to the selected folder." : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_BUTTON_ADDAHELPPAGETOTHESELECTED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add existing help page to the selected folder..
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_BUTTON_ADDEXISTINGHELPPAGETOTHES {
            get {
                return Translations == null ? "Add existing help page to the selected folder." : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_BUTTON_ADDEXISTINGHELPPAGETOTHES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_BUTTON_REFRESH {
            get {
                return Translations == null ? "Refresh": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_BUTTON_REFRESH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_SIDEBARHEADER_HELP {
            get {
                return Translations == null ? "Help": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_SIDEBARHEADER_HELP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add existing.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_TEXTBLOCK_ADDEXISTING {
            get {
                return Translations == null ? "Add existing": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_TEXTBLOCK_ADDEXISTING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_TEXTBLOCK_RESULTS {
            get {
                return Translations == null ? "Results": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_TEXTBLOCK_RESULTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_TEXTBLOCK_SEARCH {
            get {
                return Translations == null ? "Search:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_HELPPOPUP_TEXTBLOCK_SEARCH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Billable.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_CHECKBOX_BILLABLE {
            get {
                return Translations == null ? "Billable": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_CHECKBOX_BILLABLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_CHECKBOX_PUBLIC {
            get {
                return Translations == null ? "Public": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_CHECKBOX_PUBLIC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic job settings.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_BASICJOBSETTINGS {
            get {
                return Translations == null ? "Basic job settings": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_BASICJOBSETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_COMPLETE {
            get {
                return Translations == null ? "Complete:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_COMPLETE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer contact:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_CUSTOMERCONTACT {
            get {
                return Translations == null ? "Customer contact:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_CUSTOMERCONTACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer order no:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_CUSTOMERORDERNO {
            get {
                return Translations == null ? "Customer order no:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_CUSTOMERORDERNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer products:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_CUSTOMERPRODUCTS {
            get {
                return Translations == null ? "Customer products:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_CUSTOMERPRODUCTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery date:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_DELIVERYDATE {
            get {
                return Translations == null ? "Delivery date:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_DELIVERYDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job status:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_JOBSTATUS {
            get {
                return Translations == null ? "Job status:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_JOBSTATUS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job type:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_JOBTYPE {
            get {
                return Translations == null ? "Job type:": Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_JOBTYPE"];
            }
        }
    }
}
#pragma warning restore 1591
