/*
 * Supplies display texts for hour-list, finance, journal, payroll and approval grid columns as
 * static read-only properties on the partial Strings class. Every getter reads the shared
 * Translations member on each call. When it is null, the getter returns a hard-coded English
 * literal. Otherwise it indexes Translations with a key string identical to the property's own
 * name. Nothing is cached, so loading or replacing Translations changes what the next read
 * returns. Several properties share the same English text but keep separate keys, so each screen
 * can be translated on its own.
 */
namespace WorkBook.SharedResources.Language {
    /// <summary>
    /// The texts that the hour list (083 Views/Expenditures/Hours.xaml, written for another version) names and no other piece
    /// of Strings holds; written in the pieces' form, with plain English defaults read from the names.
    /// </summary>
    public partial class Strings {
        /// <summary>
        /// The English literal is used only when Translations is null as a whole, not when a single
        /// key is absent. What a lookup returns for a key the table lacks depends on the indexer of
        /// Translations, not on this getter. For example, "Invoice no." appears here only while no
        /// table is loaded.
        /// </summary>
        public static string IDS_VIEWS_ACCRUED_INCOME_DATAGRID_INVOICENUMBER { get { return Translations == null ? @"Invoice no." : Translations["IDS_VIEWS_ACCRUED_INCOME_DATAGRID_INVOICENUMBER"]; } }
        /// <summary>
        /// The key literal and the property name are written out separately. Renaming the property
        /// leaves the lookup key unchanged, and editing the key alone changes which table entry is
        /// read.
        /// </summary>
        public static string IDS_VIEWS_ACCRUED_INCOME_DATAGRID_UNITID { get { return Translations == null ? @"Unit" : Translations["IDS_VIEWS_ACCRUED_INCOME_DATAGRID_UNITID"]; } }
        public static string IDS_VIEWS_ACCRUED_INCOME_DATAGRID_VATAMOUNT { get { return Translations == null ? @"VAT amount" : Translations["IDS_VIEWS_ACCRUED_INCOME_DATAGRID_VATAMOUNT"]; } }
        public static string IDS_VIEWS_ACCRUED_INCOME_DATAGRID_VATCODE { get { return Translations == null ? @"VAT code" : Translations["IDS_VIEWS_ACCRUED_INCOME_DATAGRID_VATCODE"]; } }
        /// <summary>
        /// This run of account chart properties repeats one fallback/lookup shape. Only the key and
        /// the English literal differ from line to line.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_ACCOUNTNO { get { return Translations == null ? @"Account no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_ACCOUNTNO"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_CREDITORINVOICENO { get { return Translations == null ? @"Creditor invoice no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_CREDITORINVOICENO"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_CURRENCYAMOUNT { get { return Translations == null ? @"Currency amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_CURRENCYAMOUNT"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_CURRENCYFACTOR { get { return Translations == null ? @"Currency factor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_CURRENCYFACTOR"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_CURRENCYRATE { get { return Translations == null ? @"Currency rate" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_CURRENCYRATE"]; } }
        /// <summary>
        /// The fallback text "Date created" does not reflect the key's suffix. The same text is
        /// reused under two other keys below, and each key is looked up independently.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_DATECREATEDTMREG { get { return Translations == null ? @"Date created" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_DATECREATEDTMREG"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_DESCRIPTION { get { return Translations == null ? @"Description" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_DESCRIPTION"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_DISTRIBUTIONKEY { get { return Translations == null ? @"Distribution key" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_DISTRIBUTIONKEY"]; } }
        /// <summary>
        /// The key is spelled "EXTENALPAYMENTID" as written. A translation table entry must use
        /// that exact spelling, or the lookup will not match it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_EXTENALPAYMENTID { get { return Translations == null ? @"External payment id" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_EXTENALPAYMENTID"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_FOREIGNCURRENCY { get { return Translations == null ? @"Foreign currency" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_FOREIGNCURRENCY"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_PAYROLLBOOKINGNO { get { return Translations == null ? @"Payroll booking no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_PAYROLLBOOKINGNO"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_POSTEDBY { get { return Translations == null ? @"Posted by" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_POSTEDBY"]; } }
        /// <summary>
        /// The fallback is the short form "Qty". Any translated text for this key replaces it in
        /// full, including its length in a narrow grid column.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_QTY { get { return Translations == null ? @"Qty" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_QTY"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_QUOTATIONDATE { get { return Translations == null ? @"Quotation date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_QUOTATIONDATE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_RESPONSIBILITYCENTER { get { return Translations == null ? @"Responsibility center" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_RESPONSIBILITYCENTER"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_TEXTCODE { get { return Translations == null ? @"Text code" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_TEXTCODE"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_VATDISTRIBUTIONKEY { get { return Translations == null ? @"VAT distribution key" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTCHART_DATAGRID_VATDISTRIBUTIONKEY"]; } }
        /// <summary>
        /// This has the same English text as the account chart "Date created" property but a
        /// separate key, so the two can be translated differently.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTSPERIOD_DATAGRID_DATECREATED { get { return Translations == null ? @"Date created" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTSPERIOD_DATAGRID_DATECREATED"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTSREMINDERS_DATAGRID_VOUCHERNO { get { return Translations == null ? @"Voucher no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_ACCOUNTSREMINDERS_DATAGRID_VOUCHERNO"]; } }
        /// <summary>
        /// This is a third "Date created" key, under the job book common group. A table must supply
        /// it even when the other two entries already exist.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_COMMON_DATECREATED { get { return Translations == null ? @"Date created" : Translations["IDS_VIEWS_JOBBOOK_COMMON_DATECREATED"]; } }
        /// <summary>
        /// The key is spelled "DATEMOFIFIED" as written, and table entries must match it character
        /// for character.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_COMMON_DATEMOFIFIED { get { return Translations == null ? @"Date modified" : Translations["IDS_VIEWS_JOBBOOK_COMMON_DATEMOFIFIED"]; } }
        /// <summary>
        /// "Amount" here and the hours "Amount" property further down are distinct keys with
        /// identical fallbacks.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_COMMON_AMOUNT { get { return Translations == null ? @"Amount" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_COMMON_AMOUNT"]; } }
        /// <summary>
        /// The key ends in CURRENCYCODE but the fallback shows just "Currency". The purchases
        /// "Currency" property below uses its own key.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_COMMON_CURRENCYCODE { get { return Translations == null ? @"Currency" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_COMMON_CURRENCYCODE"]; } }
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_ACTIVITY { get { return Translations == null ? @"Activity" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_ACTIVITY"]; } }
        /// <summary>
        /// The key is spelled "BUSSINESSAREA" as written; lookups compare the literal exactly.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_BUSSINESSAREA { get { return Translations == null ? @"Business area" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_BUSSINESSAREA"]; } }
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_COSTAMOUNT { get { return Translations == null ? @"Cost amount" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_COSTAMOUNT"]; } }
        /// <summary>
        /// A key ending in DOINVBUTTON falls back to the single word "Invoice". The shown text
        /// comes only from the literal or the table, never from the key.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_DOINVBUTTON { get { return Translations == null ? @"Invoice" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_DOINVBUTTON"]; } }
        /// <summary>
        /// The key ends in "JOBPROFIL" as written, while the fallback reads "Job profile".
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_JOBPROFIL { get { return Translations == null ? @"Job profile" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_JOBPROFIL"]; } }
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_PRICELIST { get { return Translations == null ? @"Price list" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_PRICELIST"]; } }
        /// <summary>
        /// "Sum of" is a fragment rather than a complete label. Its translation should still read
        /// sensibly in whatever position it takes on screen.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_SUMOF { get { return Translations == null ? @"Sum of" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_DATAGRID_SUMOF"]; } }
        /// <summary>
        /// The key ends in "TOOLTIPE" as written; a table keyed with a different ending would not
        /// be matched.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_MARKERACTIVE_TOOLTIPE { get { return Translations == null ? @"Active marker" : Translations["IDS_VIEWS_JOBBOOK_EXPENDITURES_HOURS_MARKERACTIVE_TOOLTIPE"]; } }
        public static string IDS_VIEWS_JOBBOOK_FINANCEPOSTING_WBDATEONLYCOLUMN_POSTINGDATE { get { return Translations == null ? @"Posting date" : Translations["IDS_VIEWS_JOBBOOK_FINANCEPOSTING_WBDATEONLYCOLUMN_POSTINGDATE"]; } }
        public static string IDS_VIEWS_JOBBOOK_FINANCEPOSTING_WBNUMERICTEXTCOLUMN_JOURNALID { get { return Translations == null ? @"Journal id" : Translations["IDS_VIEWS_JOBBOOK_FINANCEPOSTING_WBNUMERICTEXTCOLUMN_JOURNALID"]; } }
        public static string IDS_VIEWS_JOBBOOK_FINANCEPOSTING_WBNUMERICTEXTCOLUMN_POSTINGID { get { return Translations == null ? @"Posting id" : Translations["IDS_VIEWS_JOBBOOK_FINANCEPOSTING_WBNUMERICTEXTCOLUMN_POSTINGID"]; } }
        /// <summary>
        /// This property and the tooltip property after it share the text "Agreed amount". They are
        /// separate keys, so a table may give the tooltip a longer wording.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_HOURS_AGREEDAMOUNT { get { return Translations == null ? @"Agreed amount" : Translations["IDS_VIEWS_JOBBOOK_HOURS_AGREEDAMOUNT"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_AGREEDAMOUNT_TOOLTIP { get { return Translations == null ? @"Agreed amount" : Translations["IDS_VIEWS_JOBBOOK_HOURS_AGREEDAMOUNT_TOOLTIP"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_AMOUNT { get { return Translations == null ? @"Amount" : Translations["IDS_VIEWS_JOBBOOK_HOURS_AMOUNT"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_BILLABLEBIT { get { return Translations == null ? @"Billable" : Translations["IDS_VIEWS_JOBBOOK_HOURS_BILLABLEBIT"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_BILLINGCATEGORY { get { return Translations == null ? @"Billing category" : Translations["IDS_VIEWS_JOBBOOK_HOURS_BILLINGCATEGORY"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_COSTRATE { get { return Translations == null ? @"Cost rate" : Translations["IDS_VIEWS_JOBBOOK_HOURS_COSTRATE"]; } }
        /// <summary>
        /// A key ending in DURATIONHOURS falls back to the plain header "Hours".
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_HOURS_DURATIONHOURS { get { return Translations == null ? @"Hours" : Translations["IDS_VIEWS_JOBBOOK_HOURS_DURATIONHOURS"]; } }
        /// <summary>
        /// The "(currency)" suffix is the only thing that separates this English text from the
        /// plain cost amount header above. A translation should keep the two distinguishable.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_HOURS_EXCHANGECOSTAMOUNT { get { return Translations == null ? @"Cost amount (currency)" : Translations["IDS_VIEWS_JOBBOOK_HOURS_EXCHANGECOSTAMOUNT"]; } }
        /// <summary>
        /// This parallels the cost rate property above. The suffix marks the currency variant in
        /// the English fallback.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_HOURS_EXCHANGECOSTRATE { get { return Translations == null ? @"Cost rate (currency)" : Translations["IDS_VIEWS_JOBBOOK_HOURS_EXCHANGECOSTRATE"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_EXTRAAMOUNT { get { return Translations == null ? @"Extra amount" : Translations["IDS_VIEWS_JOBBOOK_HOURS_EXTRAAMOUNT"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_HOURLY { get { return Translations == null ? @"Hourly" : Translations["IDS_VIEWS_JOBBOOK_HOURS_HOURLY"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_INVAMOUNT { get { return Translations == null ? @"Invoice amount" : Translations["IDS_VIEWS_JOBBOOK_HOURS_INVAMOUNT"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_INVRATE { get { return Translations == null ? @"Invoice rate" : Translations["IDS_VIEWS_JOBBOOK_HOURS_INVRATE"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_LABELCODE { get { return Translations == null ? @"Label code" : Translations["IDS_VIEWS_JOBBOOK_HOURS_LABELCODE"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_NOTETEXT { get { return Translations == null ? @"Note" : Translations["IDS_VIEWS_JOBBOOK_HOURS_NOTETEXT"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_POSTEDEXCHANGERATE { get { return Translations == null ? @"Posted exchange rate" : Translations["IDS_VIEWS_JOBBOOK_HOURS_POSTEDEXCHANGERATE"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_PRICELISTAMOUNT { get { return Translations == null ? @"Price list amount" : Translations["IDS_VIEWS_JOBBOOK_HOURS_PRICELISTAMOUNT"]; } }
        /// <summary>
        /// "Price list" also appears under the hours datagrid key above. The two keys are looked up
        /// separately.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_HOURS_PRICE_LIST { get { return Translations == null ? @"Price list" : Translations["IDS_VIEWS_JOBBOOK_HOURS_PRICE_LIST"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_RAWPAY { get { return Translations == null ? @"Raw pay" : Translations["IDS_VIEWS_JOBBOOK_HOURS_RAWPAY"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_REGTYPE { get { return Translations == null ? @"Registration type" : Translations["IDS_VIEWS_JOBBOOK_HOURS_REGTYPE"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_RESOURCEID { get { return Translations == null ? @"Resource" : Translations["IDS_VIEWS_JOBBOOK_HOURS_RESOURCEID"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_TIMEREGCATEGORY { get { return Translations == null ? @"Time entry category" : Translations["IDS_VIEWS_JOBBOOK_HOURS_TIMEREGCATEGORY"]; } }
        public static string IDS_VIEWS_JOBBOOK_HOURS_TIMEREGTYPE { get { return Translations == null ? @"Time entry type" : Translations["IDS_VIEWS_JOBBOOK_HOURS_TIMEREGTYPE"]; } }
        /// <summary>
        /// The key contains "TOTAALAMOUNTS" as written, and table entries must use that exact form.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_HOURS_TOTAALAMOUNTS { get { return Translations == null ? @"Total amounts" : Translations["IDS_VIEWS_JOBBOOK_HOURS_TOTAALAMOUNTS"]; } }
        /// <summary>
        /// A key ending in STARTDATE falls back to the single word "Date".
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_HOURS_WBDATEONLYCOLUMN_STARTDATE { get { return Translations == null ? @"Date" : Translations["IDS_VIEWS_JOBBOOK_HOURS_WBDATEONLYCOLUMN_STARTDATE"]; } }
        public static string IDS_VIEWS_JOBBOOK_INVOICES_WBDATEONLYCOLUMN_INVOICEDATE { get { return Translations == null ? @"Invoice date" : Translations["IDS_VIEWS_JOBBOOK_INVOICES_WBDATEONLYCOLUMN_INVOICEDATE"]; } }
        /// <summary>
        /// This repeats the "Invoice no." text of the accrued income property at the top of the
        /// class, under a different key.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_INVOICES_WBNUMERICTEXTCOLUMN_INVOICENUMBER { get { return Translations == null ? @"Invoice no." : Translations["IDS_VIEWS_JOBBOOK_INVOICES_WBNUMERICTEXTCOLUMN_INVOICENUMBER"]; } }
        /// <summary>
        /// The key contains "TIMREGAPPRILOGS" exactly as written. It cannot be rebuilt from the
        /// English text "Approval log".
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_LOG_TIMREGAPPRILOGS { get { return Translations == null ? @"Approval log" : Translations["IDS_VIEWS_JOBBOOK_LOG_TIMREGAPPRILOGS"]; } }
        public static string IDS_VIEWS_JOBBOOK_LOG_TIMREGLOG { get { return Translations == null ? @"Time entry log" : Translations["IDS_VIEWS_JOBBOOK_LOG_TIMREGLOG"]; } }
        public static string IDS_VIEWS_JOBBOOK_LOG_TIMREGMOVELOGS { get { return Translations == null ? @"Move log" : Translations["IDS_VIEWS_JOBBOOK_LOG_TIMREGMOVELOGS"]; } }
        public static string IDS_VIEWS_JOBBOOK_PURCHASES_CURRENCY { get { return Translations == null ? @"Currency" : Translations["IDS_VIEWS_JOBBOOK_PURCHASES_CURRENCY"]; } }
        public static string IDS_VIEWS_JOURNALS_ENTRIES_DATAGRID_CREATEDBY { get { return Translations == null ? @"Created by" : Translations["IDS_VIEWS_JOURNALS_ENTRIES_DATAGRID_CREATEDBY"]; } }
        public static string IDS_VIEWS_JOURNALS_ENTRIES_DATAGRID_DATEPOSTED { get { return Translations == null ? @"Date posted" : Translations["IDS_VIEWS_JOURNALS_ENTRIES_DATAGRID_DATEPOSTED"]; } }
        /// <summary>
        /// This group for the time administration search grid duplicates several hour-list texts,
        /// such as Activity and Cost amount, under its own keys.
        /// </summary>
        public static string IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_ACTIVITY { get { return Translations == null ? @"Activity" : Translations["IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_ACTIVITY"]; } }
        public static string IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_BILLING { get { return Translations == null ? @"Billing" : Translations["IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_BILLING"]; } }
        /// <summary>
        /// The key ends in "BILLINGC" as written, while the fallback spells out "Billing category".
        /// </summary>
        public static string IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_BILLINGC { get { return Translations == null ? @"Billing category" : Translations["IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_BILLINGC"]; } }
        public static string IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_COSTAMOUNT { get { return Translations == null ? @"Cost amount" : Translations["IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_COSTAMOUNT"]; } }
        /// <summary>
        /// The key ends in "LABELC" as written; the fallback text is "Label code".
        /// </summary>
        public static string IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_LABELC { get { return Translations == null ? @"Label code" : Translations["IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_LABELC"]; } }
        public static string IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_PAYROLL { get { return Translations == null ? @"Payroll" : Translations["IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_PAYROLL"]; } }
        /// <summary>
        /// The key is spelled "RESOURSEID" as written, unlike the job book "RESOURCEID" key above,
        /// so the two need separate table entries.
        /// </summary>
        public static string IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_RESOURSEID { get { return Translations == null ? @"Resource" : Translations["IDS_VIEWS_LEADINGTIMEADMINISTRATION_TIMEADMIN_SEARCH_DATAGRID_RESOURSEID"]; } }
        /// <summary>
        /// This is a single payroll calculation column whose lookup follows the same
        /// null-then-index order as every other getter here.
        /// </summary>
        public static string IDS_VIEWS_PAYROLLCALCULATIONS_DATAGRID_BATCHID { get { return Translations == null ? @"Batch id" : Translations["IDS_VIEWS_PAYROLLCALCULATIONS_DATAGRID_BATCHID"]; } }
        public static string IDS_VIEWS_PAYROLLRUN_PAYSLIPS_DATAGRID_CREDITORNO { get { return Translations == null ? @"Creditor no." : Translations["IDS_VIEWS_PAYROLLRUN_PAYSLIPS_DATAGRID_CREDITORNO"]; } }
        /// <summary>
        /// This property and the tooltip after it both fall back to "Visible". Each key must be
        /// present for its own text to come from the table.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBCHECKBOXCOLUMN_VISIBLE { get { return Translations == null ? @"Visible" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBCHECKBOXCOLUMN_VISIBLE"]; } }
        /// <summary>
        /// The last property in the class. Like every other getter here, it evaluates Translations
        /// afresh on each read rather than storing the result.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBCHECKBOXCOLUMN_VISIBLE_TOOLTIP { get { return Translations == null ? @"Visible" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBCHECKBOXCOLUMN_VISIBLE_TOOLTIP"]; } }
    }
}
