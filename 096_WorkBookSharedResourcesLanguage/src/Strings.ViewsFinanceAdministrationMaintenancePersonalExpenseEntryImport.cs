/*
 * Supplies display text for labels, column headers, buttons, tab items and window titles through
 * static read-only string properties on the partial Strings class. Each getter reads the
 * Translations member on every call. When Translations is null, it returns a built-in English
 * literal; otherwise it returns Translations indexed by a key string. Every key is the property's
 * own name written out in full, so callers bind to a property and never build keys themselves.
 * Nothing here writes state: whatever assigns Translations decides which branch every getter below
 * takes.
 */
namespace WorkBook.SharedResources.Language
{
    using System.Diagnostics;
    public partial class Strings
    {
        #region "Properties"

        /// <summary>
        /// Every property below follows this pattern. With Translations null, this returns
        /// "RecordId". Once Translations is set, it returns
        /// Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBFIXEDCOLUMN_RECORDID"]
        /// and the literal is not used. Nothing is cached, so a reassignment of Translations
        /// affects the next read.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBFIXEDCOLUMN_RECORDID
        {
            // The null test is the only fallback. When Translations exists there is no per-key
            // fallback to the English literal, so what an absent key yields depends entirely on
            // how the Translations indexer behaves.
            get { return Translations == null ? "RecordId" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBFIXEDCOLUMN_RECORDID"]; }
        }
        /// <summary>
        /// The keys in this group share the prefix
        /// IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_. Only
        /// the tail differs per column, and that is what gives each column its own translation
        /// entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_APPROVALTYPE
        {
            // The quoted key matches the property name character for character. Renaming the
            // property without changing the string, or the reverse, makes it look up a different
            // entry while the English fallback stays the same.
            get { return Translations == null ? "Approval type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_APPROVALTYPE"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_ACCOUNT
        {
            get { return Translations == null ? "Account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_ACCOUNT"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_ROLE
        {
            get { return Translations == null ? "Role" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_ROLE"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_APPROVER
        {
            get { return Translations == null ? "Approver" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_APPROVER"]; }
        }
        /// <summary>
        /// "Created by" and "Created date" also appear under the PERSONALEXPENSEENTRYIMPORT keys.
        /// Those keys are different, so the two views can be translated independently even though
        /// their English fallbacks match.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_CREATEDBY
        {
            get { return Translations == null ? "Created by" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBTEXTCOLUMN_CREATEDBY"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBDATEPICKERCOLUMN_CREATEDDATE
        {
            get { return Translations == null ? "Created date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINACCOUNTCREATIONAPPROVAL_WBDATEPICKERCOLUMN_CREATEDDATE"]; }
        }
        /// <summary>
        /// This is the only key here under the DATAEXPORT prefix. With Translations null it yields
        /// "Data Export", with a capital E, exactly as written.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_DATAEXPORT_TEXTBLOCK_DATAEXPORT
        {
            get { return Translations == null ? "Data Export" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_DATAEXPORT_TEXTBLOCK_DATAEXPORT"]; }
        }
        /// <summary>
        /// This group's column texts (Credit card no, Creditor info, Payment info, Activity) repeat
        /// later under PERSONALEXPENSEENTRYIMPORT keys. Each lookup is still separate, so a
        /// translation table needs an entry for both prefixes.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_WBCHILDWINDOW_HISTORYDATAFORM
        {
            get { return Translations == null ? "History data form" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_WBCHILDWINDOW_HISTORYDATAFORM"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_DATAGRIDTEMPLATECOLUMN_CREDITCARDNO
        {
            get { return Translations == null ? "Credit card no" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_DATAGRIDTEMPLATECOLUMN_CREDITCARDNO"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_DATAGRIDTEMPLATECOLUMN_CREDITORINFO
        {
            get { return Translations == null ? "Creditor info" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_DATAGRIDTEMPLATECOLUMN_CREDITORINFO"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_DATAGRIDTEMPLATECOLUMN_PAYMENTINFO
        {
            get { return Translations == null ? "Payment info" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_DATAGRIDTEMPLATECOLUMN_PAYMENTINFO"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_DATAGRIDTEMPLATECOLUMN_ACTIVITY
        {
            get { return Translations == null ? "Activity" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_DATAGRIDTEMPLATECOLUMN_ACTIVITY"]; }
        }
        /// <summary>
        /// Cancel and OK are scoped to this form's key. A translation table must hold an entry
        /// under this exact key even if another view already has its own "Cancel" or "OK" entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_BUTTON_CANCEL
        {
            get { return Translations == null ? "Cancel" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_BUTTON_CANCEL"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_BUTTON_OK
        {
            get { return Translations == null ? "OK" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_HISTORYDATAFORM_BUTTON_OK"]; }
        }
        /// <summary>
        /// The key string ends in PERSONALEXPENSEENTRYIMPOR, exactly as the property name does. The
        /// lookup uses that exact text, so a translation entry must use the same spelling to be
        /// found.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_TEXTBLOCK_PERSONALEXPENSEENTRYIMPOR
        {
            get { return Translations == null ? "Personal expense entry import" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_TEXTBLOCK_PERSONALEXPENSEENTRYIMPOR"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_CREATENEW
        {
            get { return Translations == null ? "Create new" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_CREATENEW"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_DELETE
        {
            get { return Translations == null ? "Delete" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_DELETE"]; }
        }
        /// <summary>
        /// The lookup key is
        /// IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_TRANFERDATA,
        /// spelled as it stands, while the fallback reads "Transfer data". Only the key text
        /// matters for the lookup.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_TRANFERDATA
        {
            get { return Translations == null ? "Transfer data" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_TRANFERDATA"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_SHOWHISTORY
        {
            get { return Translations == null ? "Show history" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_SHOWHISTORY"]; }
        }
        /// <summary>
        /// The fallback "No." keeps its period, so the untranslated column header shows it. A
        /// translated entry supplies its own punctuation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_NO
        {
            get { return Translations == null ? "No." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_NO"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_FILENAME
        {
            get { return Translations == null ? "File name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_FILENAME"]; }
        }
        /// <summary>
        /// Employee ID and Employee name each have their own key. Neither getter derives its text
        /// from the other or from a shared column definition.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_EMPLOYEEID
        {
            get { return Translations == null ? "Employee ID" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_EMPLOYEEID"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_EMPLOYEENAME
        {
            get { return Translations == null ? "Employee name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_EMPLOYEENAME"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_IMPORTSTATUS
        {
            // The fallback "Import status " ends with a space. With Translations null it reaches
            // callers unchanged, so any caller that compares or measures this text sees the extra
            // character.
            get { return Translations == null ? "Import status " : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_IMPORTSTATUS"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_IMPORTDATE
        {
            get { return Translations == null ? "Import date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_IMPORTDATE"]; }
        }
        /// <summary>
        /// Record count and Error count are header texts only. The counts themselves are not
        /// computed or formatted here.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_RECORDCOUNT
        {
            get { return Translations == null ? "Record count" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_RECORDCOUNT"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_ERRORCOUNT
        {
            get { return Translations == null ? "Error count" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_ERRORCOUNT"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CREATEDDATE
        {
            get { return Translations == null ? "Created date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CREATEDDATE"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CREATEDBY
        {
            // The fallback "Created by " ends with a space, unlike the "Created by" literal in the
            // FINACCOUNTCREATIONAPPROVAL group. Untranslated, the two headers therefore differ by
            // that character.
            get { return Translations == null ? "Created by " : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CREATEDBY"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CREDITCARDNO
        {
            get { return Translations == null ? "Credit card no" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CREDITCARDNO"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CREDITORINFO
        {
            get { return Translations == null ? "Creditor info" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CREDITORINFO"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_PAYMENTINFO
        {
            get { return Translations == null ? "Payment info" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_PAYMENTINFO"]; }
        }
        /// <summary>
        /// Expense date and Expense comment sit in the same PERSONALEXPENSEENTRYIMPORT group as the
        /// import-level columns above. Their keys are distinguished only by the final segment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_EXPENSEDATE
        {
            get { return Translations == null ? "Expense date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_EXPENSEDATE"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_EXPENSECOMMENT
        {
            get { return Translations == null ? "Expense comment" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_EXPENSECOMMENT"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CURRENCY
        {
            get { return Translations == null ? "Currency" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CURRENCY"]; }
        }
        /// <summary>
        /// "Currency amount " carries a trailing space, while "Amount" below does not. The two
        /// columns use separate keys, so a translation for one never affects the other.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CURRENCYAMOUNT
        {
            get { return Translations == null ? "Currency amount " : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_CURRENCYAMOUNT"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_AMOUNT
        {
            get { return Translations == null ? "Amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_AMOUNT"]; }
        }
        /// <summary>
        /// The fallback "Activity" is used by three different keys in this class: the history form,
        /// this import view and the partial invoice grid. Each resolves independently.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_ACTIVITY
        {
            get { return Translations == null ? "Activity" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_ACTIVITY"]; }
        }
        /// <summary>
        /// Error no. and Error message are the last two columns in the PERSONALEXPENSEENTRYIMPORT
        /// group. Their keys end in ERRORNO and ERRORMESSAGE.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_ERRORNO
        {
            get { return Translations == null ? "Error no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_ERRORNO"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_ERRORMESSAGE
        {
            get { return Translations == null ? "Error message" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_DATAGRIDTEMPLATECOLUMN_ERRORMESSAGE"]; }
        }

        /// <summary>
        /// The bank reconciliation group starts here. Its keys share the prefix
        /// IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_ and use
        /// the same null-check pattern.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_ID
        {
            get { return Translations == null ? "ID" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_ID"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_BANK
        {
            get { return Translations == null ? "Bank" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_BANK"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_BALANCEDATE
        {
            get { return Translations == null ? "Balance date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_BALANCEDATE"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_ACCOUNTNO
        {
            get { return Translations == null ? "Account no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_ACCOUNTNO"]; }
        }
        /// <summary>
        /// The fallback "Status" also appears under the WEEKLY debtor invoice interest key further
        /// down. Each has its own translation entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_STATUS
        {
            get { return Translations == null ? "Status" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBTEXTCOLUMN_STATUS"]; }
        }
        /// <summary>
        /// This is the only WBAUTOCOMPLETECOLUMN key here. As with every property, the control type
        /// in the key changes only which entry is looked up, not how the text is returned.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBAUTOCOMPLETECOLUMN_RECONCILERULE
        {
            get { return Translations == null ? "Reconcile rule" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKRECONCILIATION_WBAUTOCOMPLETECOLUMN_RECONCILERULE"]; }
        }
        /// <summary>
        /// The "from" and "to" labels are separate keys, so a language can phrase each end of the
        /// range on its own. The parentheses are part of the literals.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_ACCOUNTRANGEFROM
        {
            get { return Translations == null ? "Account range (from)" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_ACCOUNTRANGEFROM"]; }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_ACCOUNTRANGETO
        {
            get { return Translations == null ? "Account range (to)" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_ACCOUNTRANGETO"]; }
        }
        /// <summary>
        /// The colon is part of the fallback "Bank statement import:", so the untranslated label
        /// carries it. A translated entry must include any punctuation it wants.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_BANKSTATEMENTIMPORT
        {
            get { return Translations == null ? "Bank statement import:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_EXTRACTGLTRANSACTIONDLG_TEXTBLOCK_BANKSTATEMENTIMPORT"]; }
        }
        /// <summary>
        /// This and the next property are the two radio button texts for the same dialog prefix.
        /// They share that prefix, and each resolves through its own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_RADIOBUTTON_INCLUDEALLINVOICES
        {
            get { return Translations == null ? "Include all invoices" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_RADIOBUTTON_INCLUDEALLINVOICES"]; }
        }
        /// <summary>
        /// The key ends in INCLUDEINVOICESWITHMINIMU, exactly as the property name does. The
        /// fallback capitalizes "Invoices" as written, and that casing is what callers get when
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_RADIOBUTTON_INCLUDEINVOICESWITHMINIMU
        {
            get { return Translations == null ? "Include Invoices with minimum due days" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_RADIOBUTTON_INCLUDEINVOICESWITHMINIMU"]; }
        }
        /// <summary>
        /// The WEEKLY group uses its own keys for Status and Last calculation date. Nothing is
        /// shared with the MONTHLY or MAINTENANCE groups.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEMPLATECOLUMN_STATUS
        {
            get { return Translations == null ? "Status" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_DATAGRIDTEMPLATECOLUMN_STATUS"]; }
        }
        /// <summary>
        /// The lookup key contains DEBTORINVOICEINTERESTCALUCULATIONDETAIL, spelled as it stands.
        /// That differs from the DEBTORINVOICEINTERESTCALCULATION prefix one property above, so the
        /// two belong to different key prefixes.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_LASTCALCULATIONDATE
        {
            get { return Translations == null ? "Last calculation date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALUCULATIONDETAIL_TEXTBLOCK_LASTCALCULATIONDATE"]; }
        }
        /// <summary>
        /// This is the only key here under IDS_VIEWS_JOBBOOK_. With Translations null it returns
        /// "Jobs list".
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_TABITEM_JOBSLIST
        {
            get { return Translations == null ? "Jobs list" : Translations["IDS_VIEWS_JOBBOOK_TABITEM_JOBSLIST"]; }
        }
        /// <summary>
        /// The INVOICE keys start here. The tab text "Partial invoice" uses a JOBINVOICE prefix,
        /// while the buttons and columns further down use PARTIALINVOICE.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_PARTIALINVOICE
        {
            get { return Translations == null ? "Partial invoice" : Translations["IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_PARTIALINVOICE"]; }
        }
        /// <summary>
        /// The key is cut at TRANSFERTHEPRICELINESTOIN while the fallback is the full sentence. Key
        /// length therefore says nothing about text length.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_METHODSTOTRANSFERPOPUP_WBCHILDWINDOW_TRANSFERTHEPRICELINESTOIN
        {
            get { return Translations == null ? "Transfer the price lines to invoice lines" : Translations["IDS_VIEWS_INVOICE_METHODSTOTRANSFERPOPUP_WBCHILDWINDOW_TRANSFERTHEPRICELINESTOIN"]; }
        }
        public static string IDS_VIEWS_INVOICE_METHODSTOTRANSFERPOPUP_TEXTBLOCK_SELECTMETHOD
        {
            get { return Translations == null ? "Select method:" : Translations["IDS_VIEWS_INVOICE_METHODSTOTRANSFERPOPUP_TEXTBLOCK_SELECTMETHOD"]; }
        }
        /// <summary>
        /// The fallback is a full sentence with commas, yet the key ends in ADDMI. Translators have
        /// to supply the whole sentence under that short key.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_CHECKEXPENSEPOSTINGSADDMI
        {
            get { return Translations == null ? "Check Expense Postings, Add missing, and remove possible non-valid postings" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_CHECKEXPENSEPOSTINGSADDMI"]; }
        }
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_REINSTATEEXPENSEPOSTINGSA
        {
            get { return Translations == null ? "Reinstate Expense Postings and select postings automatically" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_REINSTATEEXPENSEPOSTINGSA"]; }
        }
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_REMOVENOTSELECTEDPOSTS
        {
            get { return Translations == null ? "Remove not selected posts" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_REMOVENOTSELECTEDPOSTS"]; }
        }
        /// <summary>
        /// Approve and Repeal approval are separate keys. The getters only return label text, and
        /// nothing here links the two.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_APPROVEEXPENSEPOSTINGCHOI
        {
            get { return Translations == null ? "Approve Expense Posting Choice" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_APPROVEEXPENSEPOSTINGCHOI"]; }
        }
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_REPEALAPPROVAL
        {
            get { return Translations == null ? "Repeal approval" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_REPEALAPPROVAL"]; }
        }
        /// <summary>
        /// "Transfer to invoice lines" is a button text under PARTIALINVOICE. It is separate from
        /// the METHODSTOTRANSFERPOPUP window title above, even though the wording overlaps.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_TRANSFERTOINVOICELINES
        {
            get { return Translations == null ? "Transfer to invoice lines" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_BUTTON_TRANSFERTOINVOICELINES"]; }
        }
        /// <summary>
        /// The partial invoice grid uses DATAGRIDTEXTCOLUMN in its keys, where the maintenance
        /// views use DATAGRIDTEMPLATECOLUMN. The lookup matches the whole string, so that segment
        /// must match exactly.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEXTCOLUMN_SOURCE
        {
            get { return Translations == null ? "Source" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEXTCOLUMN_SOURCE"]; }
        }
        /// <summary>
        /// This is the last property in the region. Like every getter in this class, it returns
        /// "Activity" only while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEXTCOLUMN_ACTIVITY
        {
            get { return Translations == null ? "Activity" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEXTCOLUMN_ACTIVITY"]; }
        }
        #endregion
    }
}
