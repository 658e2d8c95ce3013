namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   Strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Purchase profit margin:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_TEXTBLOCK_EXPENSEPROFITFACTOR {
            get { return (Translations == null) ? "Purchase profit margin:" : Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_TEXTBLOCK_EXPENSEPROFITFACTOR"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_BUTTON_CANCEL {
            get { return (Translations == null) ? "Cancel" : Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_BUTTON_CANCEL"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_BUTTON_OK {
            get { return (Translations == null) ? "OK" : Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_BUTTON_OK"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Price list no..
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBFIXEDCOLUMN_PRICELISTNO {
            get { return (Translations == null) ? "Price list no." : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBFIXEDCOLUMN_PRICELISTNO"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBTEXTCOLUMN_NAME {
            get { return (Translations == null) ? "Name" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBTEXTCOLUMN_NAME"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBTEXTCOLUMN_DESCRIPTION {
            get { return (Translations == null) ? "Description" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBTEXTCOLUMN_DESCRIPTION"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBTEXTCOLUMN_CURRENCY {
            get { return (Translations == null) ? "Currency" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBTEXTCOLUMN_CURRENCY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Blocked.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBCHECKBOXCOLUMN_BLOCKED {
            get { return (Translations == null) ? "Blocked" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBCHECKBOXCOLUMN_BLOCKED"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Customers.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_TEXTBLOCK_CUSTOMERS {
            get { return (Translations == null) ? "Customers" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_TEXTBLOCK_CUSTOMERS"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Selected.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBCHECKBOXCOLUMN_SELECTED {
            get { return (Translations == null) ? "Selected" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTCTRL_WBCHECKBOXCOLUMN_SELECTED"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Price list setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TEXTBLOCK_PRICELISTSETUP {
            get { return (Translations == null) ? "Price list setup" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TEXTBLOCK_PRICELISTSETUP"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to List.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TABITEM_LIST {
            get { return (Translations == null) ? "List" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TABITEM_LIST"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Price list no..
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBFIXEDCOLUMN_PRICELISTNO {
            get { return (Translations == null) ? "Price list no." : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBFIXEDCOLUMN_PRICELISTNO"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_NAME {
            get { return (Translations == null) ? "Name" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_NAME"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_DESCRIPTION {
            get { return (Translations == null) ? "Description" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_DESCRIPTION"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_CURRENCY {
            get { return (Translations == null) ? "Currency" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_CURRENCY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Blocked.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBCHECKBOXCOLUMN_BLOCKED {
            get { return (Translations == null) ? "Blocked" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBCHECKBOXCOLUMN_BLOCKED"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Customers.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TEXTBLOCK_CUSTOMERS {
            get { return (Translations == null) ? "Customers" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TEXTBLOCK_CUSTOMERS"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Selected.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBCHECKBOXCOLUMN_SELECTED {
            get { return (Translations == null) ? "Selected" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBCHECKBOXCOLUMN_SELECTED"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Price list setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TABITEM_PRICELISTSETUP {
            get { return (Translations == null) ? "Price list setup" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TABITEM_PRICELISTSETUP"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show price levels:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TEXTBLOCK_SHOWPRICELEVELS {
            get { return (Translations == null) ? "Show price levels:" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TEXTBLOCK_SHOWPRICELEVELS"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_RADIOBUTTON_ALL {
            get { return (Translations == null) ? "All" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_RADIOBUTTON_ALL"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Base.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_RADIOBUTTON_BASE {
            get { return (Translations == null) ? "Base" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_RADIOBUTTON_BASE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Activity.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_RADIOBUTTON_ACTIVITY {
            get { return (Translations == null) ? "Activity" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_RADIOBUTTON_ACTIVITY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Exceptions.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_RADIOBUTTON_EXCEPTIONS {
            get { return (Translations == null) ? "Exceptions" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_RADIOBUTTON_EXCEPTIONS"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Hide non active price lines.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_CHECKBOX_HIDENONACTIVEPRICELINES {
            get { return (Translations == null) ? "Hide non active price lines" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_CHECKBOX_HIDENONACTIVEPRICELINES"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Level.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_LEVEL {
            get { return (Translations == null) ? "Level" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_LEVEL"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Source type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_SOURCETYPE {
            get { return (Translations == null) ? "Source type" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_SOURCETYPE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Lookup priority.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBFIXEDCOLUMN_LOOKUPPRIORITY {
            get { return (Translations == null) ? "Lookup priority" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBFIXEDCOLUMN_LOOKUPPRIORITY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Source reference.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_SOURCEREFERENCE {
            get { return (Translations == null) ? "Source reference" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_SOURCEREFERENCE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Activity.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBFIXEDCOLUMN_ACTIVITY {
            get { return (Translations == null) ? "Activity" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBFIXEDCOLUMN_ACTIVITY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Valid from.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDATEPICKERCOLUMN_VALIDFROM {
            get { return (Translations == null) ? "Valid from" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDATEPICKERCOLUMN_VALIDFROM"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_CURRENCY {
            get { return (Translations == null) ? "Currency" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_CURRENCY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Hourly sale price.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_HOURSALE {
            get { return (Translations == null) ? "Hourly sale price" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_HOURSALE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Material unit sale.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_MATERIALUNITSALE {
            get { return (Translations == null) ? "Material unit sale" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_MATERIALUNITSALE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Purchase profit margin.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_EXTERNALPROFITFACTOR {
            get { return (Translations == null) ? "Purchase profit margin" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_EXTERNALPROFITFACTOR"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Purchase unit.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_EXTERNALUNITCOST {
            get { return (Translations == null) ? "Purchase unit" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBDECIMALCOLUMN_EXTERNALUNITCOST"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBCHECKBOXCOLUMN_ACTIVE {
            get { return (Translations == null) ? "Active" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBCHECKBOXCOLUMN_ACTIVE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Used.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBCHECKBOXCOLUMN_USED {
            get { return (Translations == null) ? "Used" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBCHECKBOXCOLUMN_USED"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TABITEM_PREVIEW {
            get { return (Translations == null) ? "Preview" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TABITEM_PREVIEW"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Level.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBTEXTCOLUMN_LEVEL {
            get { return (Translations == null) ? "Level" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBTEXTCOLUMN_LEVEL"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBTEXTCOLUMN_NAME {
            get { return (Translations == null) ? "Name" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBTEXTCOLUMN_NAME"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBTEXTCOLUMN_DESCRIPTION {
            get { return (Translations == null) ? "Description" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBTEXTCOLUMN_DESCRIPTION"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBTEXTCOLUMN_CURRENCY {
            get { return (Translations == null) ? "Currency" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBTEXTCOLUMN_CURRENCY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Blocked.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBCHECKBOXCOLUMN_BLOCKED {
            get { return (Translations == null) ? "Blocked" : Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTSETUP_WBCHECKBOXCOLUMN_BLOCKED"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Jurisdiction setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_JURISDICTIONSETUP_TEXTBLOCK_JURISDICTIONSETUP {
            get { return (Translations == null) ? "Jurisdiction setup" : Translations["IDS_VIEWS_SETUP_TAX_JURISDICTIONSETUP_TEXTBLOCK_JURISDICTIONSETUP"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_JURISDICTIONSETUP_BUTTON_ADD {
            get { return (Translations == null) ? "Add" : Translations["IDS_VIEWS_SETUP_TAX_JURISDICTIONSETUP_BUTTON_ADD"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_JURISDICTIONSETUP_BUTTON_REMOVE {
            get { return (Translations == null) ? "Remove" : Translations["IDS_VIEWS_SETUP_TAX_JURISDICTIONSETUP_BUTTON_REMOVE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Country:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_JURISDICTIONSETUP_TEXTBLOCK_COUNTRY {
            get { return (Translations == null) ? "Country:" : Translations["IDS_VIEWS_SETUP_TAX_JURISDICTIONSETUP_TEXTBLOCK_COUNTRY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tax exceptions.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_NEWACTIVITYEXCEPTIONCREATIONINPUTBOX_WBCHILDWINDOW_TAXEXCEPTIONS {
            get { return (Translations == null) ? "Tax exceptions" : Translations["IDS_VIEWS_SETUP_TAX_NEWACTIVITYEXCEPTIONCREATIONINPUTBOX_WBCHILDWINDOW_TAXEXCEPTIONS"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sales tax rate.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_NEWTAXRATECREATIONINPUTBOX_WBCHILDWINDOW_SALESTAXRATE {
            get { return (Translations == null) ? "Sales tax rate" : Translations["IDS_VIEWS_SETUP_TAX_NEWTAXRATECREATIONINPUTBOX_WBCHILDWINDOW_SALESTAXRATE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Add job to time entry.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_WBCHILDWINDOW_ADDJOBTOTIMEENTRY {
            get { return (Translations == null) ? "Add job to time entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_WBCHILDWINDOW_ADDJOBTOTIMEENTRY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Job:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_TEXTBLOCK_JOB {
            get { return (Translations == null) ? "Job:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_TEXTBLOCK_JOB"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Task:.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_TEXTBLOCK_TASK {
            get { return (Translations == null) ? "Task:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_TEXTBLOCK_TASK"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_BUTTON_CANCEL {
            get { return (Translations == null) ? "Cancel" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_BUTTON_CANCEL"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_BUTTON_OK {
            get { return (Translations == null) ? "OK" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDNEWTIMEENTRY_BUTTON_OK"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show: .
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBLOCK_SHOW {
            get { return (Translations == null) ? "Show: " : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBLOCK_SHOW"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show:.
        /// </summary>
        public static string IDS_MATERIALENTRY_TEXTBLOCK_SHOW {
            get { return (Translations == null) ? "Show:" : Translations["IDS_MATERIALENTRY_TEXTBLOCK_SHOW"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Approved date.
        /// </summary>
        public static string IDS_MATERIALENTRY_WBDATEPICKERCOLUMN_APPROVEDDATE {
            get { return (Translations == null) ? "Approved date" : Translations["IDS_MATERIALENTRY_WBDATEPICKERCOLUMN_APPROVEDDATE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Finance account&apos;s creations which are awaiting approval.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_TEXTBLOCK_FINANCEACCOUNTSCREATIONSW {
            get { return (Translations == null) ? "Finance account's creations which are awaiting approval" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_TEXTBLOCK_FINANCEACCOUNTSCREATIONSW"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to RecordId.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBFIXEDCOLUMN_RECORDID {
            get { return (Translations == null) ? "RecordId" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBFIXEDCOLUMN_RECORDID"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Approval type.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBTEXTCOLUMN_APPROVALTYPE {
            get { return (Translations == null) ? "Approval type" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBTEXTCOLUMN_APPROVALTYPE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Account.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBTEXTCOLUMN_ACCOUNT {
            get { return (Translations == null) ? "Account" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBTEXTCOLUMN_ACCOUNT"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Role.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBTEXTCOLUMN_ROLE {
            get { return (Translations == null) ? "Role" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBTEXTCOLUMN_ROLE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Created by.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBTEXTCOLUMN_CREATEDBY {
            get { return (Translations == null) ? "Created by" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBTEXTCOLUMN_CREATEDBY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Created date.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBDATEPICKERCOLUMN_CREATEDDATE {
            get { return (Translations == null) ? "Created date" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_FINCREATIONAPPROVAL_WBDATEPICKERCOLUMN_CREATEDDATE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Mileage approval.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_TEXTBLOCK_MILEAGEAPPROVEL {
            get { return (Translations == null) ? "Mileage approval" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_TEXTBLOCK_MILEAGEAPPROVEL"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to JobMileageId.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_JOBMILEAGEID {
            get { return (Translations == null) ? "JobMileageId" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_JOBMILEAGEID"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Customer.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_CUSTOMER {
            get { return (Translations == null) ? "Customer" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_CUSTOMER"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Job no..
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBFIXEDCOLUMN_JOBNUM {
            get { return (Translations == null) ? "Job no." : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBFIXEDCOLUMN_JOBNUM"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Job name.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_JOBNAME {
            get { return (Translations == null) ? "Job name" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_JOBNAME"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Trip date.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDATEPICKERCOLUMN_TRIPDATE {
            get { return (Translations == null) ? "Trip date" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDATEPICKERCOLUMN_TRIPDATE"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Start location.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_STARTLOCATION {
            get { return (Translations == null) ? "Start location" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_STARTLOCATION"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to End location.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_ENDLOCATION {
            get { return (Translations == null) ? "End location" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_ENDLOCATION"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDECIMALCOLUMN_UNIT {
            get { return (Translations == null) ? "Unit" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDECIMALCOLUMN_UNIT"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to One way.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBCHECKBOXCOLUMN_ONEWAY {
            get { return (Translations == null) ? "One way" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBCHECKBOXCOLUMN_ONEWAY"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Distance total.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDECIMALCOLUMN_DISTANCETOTAL {
            get { return (Translations == null) ? "Distance total" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDECIMALCOLUMN_DISTANCETOTAL"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Cost total.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDECIMALCOLUMN_COSTTOTAL {
            get { return (Translations == null) ? "Cost total" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDECIMALCOLUMN_COSTTOTAL"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Sale total.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDECIMALCOLUMN_SALETOTAL {
            get { return (Translations == null) ? "Sale total" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBDECIMALCOLUMN_SALETOTAL"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Comment.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_COMMENT {
            get { return (Translations == null) ? "Comment" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MILEAGE_WBTEXTCOLUMN_COMMENT"]; }
        }
        /// <summary>
        ///   Looks up a localized string similar to Subsistence allowance approval.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_TEXTBLOCK_SUBSISTENCEALLOWANCEAPPRO {
            get { return (Translations == null) ? "Subsistence allowance approval" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_TEXTBLOCK_SUBSISTENCEALLOWANCEAPPRO"]; }
        }
    }
}
