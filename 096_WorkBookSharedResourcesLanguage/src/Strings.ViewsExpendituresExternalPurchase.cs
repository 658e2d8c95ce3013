/*
 * Supplies the display text for labels, columns, buttons and window titles of the expenditure
 * views, as read-only static properties on the shared Strings class. Each property checks the
 * static Translations member. When it is null, the built-in English text is returned; otherwise
 * the property returns what Translations holds under a key string equal to the property's own
 * name. Nothing is cached, so each read runs the check again and any change to Translations shows
 * on the next read. No property here depends on another or on call order, apart from Translations
 * being set before translated text is wanted.
 */
using System.Diagnostics;

namespace WorkBook.SharedResources.Language
{
    #pragma warning disable 1591
    public partial class Strings
    {
        /// <summary>
        /// The lookup key is a separate string literal that repeats the property name. Renaming the
        /// property therefore leaves the key unchanged, and editing only the literal changes which
        /// entry is read. The English fallback applies only while Translations is null. Once
        /// Translations is set, whatever its indexer yields for the key is returned as is, and the
        /// fallback text is not consulted again.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_ORIGIN => Translations == null ? "Origin" :Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_ORIGIN"];
        /// <summary>
        /// Any caller that stores the returned text keeps the value from that one read. It does not
        /// pick up a later change to Translations unless it reads the property again.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_PARTIALINVOICENUMBER => Translations == null ? "Partial invoice number" :Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_PARTIALINVOICENUMBER"];
        /// <summary>
        /// The fallback keeps the mixed case of "Retainer Id" exactly. No casing, trimming or
        /// formatting is applied here, so the text is returned character for character.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_RETAINERID => Translations == null ? "Retainer Id" :Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_RETAINERID"];
        /// <summary>
        /// The fallback ends with neither a colon nor a space, unlike most textblock labels in this
        /// file. If another string is placed after it, any separator has to come from that string,
        /// as with the suffix declared next, which starts with its own space.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_RUN_CURRENTWIPVALUE => Translations == null ? "Current TALRATOR value" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_RUN_CURRENTWIPVALUE"];
        /// <summary>
        /// The leading space and brackets are part of the text. The shape suggests it is appended
        /// directly after another value, such as the current TALRATOR value label, with no separator
        /// added. Translations should keep the leading space.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_RUN_EXCLPARTIALINVOICES => Translations == null ? " (excl. partial invoices)" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_RUN_EXCLPARTIALINVOICES"];
        /// <summary>
        /// The fallback ends with a full stop, where neighbouring labels of the same window end
        /// with a colon. The text is returned verbatim, so that full stop is what the user sees
        /// when Translations is null.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_ADJUSTMENTAMOUNT => Translations == null ? "Adjustment amount." :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_ADJUSTMENTAMOUNT"];
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_ADJUSTMENTDATE => Translations == null ? "Adjustment date:" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_ADJUSTMENTDATE"];
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_EXPENSETYPE => Translations == null ? "Expense type:" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_EXPENSETYPE"];
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_MATERIAL => Translations == null ? "Material" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_MATERIAL"];
        /// <summary>
        /// The key literal ends in ADJUSTMEN, cut short compared with the displayed words. Lookup
        /// uses the literal exactly, so a translation entry has to be stored under this truncated
        /// key; a key spelled in full would not match it.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_RESETALLPREVIOUSADJUSTMEN => Translations == null ? "Reset all previous adjustments" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_RESETALLPREVIOUSADJUSTMEN"];
        /// <summary>
        /// The word TALRATOR is part of the English fallback only. A translated entry supplies its
        /// whole text, and nothing in this property inserts or replaces that word, so each
        /// translated entry carries its own wording for it.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_SETWIPVALUETOZERO => Translations == null ? "Set TALRATOR value to zero" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_SETWIPVALUETOZERO"];
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_TOTAL => Translations == null ? "Total:" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_TOTAL"];
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_WIPVALUESAFTERADJUSTMENT => Translations == null ? "TALRATOR values after adjustment" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_WIPVALUESAFTERADJUSTMENT"];
        /// <summary>
        /// The key and the fallback are independent strings, as in every property here. The key's
        /// wording therefore says nothing about the text displayed, and changing one does not
        /// change the other.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBCHILDWINDOW_CREATENEWWIPADJUSTMENT => Translations == null ? "Create new TALRATOR adjustment" :Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBCHILDWINDOW_CREATENEWWIPADJUSTMENT"];
        /// <summary>
        /// From here the key prefix switches to the external purchase view. Keys in this file
        /// follow the order of view name, then control kind, then a short form of the text. This
        /// keeps each view's strings apart even where the English is identical.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_BUTTON_MOVEJOBVOUCHER => Translations == null ? "Move job voucher" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_BUTTON_MOVEJOBVOUCHER"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_BOOKINGDATE => Translations == null ? "Booking date" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_BOOKINGDATE"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_ENTRYDATE => Translations == null ? "Entry date" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_ENTRYDATE"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_GROSS => Translations == null ? "Gross" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_GROSS"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_NET => Translations == null ? "Net" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_NET"];
        /// <summary>
        /// Company also appears under the financial posting view further down, with its own key.
        /// The two are looked up independently, so a translation table may give them different
        /// text.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_COMPANY => Translations == null ? "Company" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_COMPANY"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_CREDITOR => Translations == null ? "Creditor" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_CREDITOR"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_INVOICENUMBER => Translations == null ? "Invoice number" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_INVOICENUMBER"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_ORIGINALVOUCHER => Translations == null ? "Original voucher" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_ORIGINALVOUCHER"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_SUPPLIER => Translations == null ? "Supplier" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_SUPPLIER"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_SUPPLIERNO => Translations == null ? "Supplier no." :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEXTCOLUMN_SUPPLIERNO"];
        /// <summary>
        /// Similar All records and Sum by labels recur for the hours and materials views under
        /// separate keys. Changing one fallback here does not affect the others.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_RADIOBUTTON_ALLRECORDS => Translations == null ? "All records" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_RADIOBUTTON_ALLRECORDS"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_RADIOBUTTON_SUMBYACTIVITY => Translations == null ? "Sum by activity" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_RADIOBUTTON_SUMBYACTIVITY"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_RADIOBUTTON_SUMBYCREDITOR => Translations == null ? "Sum by creditor" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_RADIOBUTTON_SUMBYCREDITOR"];
        /// <summary>
        /// The fallback ends with a space, so text concatenated straight after it is separated by
        /// exactly one space. For example, appending X gives "All amounts shown in X".
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_ALLAMOUNTSSHOWNIN => Translations == null ? "All amounts shown in " :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_COSTPRICETOTAL => Translations == null ? "Cost price total:" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_COSTPRICETOTAL"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_FILTERS => Translations == null ? "Filters:" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_FILTERS"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_PROFIT => Translations == null ? "Profit:" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_PROFIT"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_PROFITSUM => Translations == null ? "Profit sum:" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_PROFITSUM"];
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_SALESPRICETOTAL => Translations == null ? "Sales price total:" :Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_TEXTBLOCK_SALESPRICETOTAL"];
        /// <summary>
        /// The financial posting view starts here. Its Clear filter label has a twin under the
        /// hours view, again read through its own key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_BUTTON_CLEARFILTER => Translations == null ? "Clear filter" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_BUTTON_CLEARFILTER"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_CREDIT => Translations == null ? "Credit" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_CREDIT"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_DEBIT => Translations == null ? "Debit" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_DEBIT"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_POSTINGDATE => Translations == null ? "Posting date" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_POSTINGDATE"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_POSTINGTEXT => Translations == null ? "Posting text" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_POSTINGTEXT"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_VOUCHER => Translations == null ? "Voucher" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_VOUCHER"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_VOUCHERDATE => Translations == null ? "Voucher date" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEMPLATECOLUMN_VOUCHERDATE"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEXTCOLUMN_COMPANY => Translations == null ? "Company" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_DATAGRIDTEXTCOLUMN_COMPANY"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_RADIOBUTTON_ALLDETAILS => Translations == null ? "All details" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_RADIOBUTTON_ALLDETAILS"];
        /// <summary>
        /// The same trailing space appears as in the external purchase version. The two fallbacks
        /// are equal but are read from different keys.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_TEXTBLOCK_ALLAMOUNTSSHOWNIN => Translations == null ? "All amounts shown in " :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_TEXTBLOCK_FILTERS => Translations == null ? "Filters:" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_TEXTBLOCK_FILTERS"];
        public static string IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_TEXTBLOCK_PERIOD => Translations == null ? "Period:" :Translations["IDS_VIEWS_EXPENDITURES_FINANCIALPOSTING_TEXTBLOCK_PERIOD"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_CLEARFILTER => Translations == null ? "Clear filter" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_CLEARFILTER"];
        /// <summary>
        /// The key ends in ANOTHERJ, cut short compared with the displayed text. The exact-match
        /// rule applies, so the translation entry must use this shortened key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_MOVETIMEENTRIESTOANOTHERJ => Translations == null ? "Move time entries to another job" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_MOVETIMEENTRIESTOANOTHERJ"];
        /// <summary>
        /// This key is also truncated, ending in TIMEENT, and must be matched exactly.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_UPDATEACTIVITIESONTIMEENT => Translations == null ? "Update activities on time entries" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_UPDATEACTIVITIESONTIMEENT"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_ALLRECORDS => Translations == null ? "All records" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_ALLRECORDS"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_SUMBYACTIVITY => Translations == null ? "Sum by activity" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_SUMBYACTIVITY"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_SUMBYEMPLOYEE => Translations == null ? "Sum by employee" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_RADIOBUTTON_SUMBYEMPLOYEE"];
        /// <summary>
        /// This is the hours view's copy of the same label, also ending in a space.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_ALLAMOUNTSSHOWNIN => Translations == null ? "All amounts shown in " :Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_COSTPRICETOTAL => Translations == null ? "Cost price total:" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_COSTPRICETOTAL"];
        /// <summary>
        /// The note labels end with a colon followed by a space. Note text concatenated after them
        /// therefore reads as a label and value, such as "External note: " followed by the note.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_EXTERNALNOTE => Translations == null ? "External note: " :Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_EXTERNALNOTE"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_FILTER => Translations == null ? "Filter:" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_FILTER"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_HOURSUSEDSUM => Translations == null ? "Hours used sum:" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_HOURSUSEDSUM"];
        /// <summary>
        /// This label has the same colon-and-space ending as the external note label above.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_INTERNALNOTE => Translations == null ? "Internal note: " :Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_INTERNALNOTE"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_LISTS => Translations == null ? "Lists:" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_LISTS"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_PERIOD => Translations == null ? "Period:" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_PERIOD"];
        public static string IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_SALESPRICETOTAL => Translations == null ? "Sales price total:" :Translations["IDS_VIEWS_EXPENDITURES_HOURS_TEXTBLOCK_SALESPRICETOTAL"];
        /// <summary>
        /// The arrow is written as a hyphen and a greater-than sign inside the text itself. It is
        /// returned as plain characters and is not drawn or interpreted here.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_BUTTON_OKMOVEHOURS => Translations == null ? "OK -> move hours" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_BUTTON_OKMOVEHOURS"];
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_CHECKBOX_SHOWPREVIOUSLYMOVEDHOURS => Translations == null ? "Show previously moved hours" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_CHECKBOX_SHOWPREVIOUSLYMOVEDHOURS"];
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_DATAGRIDTEMPLATECOLUMN_ACTIVITYTYPE => Translations == null ? "Activity type" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_DATAGRIDTEMPLATECOLUMN_ACTIVITYTYPE"];
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_DATAGRIDTEMPLATECOLUMN_MOVEALL => Translations == null ? "Move all" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_DATAGRIDTEMPLATECOLUMN_MOVEALL"];
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_MOVEDATE => Translations == null ? "Move date:" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_MOVEDATE"];
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_NUMBEROFHOURSSELECTED => Translations == null ? "Number of hours selected:" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_NUMBEROFHOURSSELECTED"];
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_SELECTHOURSTOMOVE => Translations == null ? "Select hours to move:" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_SELECTHOURSTOMOVE"];
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_TOCUSTOMER => Translations == null ? "To customer:" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_TOCUSTOMER"];
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_TOJOB => Translations == null ? "To job:" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_TOJOB"];
        /// <summary>
        /// The window title fallback has no trailing colon or space. If other text is appended to
        /// it, the separating space has to come from that appended text.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_WBCHILDWINDOW_MOVEHOURSFROM => Translations == null ? "Move hours from" :Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_WBCHILDWINDOW_MOVEHOURSFROM"];
        /// <summary>
        /// The materials view has the most radio button labels in this file, five in all. Sum by
        /// date appears only in this view.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_ALLRECORDS => Translations == null ? "All records" :Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_ALLRECORDS"];
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_SUMBYACTIVITY => Translations == null ? "Sum by activity" :Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_SUMBYACTIVITY"];
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_SUMBYDATE => Translations == null ? "Sum by date" :Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_SUMBYDATE"];
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_SUMBYEMPLOYEE => Translations == null ? "Sum by employee" :Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_SUMBYEMPLOYEE"];
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_SUMBYMATERIALTYPE => Translations == null ? "Sum by material type" :Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_RADIOBUTTON_SUMBYMATERIALTYPE"];
        /// <summary>
        /// Unlike the external purchase, financial posting and hours versions, this fallback has no
        /// trailing space. Any spacing before text appended to it must come from the caller or from
        /// the appended string.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_ALLAMOUNTSSHOWNIN => Translations == null ? "All amounts shown in" :Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_COSTPRICETOTAL => Translations == null ? "Cost price total:" :Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_COSTPRICETOTAL"];
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_FILTERS => Translations == null ? "Filters:" :Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_FILTERS"];
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_SALESPRICETOTAL => Translations == null ? "Sales price total:" :Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_TEXTBLOCK_SALESPRICETOTAL"];
        /// <summary>
        /// The key is truncated to end in AWAITINGPU, and lookups need this exact spelling.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_BUTTON_APPROVESELECTEDAWAITINGPU => Translations == null ? "Approve selected awaiting purchase orders" :Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_BUTTON_APPROVESELECTEDAWAITINGPU"];
        public static string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_DATAGRIDTEXTCOLUMN_COSTPRICE => Translations == null ? "Cost price" :Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_DATAGRIDTEXTCOLUMN_COSTPRICE"];
        public static string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_DATAGRIDTEXTCOLUMN_DELIVERY => Translations == null ? "Delivery" :Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_DATAGRIDTEXTCOLUMN_DELIVERY"];
    }
    #pragma warning restore 1591
}
