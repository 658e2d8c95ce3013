/*
 * Supplies display text for finance administration views as static read-only string properties on
 * the partial Strings class, covering project posting, the purchase order filter sidebar, the
 * reverse journal dialog, and the subscription debtor, item and management views. Every getter
 * follows one pattern: when the shared Translations table is null it returns a built-in English
 * literal, otherwise it indexes Translations with a key spelled exactly like the property's own
 * name. Nothing is cached, so each read checks Translations again and a newly assigned table shows
 * up on the next access. No getter calls another, so they can be read in any order.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// The key passed to the indexer is a separate string literal, not derived from the
        /// property name at run time, so renaming the property leaves the lookup key unchanged; the
        /// two spellings have to be edited together to keep them matching.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_THEREISNODATAINTHISGRIDPL
        {
            // The null test picks the source on each read. With Translations null the caller gets
            // the English literal; with Translations set, the literal is never used, even when the
            // key is absent, and the result is whatever the indexer yields for that key.
            get { return Translations == null ? "There is no data in this grid, please select another record" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_THEREISNODATAINTHISGRIDPL"]; }
        }

        /// <summary>
        /// Reading this while Translations is null returns "Clear filter"; once a table is
        /// assigned, the same read returns the table's entry under the identical key string
        /// instead.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_BUTTON_CLEARFILTER
        {
            get { return Translations == null ? "Clear filter" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_BUTTON_CLEARFILTER"]; }
        }

        /// <summary>
        /// The trailing colon belongs to the fallback text itself, and the getter adds no
        /// punctuation, so a translated entry must carry its own colon if one should appear.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_TEXTBLOCK_DELIVERYDATEUNTIL
        {
            get { return Translations == null ? "Delivery date until:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_TEXTBLOCK_DELIVERYDATEUNTIL"]; }
        }

        /// <summary>
        /// Follows the same null-check-then-index pattern; the key differs from its neighbours only
        /// after the FILTERSIDEBAR_TEXTBLOCK_ segment, so a typo there would look up a different,
        /// likely absent, entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_TEXTBLOCK_JOBPROJECTMANAGER
        {
            get { return Translations == null ? "Job project manager:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_TEXTBLOCK_JOBPROJECTMANAGER"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_TEXTBLOCK_STATUS
        {
            get { return Translations == null ? "Status:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_TEXTBLOCK_STATUS"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_TEXTBLOCK_SUPPLIER
        {
            get { return Translations == null ? "Supplier:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_PURCHASEORDERMANAGEMENTFILTERSIDEBAR_TEXTBLOCK_SUPPLIER"]; }
        }

        /// <summary>
        /// The fallback contains a slash and spaces, but the key keeps only uppercase letters and
        /// underscores, so the displayed text cannot be reconstructed from the key or the other way
        /// round.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_CHECKBOX_NEWPOSTINGDATEVOUCHERDATE
        {
            get { return Translations == null ? "New posting date / Voucher date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_CHECKBOX_NEWPOSTINGDATEVOUCHERDATE"]; }
        }

        /// <summary>
        /// The period in "New voucher no." is part of the returned literal and is not added by any
        /// formatting step.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_CHECKBOX_NEWVOUCHERNO
        {
            get { return Translations == null ? "New voucher no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_CHECKBOX_NEWVOUCHERNO"]; }
        }

        /// <summary>
        /// The copy and reverse radio button texts are separate keys, so a table can translate one
        /// without the other; each getter decides on its own between its literal and its table
        /// entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_RADIOBUTTON_COPYJOURNAL
        {
            get { return Translations == null ? "Copy journal" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_RADIOBUTTON_COPYJOURNAL"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_RADIOBUTTON_REVERSEJOURNAL
        {
            get { return Translations == null ? "Reverse journal" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_RADIOBUTTON_REVERSEJOURNAL"]; }
        }

        /// <summary>
        /// The key stops partway through a word at VOUCHERD while the fallback holds the whole
        /// phrase. Lookups match only this exact shortened spelling, so a table entry stored under
        /// a fuller key would not be found.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_ADDNEWPOSTINGDATEVOUCHERD
        {
            get { return Translations == null ? "Add new posting date / Voucher date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_ADDNEWPOSTINGDATEVOUCHERD"]; }
        }

        /// <summary>
        /// The fallback ends with a trailing space, which is returned as is to any caller that
        /// joins it with more text; a translated entry includes that space only if the table value
        /// does.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_CREATECOPYREVERSEVOUCHER
        {
            get { return Translations == null ? "Create copy / reverse voucher " : Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_CREATECOPYREVERSEVOUCHER"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_TYPEINNEWVOUCHERNO
        {
            get { return Translations == null ? "Type in new voucher no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_TYPEINNEWVOUCHERNO"]; }
        }

        /// <summary>
        /// Returns "Journal" when Translations is null; the WBCHILDWINDOW part of the key is just
        /// part of the literal lookup string and has no effect on how the value is produced.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_WBCHILDWINDOW_JOURNAL
        {
            get { return Translations == null ? "Journal" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_WBCHILDWINDOW_JOURNAL"]; }
        }

        /// <summary>
        /// The fallback is the single letter "C". Because this getter and the next one test the
        /// same Translations reference, reading both without Translations changing in between gives
        /// either both English pieces or both table entries, never a mix of the two.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_RUN_C
        {
            get { return Translations == null ? "C" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_RUN_C"]; }
        }

        /// <summary>
        /// Starts with a lowercase letter and is returned without any case change. For example,
        /// with Translations null the two getters yield "C" and "ode:", which side by side spell
        /// "Code:"; with a table set, both pieces come from it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_RUN_ODE
        {
            get { return Translations == null ? "ode:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_RUN_ODE"]; }
        }

        /// <summary>
        /// Same pattern; the fallback "Accounting contact:" is returned only while Translations is
        /// null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_ACCOUNTINGCONTACT
        {
            get { return Translations == null ? "Accounting contact:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_ACCOUNTINGCONTACT"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_DEBTORNAME
        {
            get { return Translations == null ? "Debtor name:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_DEBTORNAME"]; }
        }

        /// <summary>
        /// The colon in "Debtor no:" is inside the literal, unlike "Item no." further down, which
        /// ends in a period; each fallback keeps its own punctuation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_DEBTORNO
        {
            get { return Translations == null ? "Debtor no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_DEBTORNO"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_PAYMENTTERM
        {
            get { return Translations == null ? "Payment term:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_PAYMENTTERM"]; }
        }

        /// <summary>
        /// "VAT" stays in uppercase in the fallback; the getter applies no casing or culture
        /// formatting, so the literal or the table value is passed through untouched.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_VATCODE
        {
            get { return Translations == null ? "VAT code:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_VATCODE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_WAYSOFPAYMENT
        {
            get { return Translations == null ? "Ways of payment:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONDEBTORVIEW_TEXTBLOCK_WAYSOFPAYMENT"]; }
        }

        /// <summary>
        /// The fallback "perpetual" is all lowercase and is returned verbatim; any capitalisation
        /// has to be present in the table entry itself.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_CHECKBOX_PERPETUAL
        {
            get { return Translations == null ? "perpetual" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_CHECKBOX_PERPETUAL"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_CHILDWINDOW_SUBSCRIPTIONITEM
        {
            get { return Translations == null ? "Subscription Item" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_CHILDWINDOW_SUBSCRIPTIONITEM"]; }
        }

        /// <summary>
        /// Another RUN fragment, "no:", which begins in lowercase. Like the C and ode: pair, it
        /// relies on the same Translations reference as its neighbour, so both read from the same
        /// source at a given moment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_RUN_NO
        {
            get { return Translations == null ? "no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_RUN_NO"]; }
        }

        /// <summary>
        /// Unlike the TEXTBLOCK entry "Subscription:" below, this fallback has no colon; the two
        /// keys are distinct and can carry different translations.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_RUN_SUBSCRIPTION
        {
            get { return Translations == null ? "Subscription" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_RUN_SUBSCRIPTION"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_TEXTBLOCK_COMPANY
        {
            get { return Translations == null ? "Company:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_TEXTBLOCK_COMPANY"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_TEXTBLOCK_STARTDATE
        {
            get { return Translations == null ? "Start date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_TEXTBLOCK_STARTDATE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_TEXTBLOCK_SUBSCRIPTION
        {
            get { return Translations == null ? "Subscription:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONITEMVIEW_TEXTBLOCK_SUBSCRIPTION"]; }
        }

        /// <summary>
        /// "Add attribute" here and the bare "attribute" further down are independent keys, so
        /// changing one entry in a table leaves the other untouched.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDATTRIBUTE
        {
            get { return Translations == null ? "Add attribute" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDATTRIBUTE"]; }
        }

        /// <summary>
        /// The key spells PERIODEFRAME as it stands; the lookup uses exactly this spelling, so a
        /// table must use it too for the entry to be found.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDCOMMISSIONPERIODEFRAME
        {
            get { return Translations == null ? "Add commission period frame" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDCOMMISSIONPERIODEFRAME"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDCREDITOR
        {
            get { return Translations == null ? "Add creditor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDCREDITOR"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDDIMENSION
        {
            get { return Translations == null ? "Add dimension" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDDIMENSION"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDITEM
        {
            get { return Translations == null ? "Add item" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDITEM"]; }
        }

        /// <summary>
        /// The key is cut short at COMMISSIONP while the fallback reads in full. Only this
        /// truncated key string matches a table entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_APPROVEANDLOCKCOMMISSIONP
        {
            get { return Translations == null ? "Approve and lock commission period frame" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_APPROVEANDLOCKCOMMISSIONP"]; }
        }

        /// <summary>
        /// The fallback is the lowercase word "attribute" with no verb; it is a separate entry from
        /// ADDATTRIBUTE and is returned exactly as written when Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ATTRIBUTE
        {
            get { return Translations == null ? "attribute" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ATTRIBUTE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CLEARALLFILTERS
        {
            get { return Translations == null ? "Clear all filters" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CLEARALLFILTERS"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CREATEINVOICE
        {
            get { return Translations == null ? "Create invoice" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CREATEINVOICE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CREATENEWSUBSCRIPTION
        {
            get { return Translations == null ? "Create new subscription" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CREATENEWSUBSCRIPTION"]; }
        }

        /// <summary>
        /// The key is also shortened, ending at PERIODEFR, so it differs from the
        /// ADDCOMMISSIONPERIODEFRAME key even though the fallback wording is parallel.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETECOMMISSIONPERIODEFR
        {
            get { return Translations == null ? "Delete commission period frame" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETECOMMISSIONPERIODEFR"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETENOTE
        {
            get { return Translations == null ? "Delete note" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETENOTE"]; }
        }

        /// <summary>
        /// "Lock" is a single word; the separate APPROVEANDLOCK entry carries the longer text, and
        /// neither getter depends on the other.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_LOCK
        {
            get { return Translations == null ? "Lock" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_LOCK"]; }
        }

        /// <summary>
        /// Same pattern; the fallback "Remove all items with no data" is returned only while
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_REMOVEALLITEMSWITHNODATA
        {
            get { return Translations == null ? "Remove all items with no data" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_REMOVEALLITEMSWITHNODATA"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_REMOVECREDITOR
        {
            get { return Translations == null ? "Remove creditor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_REMOVECREDITOR"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_REMOVESELECTEDDIMENSION
        {
            get { return Translations == null ? "Remove selected dimension" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_REMOVESELECTEDDIMENSION"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_REMOVESELECTEDITEM
        {
            get { return Translations == null ? "Remove selected item" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_REMOVESELECTEDITEM"]; }
        }

        /// <summary>
        /// The lowercase fallback "is expired" is returned unchanged, so any sentence case must
        /// come from the table entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_ISEXPIRED
        {
            get { return Translations == null ? "is expired" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_ISEXPIRED"]; }
        }

        /// <summary>
        /// The key spells CANCELED with one L while the fallback reads "cancelled" with two.
        /// Lookups use the key spelling, and the displayed fallback is unaffected by it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_SHOWCANCELED
        {
            get { return Translations == null ? "Show cancelled" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_SHOWCANCELED"]; }
        }

        /// <summary>
        /// The DATAGRIDTEMPLATECOLUMN keys are grouped separately from the DATAGRIDTEXTCOLUMN keys
        /// below, so a table needs entries under both prefixes to cover both groups.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_COMMISSIONTYPE
        {
            get { return Translations == null ? "Commission type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_COMMISSIONTYPE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_CREDITOR
        {
            get { return Translations == null ? "Creditor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_CREDITOR"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_STARTDATE
        {
            get { return Translations == null ? "Start date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_STARTDATE"]; }
        }

        /// <summary>
        /// The fallback "SubCustID" is returned exactly as written, with its mixed case, and no
        /// expansion or spacing is applied.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_SUBCUSTID
        {
            get { return Translations == null ? "SubCustID" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_SUBCUSTID"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_SUBSCRIPTIONNUMBER
        {
            get { return Translations == null ? "Subscription number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_SUBSCRIPTIONNUMBER"]; }
        }

        /// <summary>
        /// The two address line keys differ only in their final digit, 1 or 2; each has its own
        /// literal and is looked up separately.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_ADDRESSLINE1
        {
            get { return Translations == null ? "Address line 1" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_ADDRESSLINE1"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_ADDRESSLINE2
        {
            get { return Translations == null ? "Address line 2" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_ADDRESSLINE2"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_CITY
        {
            get { return Translations == null ? "City" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_CITY"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_CODE
        {
            get { return Translations == null ? "Code" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_CODE"]; }
        }

        /// <summary>
        /// Dim1 through Dim4 are four independent properties whose keys differ only in the last
        /// digit; a further column would need its own property and matching key, since nothing
        /// generates them.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIM1
        {
            get { return Translations == null ? "Dim1" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIM1"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIM2
        {
            get { return Translations == null ? "Dim2" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIM2"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIM3
        {
            get { return Translations == null ? "Dim3" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIM3"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIM4
        {
            get { return Translations == null ? "Dim4" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIM4"]; }
        }

        /// <summary>
        /// The dimension name, number and value entries follow the same pattern; "Dimension no."
        /// keeps its period inside the literal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIMENSIONNAME
        {
            get { return Translations == null ? "Dimension name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIMENSIONNAME"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIMENSIONNO
        {
            get { return Translations == null ? "Dimension no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIMENSIONNO"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIMENSIONVALUE
        {
            get { return Translations == null ? "Dimension value" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DIMENSIONVALUE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DISCOUNT
        {
            get { return Translations == null ? "Discount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DISCOUNT"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DUEAMOUNT
        {
            get { return Translations == null ? "Due amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_DUEAMOUNT"]; }
        }

        /// <summary>
        /// The fallback keeps the camel-case spelling "FaceBook" verbatim; the getter applies no
        /// case change.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_FACEBOOK
        {
            get { return Translations == null ? "FaceBook" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_FACEBOOK"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_FEEPRICE
        {
            get { return Translations == null ? "Fee price" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_FEEPRICE"]; }
        }

        /// <summary>
        /// Same null-check-then-index pattern; the fallback "Invoice intro text" is used only while
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_INVOICEINTROTEXT
        {
            get { return Translations == null ? "Invoice intro text" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_INVOICEINTROTEXT"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_ITEMNAME
        {
            get { return Translations == null ? "Item name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_ITEMNAME"]; }
        }

        /// <summary>
        /// The last entry follows the same pattern, and the period in "Item no." is part of the
        /// returned literal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_ITEMNO
        {
            get { return Translations == null ? "Item no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEXTCOLUMN_ITEMNO"]; }
        }
    }
}
