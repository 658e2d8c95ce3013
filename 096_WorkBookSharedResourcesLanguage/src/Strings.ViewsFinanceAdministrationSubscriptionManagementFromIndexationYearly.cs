/*
 * Supplies display text for view labels, column headers, buttons, tabs and dialog titles as
 * read-only static properties on the shared Strings partial class. Every getter follows one
 * pattern. When the static Translations member is null, it returns a built-in English string.
 * Otherwise it indexes Translations with a key literal that matches the property name. Nothing is
 * cached, so each read reflects whatever Translations holds at that moment, and whether callers
 * see translated or English text depends on Translations being set before they read.
 */
using System.Diagnostics;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// DebuggerNonUserCode marks the getter as non-user code, so a debugger using Just My Code
        /// steps over it instead of into it; every property below carries the same attribute. The
        /// English fallback is chosen only when Translations itself is null, not when a key is
        /// absent from it; what happens for an absent key depends on the indexer of Translations'
        /// type.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDCREDITORVOUCHERREMINDERTEXT_WBTEXTCOLUMN_CONTEXT { get { return Translations == null ? "Context" : Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDCREDITORVOUCHERREMINDERTEXT_WBTEXTCOLUMN_CONTEXT"]; } }
        /// <summary>
        /// The lookup key is a string literal separate from the property name. Renaming the
        /// property leaves the key unchanged, while editing the literal changes which translation
        /// entry is read, so the literal must stay in step with the translation data.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_TEXTBLOCK_STANDARDPHASETEXTS { get { return Translations == null ? "Standard phase texts" : Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_TEXTBLOCK_STANDARDPHASETEXTS"]; } }
        /// <summary>
        /// Example: with Translations null this returns "ID". With Translations set, the result is
        /// whatever Translations yields for the key literal, even when that differs from the
        /// English fallback.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_ID { get { return Translations == null ? "ID" : Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_ID"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_INDEX { get { return Translations == null ? "Index" : Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_INDEX"]; } }
        /// <summary>
        /// The segment JOBSHEDULING is part of the lookup key for this whole group, so a
        /// translation entry must use exactly this spelling for the indexer to match it.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_DEFAULTPHASES_BUTTON_CLOSE { get { return Translations == null ? "Close" : Translations["IDS_VIEWS_JOBSHEDULING_DEFAULTPHASES_BUTTON_CLOSE"]; } }
        /// <summary>
        /// These four Gantt table headers ("No", "Task", "Hours", "Progress") each use their own
        /// key, so changing one key affects only that header's lookup.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_NO { get { return Translations == null ? "No" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_NO"]; } }
        /// <summary>
        /// "Task" is also the fallback for the time-entry task column further down. The keys
        /// differ, so each screen can receive its own translation while sharing the same English
        /// text.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_TASK { get { return Translations == null ? "Task" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_TASK"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_HOURS { get { return Translations == null ? "Hours" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_HOURS"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_PROGRESS { get { return Translations == null ? "Progress" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_PROGRESS"]; } }
        /// <summary>
        /// The key ends in a shortened word while the fallback is a full sentence. Only the literal
        /// key, exactly as written, is used for the lookup, so the key does not have to read like
        /// the text it returns.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_SAVECURRENTDETAILEDDESCRI { get { return Translations == null ? "Save current detailed description as template" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_SAVECURRENTDETAILEDDESCRI"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBTEXTCOLUMN_SUBJECT { get { return Translations == null ? "Subject" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBTEXTCOLUMN_SUBJECT"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBTEXTCOLUMN_CONTENT { get { return Translations == null ? "Content" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBTEXTCOLUMN_CONTENT"]; } }
        /// <summary>
        /// The fallback is returned verbatim, so its capitalisation and spacing are what users see
        /// whenever Translations is null.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBTEXTCOLUMN_ORIGINALPOSTER { get { return Translations == null ? "Original poster" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBTEXTCOLUMN_ORIGINALPOSTER"]; } }
        /// <summary>
        /// "Post date" is also the fallback under IDS_COLUMNHEADER_POSTDATE2 below. The two keys
        /// are independent, so translating one does not change the other.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBDATEPICKERCOLUMN_POSTDATE { get { return Translations == null ? "Post date" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBDATEPICKERCOLUMN_POSTDATE"]; } }
        /// <summary>
        /// Returns a dialog title. As with every property here, the caller receives a plain string
        /// with no formatting or substitution applied.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_TEMPLATEDLG_CHILDWINDOW_SAVESCHEDULEASTEMPLATE { get { return Translations == null ? "Save schedule as template" : Translations["IDS_VIEWS_JOBSHEDULING_TEMPLATEDLG_CHILDWINDOW_SAVESCHEDULEASTEMPLATE"]; } }
        /// <summary>
        /// The trailing colon is part of the returned fallback, so a label bound to this shows the
        /// colon itself. When Translations is set, any colon comes only from the translated entry,
        /// because nothing here appends punctuation.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_TEMPLATEDLG_TEXTBLOCK_TEMPLATENAME { get { return Translations == null ? "Template name:" : Translations["IDS_VIEWS_JOBSHEDULING_TEMPLATEDLG_TEXTBLOCK_TEMPLATENAME"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_TEMPLATEDLG_BUTTON_OK { get { return Translations == null ? "OK" : Translations["IDS_VIEWS_JOBSHEDULING_TEMPLATEDLG_BUTTON_OK"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_JOBSHEDULING_TEMPLATEDLG_BUTTON_CANCEL { get { return Translations == null ? "Cancel" : Translations["IDS_VIEWS_JOBSHEDULING_TEMPLATEDLG_BUTTON_CANCEL"]; } }
        /// <summary>
        /// "Employee" is repeated as the fallback for the subsistence allowance column further
        /// down, under a different key.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBTEXTCOLUMN_EMPLOYEE { get { return Translations == null ? "Employee" : Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBTEXTCOLUMN_EMPLOYEE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBTEXTCOLUMN_ROLE { get { return Translations == null ? "Role" : Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBTEXTCOLUMN_ROLE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDATEPICKERCOLUMN_APPROVALDATE { get { return Translations == null ? "Approval date" : Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDATEPICKERCOLUMN_APPROVALDATE"]; } }
        /// <summary>
        /// "Reject date" and "Reject comment" reappear for the purchase order approval view below
        /// with their own keys, so the two screens can be worded differently per language.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDATEPICKERCOLUMN_REJECTDATE { get { return Translations == null ? "Reject date" : Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDATEPICKERCOLUMN_REJECTDATE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBTEXTCOLUMN_REJECTCOMMENT { get { return Translations == null ? "Reject comment" : Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBTEXTCOLUMN_REJECTCOMMENT"]; } }
        /// <summary>
        /// "Currency" is also the fallback for IDS_COLUMNHEADER_CURRENCY; each key is resolved
        /// separately.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBTEXTCOLUMN_CURRENCY { get { return Translations == null ? "Currency" : Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBTEXTCOLUMN_CURRENCY"]; } }
        /// <summary>
        /// The three decimal column headers return only heading text. Number formatting for the
        /// column values is not done in these getters.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDECIMALCOLUMN_SALE { get { return Translations == null ? "Sale" : Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDECIMALCOLUMN_SALE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDECIMALCOLUMN_GROSSPROFIT { get { return Translations == null ? "Gross profit" : Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDECIMALCOLUMN_GROSSPROFIT"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDECIMALCOLUMN_NETPROFIT { get { return Translations == null ? "Net profit" : Translations["IDS_VIEWS_PRICE_INTERNALAPPROVAL_WBDECIMALCOLUMN_NETPROFIT"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_JOBPRICE_TABITEM_APPROVAL { get { return Translations == null ? "Approval" : Translations["IDS_VIEWS_PRICE_JOBPRICE_TABITEM_APPROVAL"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPAYMENTSCHEME { get { return Translations == null ? "Show payment scheme" : Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPAYMENTSCHEME"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PURCHASEORDER_APPROVAL_WBDATEPICKERCOLUMN_REJECTDATE { get { return Translations == null ? "Reject date" : Translations["IDS_VIEWS_PURCHASEORDER_APPROVAL_WBDATEPICKERCOLUMN_REJECTDATE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PURCHASEORDER_APPROVAL_WBTEXTCOLUMN_REJECTCOMMENT { get { return Translations == null ? "Reject comment" : Translations["IDS_VIEWS_PURCHASEORDER_APPROVAL_WBTEXTCOLUMN_REJECTCOMMENT"]; } }
        /// <summary>
        /// The fallback "RejectResourceName" is returned exactly as written, with no spaces
        /// inserted. Different display wording can come only from the translation entry or from
        /// editing this literal.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PURCHASEORDER_APPROVAL_WBTEXTCOLUMN_REJECTRESOURCENAME { get { return Translations == null ? "RejectResourceName" : Translations["IDS_VIEWS_PURCHASEORDER_APPROVAL_WBTEXTCOLUMN_REJECTRESOURCENAME"]; } }
        /// <summary>
        /// The key is shortened relative to the fallback sentence. Lookups still depend solely on
        /// this exact literal.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TEXTBLOCK_ACCRUEDANDSETTLEDVOUCHERL { get { return Translations == null ? "Accrued and settled voucher list" : Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_TEXTBLOCK_ACCRUEDANDSETTLEDVOUCHERL"]; } }
        /// <summary>
        /// The key's wording and the fallback text differ. The returned text always comes from the
        /// fallback or the translation entry and is never derived from the key name.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_OPENTESTSIDEBAR { get { return Translations == null ? "Open time entry sidebar" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_OPENTESTSIDEBAR"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBTEXTCOLUMN_CUSTOMER { get { return Translations == null ? "Customer" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBTEXTCOLUMN_CUSTOMER"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBTEXTCOLUMN_JOB { get { return Translations == null ? "Job" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBTEXTCOLUMN_JOB"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBTEXTCOLUMN_JOBNAME { get { return Translations == null ? "Job name" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBTEXTCOLUMN_JOBNAME"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBAUTOCOMPLETECOLUMN_TASK { get { return Translations == null ? "Task" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBAUTOCOMPLETECOLUMN_TASK"]; } }
        /// <summary>
        /// The TIME2 totals headers share one key prefix but are separate entries. Adding a header
        /// means adding both a property here and a matching key in the translation data.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TOTALWEEK { get { return Translations == null ? "Total week" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TOTALWEEK"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TOTALTASK { get { return Translations == null ? "Total task" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TOTALTASK"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TOTALJOB { get { return Translations == null ? "Total job" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TOTALJOB"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TASKALLOCATED { get { return Translations == null ? "Task allocated" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TASKALLOCATED"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TASKENTERED { get { return Translations == null ? "Task entered" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBDECIMALCOLUMN_TASKENTERED"]; } }
        /// <summary>
        /// Returns a child window title. Like the other dialog texts, it is looked up fresh on each
        /// read, so a window created after Translations is set gets the translated form.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_WBCHILDWINDOW_ADDNEWTASKTOTIMEENTRY { get { return Translations == null ? "Add new task to time entry" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_WBCHILDWINDOW_ADDNEWTASKTOTIMEENTRY"]; } }
        /// <summary>
        /// The colon belongs to the fallback text, as with the other TEXTBLOCK labels ending in a
        /// colon.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_TEXTBLOCK_JOB { get { return Translations == null ? "Job:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_CONTROLS_ADDTASKDLG_TEXTBLOCK_JOB"]; } }
        /// <summary>
        /// The percent sign is plain text in the returned string. It is not treated as a format
        /// placeholder, since this getter passes the value back without any formatting call.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INDEXATIONYEARLY { get { return Translations == null ? "Indexation yearly %:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INDEXATIONYEARLY"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ITEMNO { get { return Translations == null ? "Item no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ITEMNO"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ITEMNAME { get { return Translations == null ? "Item name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ITEMNAME"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_QTY { get { return Translations == null ? "Qty" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_QTY"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_INVOICETEXT { get { return Translations == null ? "Invoice text" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_INVOICETEXT"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_STARTDATE { get { return Translations == null ? "Start date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_STARTDATE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_SALESPRICE { get { return Translations == null ? "Sales price" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_SALESPRICE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_FEEPRICE { get { return Translations == null ? "Fee price" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_FEEPRICE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DISCOUNT { get { return Translations == null ? "Discount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DISCOUNT"]; } }
        /// <summary>
        /// This key is spelled COMMISION, while the key for the column header below is spelled
        /// COMMISSION. They are distinct keys that share the "Commission %" fallback, and each must
        /// exist under its own spelling.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_COMMISION { get { return Translations == null ? "Commission %" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_COMMISION"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DESCRIPTION { get { return Translations == null ? "Description" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DESCRIPTION"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_ENDDATE { get { return Translations == null ? "End date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBDATEPICKERCOLUMN_ENDDATE"]; } }
        /// <summary>
        /// Same fallback as the tab item above, resolved through a separate key.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_COMMISSION { get { return Translations == null ? "Commission %" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_COMMISSION"]; } }
        /// <summary>
        /// The sales invoice approval headers form one key group. Each property reads its own
        /// entry, so a partly translated group shows translated and untranslated headers only when
        /// Translations returns fallback-like values for some keys.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBDATEPICKERCOLUMN_INVOICEDATE { get { return Translations == null ? "Invoice date" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBDATEPICKERCOLUMN_INVOICEDATE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_INVOICETYPE { get { return Translations == null ? "Invoice type" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_INVOICETYPE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBDECIMALCOLUMN_NETAMOUNT { get { return Translations == null ? "Net amount" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBDECIMALCOLUMN_NETAMOUNT"]; } }
        /// <summary>
        /// The slash in "VAT/tax" is literal text returned as part of the header.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBDECIMALCOLUMN_VATTAX { get { return Translations == null ? "VAT/tax" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBDECIMALCOLUMN_VATTAX"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBDECIMALCOLUMN_TOTALAMOUNT { get { return Translations == null ? "Total amount" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBDECIMALCOLUMN_TOTALAMOUNT"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_APPROVALROLE { get { return Translations == null ? "Approval role" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICE_WBTEXTCOLUMN_APPROVALROLE"]; } }
        /// <summary>
        /// Subsistence allowance headers reuse wording seen elsewhere ("Employee", "Job") but keep
        /// separate keys, so their translations are maintained independently.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBTEXTCOLUMN_EMPLOYEE { get { return Translations == null ? "Employee" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBTEXTCOLUMN_EMPLOYEE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBTEXTCOLUMN_JOB { get { return Translations == null ? "Job" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBTEXTCOLUMN_JOB"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBTEXTCOLUMN_TYPE { get { return Translations == null ? "Type" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBTEXTCOLUMN_TYPE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBDECIMALCOLUMN_UNITS { get { return Translations == null ? "Units" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBDECIMALCOLUMN_UNITS"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBDECIMALCOLUMN_TOTALCOST { get { return Translations == null ? "Total cost" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBDECIMALCOLUMN_TOTALCOST"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBDECIMALCOLUMN_TOTALSALE { get { return Translations == null ? "Total sale" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SUBSISTENCEALLOWANCE_WBDECIMALCOLUMN_TOTALSALE"]; } }
        /// <summary>
        /// These column header keys carry no view path, unlike the keys above. They are looked up
        /// through Translations in exactly the same way.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_ACCOUNT { get { return Translations == null ? "Account" : Translations["IDS_COLUMNHEADER_ACCOUNT"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_CURRENCY { get { return Translations == null ? "Currency" : Translations["IDS_COLUMNHEADER_CURRENCY"]; } }
        /// <summary>
        /// The trailing 2 in the property name and key distinguishes this entry from any other post
        /// date key. The lookup uses the full literal, including the digit.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_POSTDATE2 { get { return Translations == null ? "Post date" : Translations["IDS_COLUMNHEADER_POSTDATE2"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_VOUCHERDATE { get { return Translations == null ? "Voucher date" : Translations["IDS_COLUMNHEADER_VOUCHERDATE"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_VOUCHER { get { return Translations == null ? "Voucher" : Translations["IDS_COLUMNHEADER_VOUCHER"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_POSTINGTEXT { get { return Translations == null ? "Posting text" : Translations["IDS_COLUMNHEADER_POSTINGTEXT"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_JOURNALNUMBER { get { return Translations == null ? "Journal number" : Translations["IDS_COLUMNHEADER_JOURNALNUMBER"]; } }
        /// <summary>
        /// Fallbacks "PostId", "JobID" and "AccountType" are returned as written, without spaces,
        /// unless Translations supplies other text for their keys.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_POSTID { get { return Translations == null ? "PostId" : Translations["IDS_COLUMNHEADER_POSTID"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_JOBID2 { get { return Translations == null ? "JobID" : Translations["IDS_COLUMNHEADER_JOBID2"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_COLUMNHEADER_ACCOUNTTYPE { get { return Translations == null ? "AccountType" : Translations["IDS_COLUMNHEADER_ACCOUNTTYPE"]; } }
        /// <summary>
        /// The colon belongs to the fallback label text. A translated entry must include its own
        /// colon if the label should show one.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_SOURCETAB_TEXTBLOCK_ACTIVITYLEADINGTOSALES { get { return Translations == null ? "Activity leading to sales:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_SOURCETAB_TEXTBLOCK_ACTIVITYLEADINGTOSALES"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBDATEPICKERCOLUMN_START { get { return Translations == null ? "Start" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBDATEPICKERCOLUMN_START"]; } }
        /// <summary>
        /// The two search tab headers read separate keys from the same prefix, so each tab's text
        /// can be translated or changed without touching the other.
        /// </summary>
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUP_TABITEM_SEARCHSETUP { get { return Translations == null ? "Search setup" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUP_TABITEM_SEARCHSETUP"]; } }
        [DebuggerNonUserCode()]
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUP_TABITEM_SEARCHRESULTS { get { return Translations == null ? "Search results" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUP_TABITEM_SEARCHRESULTS"]; } }
    }
}
