/*
 * Supplies fixed label text for a group of finance administration screens, one static read-only
 * property per label. Each getter checks the shared Translations member at the moment it is read:
 * while that member is null it returns a built-in English literal, otherwise it indexes
 * Translations with a key string identical to the property's own name. Nothing is cached and no
 * other state is kept, so Translations has to be assigned before the labels are read for
 * translated text to appear. Labels read earlier stay in English until they are read again.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Postcode/City:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_POSTCODECITY
        {
            // Translations is tested on every read, not once, so a label read before Translations
            // is assigned shows English and only changes if the property is read again.
            get { return (Translations == null) ? "Postcode/City:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_POSTCODECITY"]; }
        }
        /// <summary>
        /// Posting group:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_POSTINGGROUP
        {
            // The key string is a literal copy of the property name, so renaming the property
            // alone leaves the lookup on the old key; both have to change together.
            get { return (Translations == null) ? "Posting group:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_POSTINGGROUP"]; }
        }
        /// <summary>
        /// Public reg. number:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_PUBLICREGNUMBER
        {
            // The summary above, the English literal and the Translations entry are three separate
            // texts, and changing one updates neither of the others.
            get { return (Translations == null) ? "Public reg. number:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_PUBLICREGNUMBER"]; }
        }
        /// <summary>
        /// Rate of interest %
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_RATEOFINTEREST
        {
            // The % here is ordinary text, not a placeholder: .NET composite formatting treats
            // only braces specially, so this label passes through string.Format unchanged.
            get { return (Translations == null) ? "Rate of interest %" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_RATEOFINTEREST"]; }
        }
        /// <summary>
        /// Reminder charge amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_REMINDERCHARGEAMOUNT
        {
            // When Translations is present, the indexer's result goes straight to the caller with
            // no check, so the English literal is reached only through the null test and never
            // through an empty or failed lookup.
            get { return (Translations == null) ? "Reminder charge amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_REMINDERCHARGEAMOUNT"]; }
        }
        /// <summary>
        /// Remainder handing
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_REMINDERHANDING
        {
            // When Translations is null this literal is returned character for character; wording
            // changes to the fallback must be made here, separately from the translated entry for
            // this key.
            get { return (Translations == null) ? "Remainder handing" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_REMINDERHANDING"]; }
        }
        /// <summary>
        /// Reporting group:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_REPORTINGGROUP
        {
            // The trailing colon is part of the returned text, because the getter adds no
            // punctuation or spacing of its own.
            get { return (Translations == null) ? "Reporting group:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_REPORTINGGROUP"]; }
        }
        /// <summary>
        /// SWIFT no:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_SWIFTNO
        {
            // Each getter resolves on its own and shares nothing but Translations, so properties
            // can be added, removed or reordered without affecting the rest.
            get { return (Translations == null) ? "SWIFT no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_SWIFTNO"]; }
        }
        /// <summary>
        /// Telephone:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_TELEPHONE
        {
            // A similar label without the colon appears further down under a creditor key; the two
            // keys are looked up separately, so their translations can differ.
            get { return (Translations == null) ? "Telephone:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_TELEPHONE"]; }
        }
        /// <summary>
        /// Terms of payment:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_TERMSOFPAYMENT
        {
            // The conditional expression returns a value whether or not Translations is set; only
            // the indexer branch depends on what Translations holds.
            get { return (Translations == null) ? "Terms of payment:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_TERMSOFPAYMENT"]; }
        }
        /// <summary>
        /// VAT code:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_VATCODE
        {
            // Like every property here, this one has no setter, so callers cannot override the
            // label; only the content of Translations changes what it returns.
            get { return (Translations == null) ? "VAT code:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_VATCODE"]; }
        }
        /// <summary>
        /// Is cancelled
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDCHECKBOXCOLUMN_ISCANCELED
        {
            // The key uses ISCANCELED while the English text says "cancelled"; only the key string
            // takes part in the lookup, so the display spelling has no effect on which entry is
            // found.
            get { return (Translations == null) ? "Is cancelled" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDCHECKBOXCOLUMN_ISCANCELED"]; }
        }
        /// <summary>
        /// Cheque date
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEMPLATECOLUMN_CHECKDATE
        {
            // The key segment CHECKDATE and the English "Cheque date" spell the word differently;
            // here too the match depends on the key alone.
            get { return (Translations == null) ? "Cheque date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEMPLATECOLUMN_CHECKDATE"]; }
        }
        /// <summary>
        /// Printed by
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEMPLATECOLUMN_PRINTEDBY
        {
            // When Translations is null the header reads "Printed by" whatever the user's culture,
            // since no culture is consulted in this getter.
            get { return (Translations == null) ? "Printed by" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEMPLATECOLUMN_PRINTEDBY"]; }
        }
        /// <summary>
        /// Voided by
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEMPLATECOLUMN_VOIDEDBY
        {
            // This key differs from the "Printed by" key only in its last segment, which is enough
            // to keep the two entries apart in Translations.
            get { return (Translations == null) ? "Voided by" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEMPLATECOLUMN_VOIDEDBY"]; }
        }
        /// <summary>
        /// Amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEXTCOLUMN_AMOUNT
        {
            // Generic label text; the key ties it to this one grid column, so its translation can
            // be chosen for that context alone.
            get { return (Translations == null) ? "Amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEXTCOLUMN_AMOUNT"]; }
        }
        /// <summary>
        /// Cheque ID
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEXTCOLUMN_CHECKID
        {
            // "Cheque ID" and "Cheque no." are distinct keys ending in CHECKID and CHECKNO, so a
            // Translations entry under one is never returned for the other.
            get { return (Translations == null) ? "Cheque ID" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEXTCOLUMN_CHECKID"]; }
        }
        /// <summary>
        /// Cheque no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEXTCOLUMN_CHECKNO
        {
            // The period in "Cheque no." belongs to the fallback and is returned as written.
            get { return (Translations == null) ? "Cheque no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_DATAGRIDTEXTCOLUMN_CHECKNO"]; }
        }
        /// <summary>
        /// Cost code
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CODECOSTAPPLYCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_COSTCODE
        {
            // The key carries a CODECOSTAPPLYCHILDWINDOW segment while the English reads "Cost
            // code"; the fallback does not have to echo the key.
            get { return (Translations == null) ? "Cost code" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CODECOSTAPPLYCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_COSTCODE"]; }
        }
        /// <summary>
        /// Select cost code to apply to all items
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CODECOSTAPPLYCHILDWINDOW_TEXTBLOCK_SELECTCOSTCODETOAPPLYTOAL
        {
            // The key passed is this exact string ending in TOAL, the same as the property name,
            // so the Translations entry for it has to use that spelling.
            get { return (Translations == null) ? "Select cost code to apply to all items" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CODECOSTAPPLYCHILDWINDOW_TEXTBLOCK_SELECTCOSTCODETOAPPLYTOAL"]; }
        }
        /// <summary>
        /// Del
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_COMMUNICATION_DATAGRIDTEMPLATECOLUMN_DEL
        {
            // "Del" is a three-letter fallback; the getter neither shortens nor pads text, so the
            // column header gets whatever length the translated entry has.
            get { return (Translations == null) ? "Del" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_COMMUNICATION_DATAGRIDTEMPLATECOLUMN_DEL"]; }
        }
        /// <summary>
        /// Contact
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_COMMUNICATION_DATAGRIDTEXTCOLUMN_CONTACT
        {
            // This key and the "Subject" key differ only in their final segment, so each column
            // can be translated on its own.
            get { return (Translations == null) ? "Contact" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_COMMUNICATION_DATAGRIDTEXTCOLUMN_CONTACT"]; }
        }
        /// <summary>
        /// Subject
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_COMMUNICATION_DATAGRIDTEXTCOLUMN_SUBJECT
        {
            // As with every getter here, the result is a plain string with no format arguments
            // applied.
            get { return (Translations == null) ? "Subject" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_COMMUNICATION_DATAGRIDTEXTCOLUMN_SUBJECT"]; }
        }
        /// <summary>
        /// Accounting contact
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_ACCOUNTINGCONTACT
        {
            // From here the keys share a CREDITORBASICSETTINGSCONTROL segment, which is only part
            // of the key text and means nothing special to the getter.
            get { return (Translations == null) ? "Accounting contact" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_ACCOUNTINGCONTACT"]; }
        }
        /// <summary>
        /// Accounting telephone
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_ACCOUNTINGTELEPHONE
        {
            // Separate from the plain "Telephone" key below; a translator can word the two
            // differently.
            get { return (Translations == null) ? "Accounting telephone" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_ACCOUNTINGTELEPHONE"]; }
        }
        /// <summary>
        /// Address
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_ADDRESS
        {
            // "Address" has no colon, unlike the earlier labels that end in one, and the getter
            // does not add one.
            get { return (Translations == null) ? "Address" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_ADDRESS"]; }
        }
        /// <summary>
        /// Basic settings
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_BASICSETTINGS
        {
            // A heading-style label; like the others it goes through the same null check and key
            // lookup with no special handling.
            get { return (Translations == null) ? "Basic settings" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_BASICSETTINGS"]; }
        }
        /// <summary>
        /// Our num. at creditor
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_OURNUMATCREDITOR
        {
            // The abbreviation "num." is returned as written; this code expands no abbreviations.
            get { return (Translations == null) ? "Our num. at creditor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_OURNUMATCREDITOR"]; }
        }
        /// <summary>
        /// Postcode/City
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_POSTCODECITY
        {
            // Same English words as the colon-suffixed label near the top but a different key, so
            // the two translate independently and a change to one leaves the other unchanged.
            get { return (Translations == null) ? "Postcode/City" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_POSTCODECITY"]; }
        }
        /// <summary>
        /// Public reg. number
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_PUBLICREGNUMBER
        {
            // Paired with the earlier "Public reg. number:" label that ends in a colon; each is
            // its own lookup with its own fallback.
            get { return (Translations == null) ? "Public reg. number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_PUBLICREGNUMBER"]; }
        }
        /// <summary>
        /// Responsible Approver
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_RESPONSIBLEAPPROVER
        {
            // The capital A in "Approver" is kept in the fallback, because the getter does no case
            // conversion.
            get { return (Translations == null) ? "Responsible Approver" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_RESPONSIBLEAPPROVER"]; }
        }
        /// <summary>
        /// Telephone
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_TELEPHONE
        {
            // The counterpart of the colon-suffixed telephone label above, resolved through its
            // own key.
            get { return (Translations == null) ? "Telephone" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORBASICSETTINGSCONTROL_TEXTBLOCK_TELEPHONE"]; }
        }
        /// <summary>
        /// Approver
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_APPROVER
        {
            // Keys from here carry a subpage segment such as APPROVERSUBPAGE, LOGSUBPAGE,
            // POSTINGSSUBPAGE or VENDINDDETAILSSUBPAGE; the grouping exists only in the key text,
            // not in the structure of the code.
            get { return (Translations == null) ? "Approver" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_APPROVER"]; }
        }
        /// <summary>
        /// Approver priority
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_APPROVERPRIORITY
        {
            // The fallback holds the label text only; it neither orders nor ranks approvers.
            get { return (Translations == null) ? "Approver priority" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_APPROVERPRIORITY"]; }
        }
        /// <summary>
        /// Authority
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_AUTHORITY
        {
            // A single-word fallback returned unchanged when Translations is null.
            get { return (Translations == null) ? "Authority" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_AUTHORITY"]; }
        }
        /// <summary>
        /// Check amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_CHECKAMOUNT
        {
            // This label spells "Check" while the cheque archive labels above spell "Cheque"; each
            // fallback is returned as written and each key is independent.
            get { return (Translations == null) ? "Check amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_CHECKAMOUNT"]; }
        }
        /// <summary>
        /// Primary approver role
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_PRIMARYAPPROVERROLE
        {
            // Another approver-grid header; its key differs from its neighbours only in the last
            // segment.
            get { return (Translations == null) ? "Primary approver role" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_PRIMARYAPPROVERROLE"]; }
        }
        /// <summary>
        /// Update date
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_UPDATEDATE
        {
            // Provides the column label only, so formatting of any date shown in that column
            // happens elsewhere.
            get { return (Translations == null) ? "Update date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_DATAGRIDTEXTCOLUMN_UPDATEDATE"]; }
        }
        /// <summary>
        /// Column name
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_COLUMNNAME
        {
            // The LOGSUBPAGE keys start here; they follow the same null-then-lookup rule as the
            // rest.
            get { return (Translations == null) ? "Column name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_COLUMNNAME"]; }
        }
        /// <summary>
        /// Log date
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_LOGDATE
        {
            // Like "Update date" above, this is header text only and does no date formatting.
            get { return (Translations == null) ? "Log date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_LOGDATE"]; }
        }
        /// <summary>
        /// Table name
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_TABLENAME
        {
            // The fallback "Table name" is the only text returned while Translations is null.
            get { return (Translations == null) ? "Table name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_TABLENAME"]; }
        }
        /// <summary>
        /// Updated by resource
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_UPDATEDBYRESOURCE
        {
            // The fallback text is used as is; the getter looks up no resource name.
            get { return (Translations == null) ? "Updated by resource" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_UPDATEDBYRESOURCE"]; }
        }
        /// <summary>
        /// Value after update
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_VALUEAFTERUPDATE
        {
            // "Value after update" and "Value before update" are separate keys, and the getters
            // carry no column identity beyond their key, so binding a column to the wrong property
            // swaps the headers silently.
            get { return (Translations == null) ? "Value after update" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_VALUEAFTERUPDATE"]; }
        }
        /// <summary>
        /// Value before update
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_VALUEBEFOREUPDATE
        {
            // Twin of the "after" label above, differing only in the final key segment.
            get { return (Translations == null) ? "Value before update" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_LOGSUBPAGE_DATAGRIDTEXTCOLUMN_VALUEBEFOREUPDATE"]; }
        }
        /// <summary>
        /// Acc Id
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_ACCID
        {
            // The fallback "Acc Id" is used as is; the key ends in ACCID, matching the property
            // name.
            get { return (Translations == null) ? "Acc Id" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_ACCID"]; }
        }
        /// <summary>
        /// Activity
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_ACTIVITYID
        {
            // The key ends in ACTIVITYID but the fallback reads "Activity", so the English text
            // need not echo the key.
            get { return (Translations == null) ? "Activity" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_ACTIVITYID"]; }
        }
        /// <summary>
        /// Activity VAT
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_ACTIVITYVAT
        {
            // This "Activity VAT" label has a twin under the VENDINDDETAILSSUBPAGE key further
            // down, and the two are looked up separately.
            get { return (Translations == null) ? "Activity VAT" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_ACTIVITYVAT"]; }
        }
        /// <summary>
        /// AmtNetCurr
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_AMTNETCURR
        {
            // The fallback "AmtNetCurr" has no spaces and is returned exactly, so without
            // Translations it reaches the header as one word.
            get { return (Translations == null) ? "AmtNetCurr" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_AMTNETCURR"]; }
        }
        /// <summary>
        /// Creditor VAT
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_CREDITORVAT
        {
            // Also has a twin under the detail-subpage key below with the same English fallback.
            get { return (Translations == null) ? "Creditor VAT" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_CREDITORVAT"]; }
        }
        /// <summary>
        /// JobStatusID
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_JOBSTATUSID
        {
            // "JobStatusID" is likewise returned unspaced when Translations is null.
            get { return (Translations == null) ? "JobStatusID" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_JOBSTATUSID"]; }
        }
        /// <summary>
        /// LineType
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_LINETYPE
        {
            // The same pattern as "AmtNetCurr": a compact identifier-like fallback passed through
            // unchanged.
            get { return (Translations == null) ? "LineType" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_LINETYPE"]; }
        }
        /// <summary>
        /// Net amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_NETAMOUNT
        {
            // A readable fallback that sits next to the compact "AmtNetCurr" label; the two are
            // unrelated lookups.
            get { return (Translations == null) ? "Net amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_NETAMOUNT"]; }
        }
        /// <summary>
        /// Purchase order
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_PURCHASEORDER
        {
            // A plain two-word fallback with no colon.
            get { return (Translations == null) ? "Purchase order" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_PURCHASEORDER"]; }
        }
        /// <summary>
        /// Tax %
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_TAX
        {
            // "Tax %" appears again under the VENDINDDETAILSSUBPAGE key; the entries are separate,
            // so changing one translation does not change the other.
            get { return (Translations == null) ? "Tax %" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_TAX"]; }
        }
        /// <summary>
        /// Tax amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_TAXAMOUNT
        {
            // Distinct from the "Tax %" key just above, which labels a rate; this key is looked up
            // on its own.
            get { return (Translations == null) ? "Tax amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_POSTINGSSUBPAGE_DATAGRIDTEXTCOLUMN_TAXAMOUNT"]; }
        }
        /// <summary>
        /// Tax %
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_DATAGRIDTEMPLATECOLUMN_TAX
        {
            // Twin of the postings "Tax %" label: same English fallback, different key.
            get { return (Translations == null) ? "Tax %" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_DATAGRIDTEMPLATECOLUMN_TAX"]; }
        }
        /// <summary>
        /// Activity VAT
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_ACTIVITYVAT
        {
            // Mirror of the postings-subpage "Activity VAT" key; the TEXTBLOCK segment here versus
            // DATAGRIDTEXTCOLUMN there is what keeps the keys distinct.
            get { return (Translations == null) ? "Activity VAT" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_ACTIVITYVAT"]; }
        }
        /// <summary>
        /// Creditor VAT
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_CREDITORVAT
        {
            // "Creditor VAT" is paired the same way with its postings-subpage twin.
            get { return (Translations == null) ? "Creditor VAT" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_CREDITORVAT"]; }
        }
        /// <summary>
        /// Deduction share
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_DEDUCTIONSHARE
        {
            // A label unique to this subpage, resolved by the same null check and key lookup.
            get { return (Translations == null) ? "Deduction share" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_DEDUCTIONSHARE"]; }
        }
        /// <summary>
        /// Finance account
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_FINANCEACCOUNT
        {
            // Returned verbatim, with no colon, when Translations is null.
            get { return (Translations == null) ? "Finance account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_FINANCEACCOUNT"]; }
        }
        /// <summary>
        /// Goods or services
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_GOODSORSERVICES
        {
            // The fallback wording is fixed text and reflects no value selected on screen.
            get { return (Translations == null) ? "Goods or services" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_GOODSORSERVICES"]; }
        }
        /// <summary>
        /// Job cost amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_JOBCOSTAMOUNT
        {
            // "Job cost amount" and "Job sale amount" differ only in one word of the key, which is
            // enough to keep their translations apart.
            get { return (Translations == null) ? "Job cost amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_JOBCOSTAMOUNT"]; }
        }
        /// <summary>
        /// Job sale amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_JOBSALEAMOUNT
        {
            // Follows the same pattern as the cost amount label above.
            get { return (Translations == null) ? "Job sale amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_JOBSALEAMOUNT"]; }
        }
        /// <summary>
        /// Type
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_LINETYPE
        {
            // The key ends in LINETYPE while the English fallback is just "Type"; only the key
            // drives the lookup, and this last getter keeps the same null-then-lookup rule as all
            // the others in the class.
            get { return (Translations == null) ? "Type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_LINETYPE"]; }
        }
    }
}
