/*
 * Supplies the display text for the company settings screens (inter-company settings, job
 * numbering, department merging, payment methods, FIK options, payment terms and permanent
 * customers) as static read-only properties of the partial Strings class. Each property is
 * recomputed on every read. When Translations is null it returns a built-in English literal;
 * otherwise it returns Translations indexed by a key string written to match the property's own
 * name. Because nothing is cached, assigning or replacing Translations changes what the very next
 * read of any property returns. The properties share no state besides Translations and need no
 * call order, so callers simply read them.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// The escaped quotes make the English fallback read Posting settings "Vendor company" with
        /// literal double quotes. A translated value stored under this key must carry its own
        /// quoting, since nothing here adds quotes or changes the looked-up text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_POSTINGSETTINGSVENDORCOMP => Translations == null ? "Posting settings \"Vendor company\"" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_POSTINGSETTINGSVENDORCOMP"];
        /// <summary>
        /// The key is a separate string literal from the property name, even though the two match
        /// here. Renaming the property leaves the lookup key unchanged, while editing the key
        /// changes which Translations entry is read, so the two must be kept in step by hand.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_PRINCPLEHOURS => Translations == null ? "Principle (hours):" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_PRINCPLEHOURS"];
        /// <summary>
        /// The null test on Translations is the only point where the English literal is chosen.
        /// Once Translations is non-null, this property always indexes it and never returns
        /// "Settlement method" itself, so the literal does not act as a fallback for a single key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_SETTLEMENTMETHOD => Translations == null ? "Settlement method" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_SETTLEMENTMETHOD"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_STATUSVENDORCOMPANYRECEIV => Translations == null ? "Status, vendor company (receivables):" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_STATUSVENDORCOMPANYRECEIV"];
        /// <summary>
        /// For example, with Translations null this returns "Vendor company:". With Translations
        /// set, it returns whatever Translations yields for the matching key, and the colon then
        /// comes from the translated value.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_VENDORCOMPANY => Translations == null ? "Vendor company:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTINGSCONTROL_TEXTBLOCK_VENDORCOMPANY"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENTSETUP_DATAGRIDTEMPLATECOLUMN_JOURNALNOJOBOWNER => Translations == null ? "Journal no. Job owner" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENTSETUP_DATAGRIDTEMPLATECOLUMN_JOURNALNOJOBOWNER"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENTSETUP_TEXTBLOCK_INTERCOMPANYSETUP => Translations == null ? "Inter-company setup" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENTSETUP_TEXTBLOCK_INTERCOMPANYSETUP"];
        /// <summary>
        /// The key is grouped under JOBNUMBERSETUP although its text concerns changing the bank on
        /// creditors and vouchers. Only the exact key string decides the lookup, so the grouping in
        /// the name has no effect on which text is shown.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_BUTTON_CHANGEBANKONCREDITORSANDV => Translations == null ? "Change bank on creditors and vouchers" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_BUTTON_CHANGEBANKONCREDITORSANDV"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_BUTTON_RECALCULATESERIES => Translations == null ? "Re-calculate series" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_BUTTON_RECALCULATESERIES"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_BUTTON_SETNEWJOBNUMBERSEQUENCE => Translations == null ? "Set New Job Number Sequence" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_BUTTON_SETNEWJOBNUMBERSEQUENCE"];
        /// <summary>
        /// The long fallback is returned exactly as written, including the parenthesised note. No
        /// trimming, wrapping or formatting is applied here, whether the text comes from the
        /// literal or from Translations.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_CHECKBOX_ALLOWEXPENDITURESFROMOTHE => Translations == null ? "Allow expenditures from other companies, default value (billable jobs)" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_CHECKBOX_ALLOWEXPENDITURESFROMOTHE"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_CHECKBOX_INTERCOMPANYSETTLEMENTDEF => Translations == null ? "Inter company settlement, default value new jobs" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_CHECKBOX_INTERCOMPANYSETTLEMENTDEF"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_EXPENDITURESACCOUNT => Translations == null ? "Expenditures account" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_EXPENDITURESACCOUNT"];
        /// <summary>
        /// This property and the one returning "To job no." are looked up independently. A
        /// translation set may word the two ends of the range differently without affecting each
        /// other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_FROMJOBNO => Translations == null ? "From job no." : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_FROMJOBNO"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_METHOD => Translations == null ? "Method" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_METHOD"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_PERMISSION => Translations == null ? "Permission" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_PERMISSION"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_TOJOBNO => Translations == null ? "To job no." : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_DATAGRIDTEMPLATECOLUMN_TOJOBNO"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_CREATENEWJOBSINTHISSEQUEN => Translations == null ? "Create new jobs in this sequence:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_CREATENEWJOBSINTHISSEQUEN"];
        /// <summary>
        /// "End:" and "Start:" exist under both JOBNUMBERSETUP and NEWJOBNUMBERPOPUP keys. Their
        /// English fallbacks are identical, but each key is read on its own, so translations can
        /// give the two screens different wording for the same label.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_END => Translations == null ? "End:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_END"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_JOBCREATION => Translations == null ? "Job creation" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_JOBCREATION"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_JOBNOSETUPONCUSTOMERSIFNO => Translations == null ? "Job no. setup on customers (if not filled in settings from the company will be used)" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_JOBNOSETUPONCUSTOMERSIFNO"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_START => Translations == null ? "Start:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBNUMBERSETUP_TEXTBLOCK_START"];
        /// <summary>
        /// The trailing three dots are ordinary characters in the returned text and are not
        /// expanded or replaced by this property.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_MERGEDEPARTMENTPOPUP_CHILDWINDOW_MERGECHOSENDEPARTMENTWITH => Translations == null ? "Merge chosen department with ..." : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_MERGEDEPARTMENTPOPUP_CHILDWINDOW_MERGECHOSENDEPARTMENTWITH"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_MERGEDEPARTMENTPOPUP_TEXTBLOCK_CHOOSEDEPARTMENT => Translations == null ? "Choose department:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_MERGEDEPARTMENTPOPUP_TEXTBLOCK_CHOOSEDEPARTMENT"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_NEWJOBNUMBERPOPUP_CHILDWINDOW_SETNEWJOBNUMBERSEQUENCE => Translations == null ? "Set new job number sequence" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_NEWJOBNUMBERPOPUP_CHILDWINDOW_SETNEWJOBNUMBERSEQUENCE"];
        /// <summary>
        /// Shares its English fallback with the JOBNUMBERSETUP "End:" property, but it reads its
        /// own key. Changing one translation does not change the other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_NEWJOBNUMBERPOPUP_TEXTBLOCK_END => Translations == null ? "End:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_NEWJOBNUMBERPOPUP_TEXTBLOCK_END"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_NEWJOBNUMBERPOPUP_TEXTBLOCK_START => Translations == null ? "Start:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_NEWJOBNUMBERPOPUP_TEXTBLOCK_START"];
        /// <summary>
        /// This property and the next return "Credit note text" and "Credit note text:"
        /// respectively. They differ only by the colon in English but use distinct keys, so each
        /// needs its own translation entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_BANKTRANSFER_DATAGRIDTEMPLATECOLUMN_CREDITNOTETEXT => Translations == null ? "Credit note text" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_BANKTRANSFER_DATAGRIDTEMPLATECOLUMN_CREDITNOTETEXT"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_BANKTRANSFER_TEXTBLOCK_CREDITNOTETEXT => Translations == null ? "Credit note text:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_BANKTRANSFER_TEXTBLOCK_CREDITNOTETEXT"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_BANKTRANSFER_TEXTBLOCK_INVOICETEXT => Translations == null ? "Invoice text:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_BANKTRANSFER_TEXTBLOCK_INVOICETEXT"];
        /// <summary>
        /// With Translations null this yields "Translation:" literally. With Translations set, the
        /// label's own translated text comes from the same Translations lookup as every other
        /// property here.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_BANKTRANSFER_TEXTBLOCK_TRANSLATION => Translations == null ? "Translation:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_BANKTRANSFER_TEXTBLOCK_TRANSLATION"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_DEBGRNO => Translations == null ? "Deb.gr.no." : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_DEBGRNO"];
        /// <summary>
        /// The angle brackets are literal characters of the returned string. This property performs
        /// no substitution of the bracketed name, whether the text comes from the literal or from
        /// Translations.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_DEBTORLABEL => Translations == null ? "<DebtorLabel>" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_DEBTORLABEL"];
        /// <summary>
        /// Mixes fixed wording with a bracketed token. The whole value, token included, is returned
        /// unchanged, so any translation must keep the token's exact spelling for the displayed
        /// example to stay consistent.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_DEBTORNODEBTORNUMBER => Translations == null ? "Debtorno.: <DebtorNumber>" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_DEBTORNODEBTORNUMBER"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_EXAMPLE => Translations == null ? "Example:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_EXAMPLE"];
        /// <summary>
        /// The plus sign, digits and less-than sign are plain characters inside the literal. The
        /// property returns them as text and does not interpret or validate them.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_FIKPAYMENT71FIK751 => Translations == null ? "FIK - Payment +71< (FIK 751)" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_FIKPAYMENT71FIK751"];
        /// <summary>
        /// The rules about 14 figures and writing "0" for an alphanumeric debtor number are only
        /// wording for the user. This property enforces neither rule and returns the sentence as it
        /// stands, or the translated sentence when Translations is set.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_IFTHEDEBTORNUMBERANDTHEIN => Translations == null ? "If the debtor number and the invoice number total more than 14 figures, do not write the debtor number. If debtor number is alphanumeric, write \"0\" instead" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_IFTHEDEBTORNUMBERANDTHEIN"];
        /// <summary>
        /// The eight-digit requirement is likewise only displayed text. No length check on any
        /// value happens in this property.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_MUSTBE8DIGITS => Translations == null ? "(MUST BE 8 DIGITS)" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_MUSTBE8DIGITS"];
        /// <summary>
        /// The bracketed word is part of the literal text. Like the other bracketed tokens in this
        /// group, it is returned as is and not replaced.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PAYMENTIDANDPAYERLAYOUTTA => Translations == null ? "Payment-Id and payer layout <Tags>can be used in this cell. See example." : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PAYMENTIDANDPAYERLAYOUTTA"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PAYMENTIDENTIFICATIONEXAM => Translations == null ? "Payment identification example:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PAYMENTIDENTIFICATIONEXAM"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PAYMENTIDENTIFICATIONNUMB => Translations == null ? "Payment identification number / method:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PAYMENTIDENTIFICATIONNUMB"];
        /// <summary>
        /// Returned in full as one string. The listed items are plain wording and do not select or
        /// build any data.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PAYMENTINFORMATIONIDENTIF => Translations == null ? "Payment information: Identification of creditor by creditor no. name, address and phone no. etc." : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PAYMENTINFORMATIONIDENTIF"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PBSNR => Translations == null ? "PBS no:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_PBSNR"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_YOURCREDITORNO => Translations == null ? "Your creditor no." : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_FIKOPTIONS_TEXTBLOCK_YOURCREDITORNO"];
        /// <summary>
        /// Reading this gives only the checkbox caption. The checkbox's state is not held or read
        /// anywhere among these properties.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_CHECKBOX_ALWAYSUSEATCREDITNOTES => Translations == null ? "Always use at credit notes" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_CHECKBOX_ALWAYSUSEATCREDITNOTES"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TABITEM_BANKTRANSFER => Translations == null ? "Bank transfer" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TABITEM_BANKTRANSFER"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TABITEM_FIKOPTIONS => Translations == null ? "FIK options" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TABITEM_FIKOPTIONS"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_BANKACCOUNT => Translations == null ? "Bank account" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_BANKACCOUNT"];
        /// <summary>
        /// A short label. With Translations null it is exactly three characters, "ID:", and with
        /// Translations set it is whatever that key maps to.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_ID => Translations == null ? "ID:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_ID"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_NAME => Translations == null ? "Name:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_NAME"];
        /// <summary>
        /// The English fallback ends with a space after the colon, and that space is part of the
        /// returned string. A caller that appends a value gets it separated: appending "Cash" gives
        /// "Show paymethod: Cash".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_SHOWPAYMETHOD => Translations == null ? "Show paymethod: " : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTMETHOD_PAYMENTMETHODVIEW_TEXTBLOCK_SHOWPAYMETHOD"];
        /// <summary>
        /// "Payment terms" is also returned by the PAYMENTTERMS text-block property. The two keys
        /// are distinct, so the popup title and the page heading can be translated separately.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMPOPUP_CHILDWINDOW_PAYMENTTERMS => Translations == null ? "Payment terms" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMPOPUP_CHILDWINDOW_PAYMENTTERMS"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMPOPUP_TEXTBLOCK_REPLACECHOSENPAYMENTTERMW => Translations == null ? "Replace chosen payment term with" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMPOPUP_TEXTBLOCK_REPLACECHOSENPAYMENTTERMW"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_BUTTON_CREATEPAYMENTCONDITIONS => Translations == null ? "Create payment conditions" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_BUTTON_CREATEPAYMENTCONDITIONS"];
        /// <summary>
        /// The English literal capitalises each word, unlike most neighbouring labels. The casing
        /// shown is exactly what callers receive when Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_BUTTON_DELETEANDREPLACE => Translations == null ? "Delete and Replace" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_BUTTON_DELETEANDREPLACE"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_BUTTON_REFRESH => Translations == null ? "Refresh" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_BUTTON_REFRESH"];
        /// <summary>
        /// The caption for a checkbox column is fetched the same way as every text label. The
        /// column type in the key name changes nothing about the lookup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_CUSTOMDATAGRIDCHECKBOXCOLUMN_INVOICEMONTH => Translations == null ? "Invoice month" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_CUSTOMDATAGRIDCHECKBOXCOLUMN_INVOICEMONTH"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_CALLNAME => Translations == null ? "Call name" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_CALLNAME"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_CODE => Translations == null ? "Code" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_CODE"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_DAYS => Translations == null ? "Days" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_DAYS"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_MONTHS => Translations == null ? "Months" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_MONTHS"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_SPECIALPROCEDURE => Translations == null ? "Special procedure" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_SPECIALPROCEDURE"];
        /// <summary>
        /// Like every property here, this is evaluated on each access rather than stored. A grid
        /// header bound to it reflects a changed Translations only when the property is read again.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_STANDARDTEXTONINVOICE => Translations == null ? "Standard text on invoice" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_DATAGRIDTEMPLATECOLUMN_STANDARDTEXTONINVOICE"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_TEXTBLOCK_CHECKANDTESTPAYMENTDATE => Translations == null ? "Check and test payment date" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_TEXTBLOCK_CHECKANDTESTPAYMENTDATE"];
        /// <summary>
        /// Returns the same English text as the popup title property. Each property reads its own
        /// key, though, so the two can diverge once Translations is assigned.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_TEXTBLOCK_PAYMENTTERMS => Translations == null ? "Payment terms" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PAYMENTTERMS_TEXTBLOCK_PAYMENTTERMS"];
        /// <summary>
        /// This property and the next form an add/remove pair with separate keys. Both fall back to
        /// English together whenever Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_BUTTON_ADDRESOURCETOFIXEDCUSTOME => Translations == null ? "Add resource to fixed customers" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_BUTTON_ADDRESOURCETOFIXEDCUSTOME"];
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_BUTTON_REMOVERESOURCEFROMFIXEDCU => Translations == null ? "Remove resource from fixed customers" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_BUTTON_REMOVERESOURCEFROMFIXEDCU"];
        /// <summary>
        /// As with every entry, the key literal repeats the property name exactly. A key-naming
        /// rule applied to new entries should copy the property name verbatim into the indexer
        /// string.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_TEXTBLOCK_CUSTOMERLISTSELECTFROMLIS => Translations == null ? "Customer list, select from list:" : Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PERMANENTCUSTOMERS_TEXTBLOCK_CUSTOMERLISTSELECTFROMLIS"];
    }
}
