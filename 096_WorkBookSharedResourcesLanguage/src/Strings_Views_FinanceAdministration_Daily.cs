/*
 * Supplies display text for the labels, column headers, buttons, tabs and window titles of the
 * daily finance administration screens, each as a read-only static string property on the shared
 * partial Strings class. Each getter here follows one pattern. While the shared Translations
 * member is null, it returns a built-in English literal. Once Translations is set, it returns the
 * result of indexing Translations with a key spelled exactly like the property's own name. Nothing
 * is cached, so every read repeats the null check and the lookup, and a change to Translations
 * shows up on the next read without any reset of this class.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Contact
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_CONTACT
        {
            // The key is a string literal that repeats the property name, so renaming the property
            // does not rename the key. Edit both together, or the lookup keeps using the old key
            // while callers use the new name.
            get { return Translations == null ? "Contact" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_CONTACT"]; }
        }
        /// <summary>
        /// Contact person
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_CONTACTPERSON
        {
            // When Translations is non-null, the English literal is never consulted. Whatever the
            // indexer returns for this key, including null or an empty string, is exactly what the
            // caller receives.
            get { return Translations == null ? "Contact person" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_CONTACTPERSON"]; }
        }
        /// <summary>
        /// Contact phone
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_CONTACTPHONE
        {
            // The English literal in this getter and the text in the summary above are separate
            // copies. Changing one leaves the other as it was, and only the literal reaches
            // callers.
            get { return Translations == null ? "Contact phone" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_CONTACTPHONE"]; }
        }
        /// <summary>
        /// Due
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_DUE
        {
            // For example, while Translations is null a read returns the three-letter fallback.
            // After Translations is assigned, the very next read returns the entry stored under
            // the DUE key, because the getter keeps no state of its own.
            get { return Translations == null ? "Due" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_DUE"]; }
        }
        /// <summary>
        /// EAN number
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_EANNUMBER
        {
            // The property is static, so every caller in the process gets the same result for this
            // key. This class offers no per-view or per-instance override.
            get { return Translations == null ? "EAN number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_EANNUMBER"]; }
        }
        /// <summary>
        /// IBAN
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_IBAN
        {
            // Even a short fallback that reads the same in many languages still goes through the
            // full key lookup once Translations is set. The translation source therefore decides
            // the final text.
            get { return Translations == null ? "IBAN" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_IBAN"]; }
        }
        /// <summary>
        /// Invoice amount
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_INVOICEAMOUNT
        {
            // The null test covers only the Translations reference itself. How a missing key
            // behaves is decided by the indexer of Translations, not by this getter.
            get { return Translations == null ? "Invoice amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_INVOICEAMOUNT"]; }
        }
        /// <summary>
        /// Invoice headline
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_INVOICEHEADLINE
        {
            // This key and the INVOICETITLE key below differ only in their last word. Each is
            // looked up by its full string, so the two entries can be translated independently.
            get { return Translations == null ? "Invoice headline" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_INVOICEHEADLINE"]; }
        }
        /// <summary>
        /// Invoice title
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_INVOICETITLE
        {
            // The key carries the full view path and element kind ahead of the word TITLE. That is
            // what keeps it distinct from other views' keys that also end in TITLE.
            get { return Translations == null ? "Invoice title" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_INVOICETITLE"]; }
        }
        /// <summary>
        /// Invoice type
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_INVOICETYPE
        {
            // Like its neighbours, this key sits in the FINANCEACCOUNTLIST DATAGRIDTEXTCOLUMN
            // group. A translation source must supply one entry per key in that group, because
            // none are shared.
            get { return Translations == null ? "Invoice type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_INVOICETYPE"]; }
        }
        /// <summary>
        /// Our number at creditor
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_OURNUMBERATCREDITOR
        {
            // This key and the OURNUMBERATDEBTOR key below are separate entries, even though their
            // fallbacks differ by one word. A translation for one never fills in for the other.
            get { return Translations == null ? "Our number at creditor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_OURNUMBERATCREDITOR"]; }
        }
        /// <summary>
        /// Our number at debtor
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_OURNUMBERATDEBTOR
        {
            // The getter returns a plain string with no formatting arguments. Any wording placed
            // in the translation entry is shown as-is, with nothing substituted at run time.
            get { return Translations == null ? "Our number at debtor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_OURNUMBERATDEBTOR"]; }
        }
        /// <summary>
        /// Payment number
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_PAYMENTNUMBER
        {
            // The ternary evaluates the null check first and indexes Translations only on the
            // non-null branch. Reading this before Translations exists therefore does not touch
            // the indexer.
            get { return Translations == null ? "Payment number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_PAYMENTNUMBER"]; }
        }
        /// <summary>
        /// Public number
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_PUBLICNUMBER
        {
            // The result is computed on every get. Two reads separated by an assignment to
            // Translations can return different text for the same property.
            get { return Translations == null ? "Public number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_PUBLICNUMBER"]; }
        }
        /// <summary>
        /// Ref.Description
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_REFDESCRIPTION
        {
            // The fallback has no space after the period, and the getter returns it exactly. The
            // spacing of the translated text likewise comes only from the translation entry.
            get { return Translations == null ? "Ref.Description" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_REFDESCRIPTION"]; }
        }
        /// <summary>
        /// Ref.Id
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_REFID
        {
            // REFID, REFDESCRIPTION and REFTYPE are three independent keys. Their fallbacks share
            // the "Ref." prefix only as literal text, and the getter does nothing to combine them.
            get { return Translations == null ? "Ref.Id" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_REFID"]; }
        }
        /// <summary>
        /// Ref.type
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_REFTYPE
        {
            // The lower-case "type" in the fallback is returned exactly as written. Case is never
            // adjusted by these getters, either for the literal or for the looked-up value.
            get { return Translations == null ? "Ref.type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_REFTYPE"]; }
        }
        /// <summary>
        /// Subject
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_SUBJECT
        {
            // A single-word fallback still uses the full namespaced key. This prevents a collision
            // with a "Subject" entry belonging to any other view's key.
            get { return Translations == null ? "Subject" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_SUBJECT"]; }
        }
        /// <summary>
        /// SWIFT
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_SWIFT
        {
            // This key and the SWIFTNUMBER key below both start with the same text. The lookup
            // matches the whole key string, so neither can pick up the other's translation.
            get { return Translations == null ? "SWIFT" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_SWIFT"]; }
        }
        /// <summary>
        /// SWIFT number
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_SWIFTNUMBER
        {
            // As with every property here, the English literal applies only while Translations is
            // null. Once a translation table is present, it is not a per-key fallback for missing
            // entries.
            get { return Translations == null ? "SWIFT number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_SWIFTNUMBER"]; }
        }
        /// <summary>
        /// Telephone
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_TELEPHONE
        {
            // The property returns global::System.String, so callers get an ordinary string. With
            // Translations non-null, that string may be null depending on the indexer.
            get { return Translations == null ? "Telephone" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_TELEPHONE"]; }
        }
        /// <summary>
        /// Trans. date
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_TRANSDATE
        {
            // The abbreviation with its period and space is part of the literal. A translated
            // entry can abbreviate differently, because the getter returns that entry unchanged.
            get { return Translations == null ? "Trans. date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_TRANSDATE"]; }
        }
        /// <summary>
        /// Trans. type
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountList.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_TRANSTYPE
        {
            // This is the last key in the FINANCEACCOUNTLIST group. The keys that follow switch to
            // the FINANCEACCOUNTTOPTOOLBAR prefix and the BUTTON element kind.
            get { return Translations == null ? "Trans. type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_TRANSTYPE"]; }
        }
        /// <summary>
        /// Show account properties
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountTopToolbar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOACCOUNTPROPERTIES
        {
            // The key says JUMPTOACCOUNTPROPERTIES while the fallback says "Show". The lookup
            // follows the property name, not the displayed wording, so the translation must be
            // filed under this key.
            get { return Translations == null ? "Show account properties" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOACCOUNTPROPERTIES"]; }
        }
        /// <summary>
        /// Jump to chart of accounts
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountTopToolbar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOCHARTOFACCOUNTS
        {
            // Toolbar button keys use the same pattern as the column keys. Only the path segment
            // and the element kind in the middle of the key differ.
            get { return Translations == null ? "Jump to chart of accounts" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOCHARTOFACCOUNTS"]; }
        }
        /// <summary>
        /// Jump to creditor
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountTopToolbar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOCREDITOR
        {
            // This key is a strict prefix of the JUMPTOCREDITORPROPERTIES key below. The lookup
            // compares whole keys, so the shorter one never resolves to the longer one's entry.
            get { return Translations == null ? "Jump to creditor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOCREDITOR"]; }
        }
        /// <summary>
        /// Show creditor properties
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountTopToolbar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOCREDITORPROPERTIES
        {
            // As with the account entry, the key reads JUMPTO while the fallback reads "Show". A
            // translator working from the key name should follow the fallback text, not the key
            // wording.
            get { return Translations == null ? "Show creditor properties" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOCREDITORPROPERTIES"]; }
        }
        /// <summary>
        /// Jump to debtor
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountTopToolbar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTODEBTOR
        {
            // This key and JUMPTODEBTORPROPERTIES share a prefix but are distinct lookups. Each
            // needs its own entry once Translations is set.
            get { return Translations == null ? "Jump to debtor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTODEBTOR"]; }
        }
        /// <summary>
        /// Show debtor properties
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountTopToolbar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTODEBTORPROPERTIES
        {
            // The returned text depends only on Translations and this fixed key. No creditor or
            // debtor data reaches the getter, so the label is the same for every record shown.
            get { return Translations == null ? "Show debtor properties" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTODEBTORPROPERTIES"]; }
        }
        /// <summary>
        /// Jump to next debtor
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountTopToolbar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTONEXTDEBTOR
        {
            // This key and JUMPTOPREVIOUSDEBTOR below are independent entries. Translating one
            // direction does not supply text for the other.
            get { return Translations == null ? "Jump to next debtor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTONEXTDEBTOR"]; }
        }
        /// <summary>
        /// Jump to previous debtor
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/FinanceAccountTopToolbar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOPREVIOUSDEBTOR
        {
            // This is the last toolbar key. Like every getter in the file, its result switches
            // from the English literal to the looked-up entry at the moment Translations becomes
            // non-null.
            get { return Translations == null ? "Jump to previous debtor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_JUMPTOPREVIOUSDEBTOR"]; }
        }
        /// <summary>
        /// Script
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Import_Script.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_CHILDWINDOW_SCRIPT
        {
            // The CHILDWINDOW segment makes this key distinct from the SCRIPTNAME and SCRIPTTYPE
            // text-block keys that follow. Those keys also contain the word SCRIPT.
            get { return Translations == null ? "Script" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_CHILDWINDOW_SCRIPT"]; }
        }
        /// <summary>
        /// Field no:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Import_Script.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_FIELDNO
        {
            // The trailing colon is part of the literal, not something the getter appends. A
            // translated entry therefore needs to carry its own colon to read the same way.
            get { return Translations == null ? "Field no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_FIELDNO"]; }
        }
        /// <summary>
        /// Parameter:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Import_Script.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_PARAMETER
        {
            // As above, the colon comes from the string itself. With Translations set, the result
            // ends in a colon only if the stored entry does.
            get { return Translations == null ? "Parameter:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_PARAMETER"]; }
        }
        /// <summary>
        /// Script name:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Import_Script.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_SCRIPTNAME
        {
            // The key repeats SCRIPT twice, once from the view path and once from the element
            // text. It must be matched exactly as written, including both repetitions.
            get { return Translations == null ? "Script name:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_SCRIPTNAME"]; }
        }
        /// <summary>
        /// Script type:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Import_Script.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_SCRIPTTYPE
        {
            // This key differs from SCRIPTNAME only in its final segment. The two are separate
            // lookups and can hold unrelated translations.
            get { return Translations == null ? "Script type:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_SCRIPTTYPE"]; }
        }
        /// <summary>
        /// Sequence no:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Import_Script.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_SEQUENCENO
        {
            // This is the last Import_Script key. Its fallback ends with a colon like the other
            // text-block labels of that view, and that colon comes from the literal.
            get { return Translations == null ? "Sequence no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_IMPORT_SCRIPT_TEXTBLOCK_SEQUENCENO"]; }
        }
        /// <summary>
        /// Department:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceFilterSideBar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_TEXTBLOCK_DEPARTMENT
        {
            // The INVOICEFILTERSIDEBAR keys follow the same path-kind-text shape. A translation
            // source keyed by view path can group these three entries together.
            get { return Translations == null ? "Department:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_TEXTBLOCK_DEPARTMENT"]; }
        }
        /// <summary>
        /// Employee responsible:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceFilterSideBar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_TEXTBLOCK_EMPLOYEERESPONSIBLE
        {
            // This is the longest fallback in the sidebar group. The getter imposes no length
            // limit, so a longer translated entry is returned in full.
            get { return Translations == null ? "Employee responsible:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_TEXTBLOCK_EMPLOYEERESPONSIBLE"]; }
        }
        /// <summary>
        /// Invoice period:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceFilterSideBar.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_TEXTBLOCK_INVOICEPERIOD
        {
            // The colon is again part of the returned text. The same holds for the translated
            // entry, which is returned without any added punctuation.
            get { return Translations == null ? "Invoice period:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_TEXTBLOCK_INVOICEPERIOD"]; }
        }
        /// <summary>
        /// Jump to invoice in job book
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceManagement.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_BUTTON_JUMPTOINVOICEINJOBBOOK
        {
            // BUTTON keys under INVOICEMANAGEMENT sit alongside the TABITEM and TEXTBLOCK keys of
            // the same view. Each is distinguished only by its element-kind segment.
            get { return Translations == null ? "Jump to invoice in job book" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_BUTTON_JUMPTOINVOICEINJOBBOOK"]; }
        }
        /// <summary>
        /// Show filter
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceManagement.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_BUTTON_SHOWFILTER
        {
            // The getter returns the same text whatever the current filter state is, because it
            // reads nothing except Translations and this constant key.
            get { return Translations == null ? "Show filter" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_BUTTON_SHOWFILTER"]; }
        }
        /// <summary>
        /// Approved
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceManagement.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_APPROVED
        {
            // The five TABITEM keys are independent lookups. A translation source missing one of
            // them does not change what the other four return.
            get { return Translations == null ? "Approved" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_APPROVED"]; }
        }
        /// <summary>
        /// Drafts
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceManagement.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_DRAFTS
        {
            // While Translations is null, the English literal is returned for this tab just as for
            // every other property in this class.
            get { return Translations == null ? "Drafts" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_DRAFTS"]; }
        }
        /// <summary>
        /// Electronic delivery
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceManagement.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_ELECTRONICDELIVERY
        {
            // The key joins the two words with no separator, matching the property name. The
            // indexer must be given that exact spelling.
            get { return Translations == null ? "Electronic delivery" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_ELECTRONICDELIVERY"]; }
        }
        /// <summary>
        /// Finalised
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceManagement.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_FINALISED
        {
            // The literal uses the spelling "Finalised", and the getter returns it unchanged. Any
            // different spelling would have to come from the translation entry.
            get { return Translations == null ? "Finalised" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_FINALISED"]; }
        }
        /// <summary>
        /// Ready for print
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceManagement.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_READYFORPRINT
        {
            // This key and the neighbouring tab keys share the prefix up to TABITEM. Only the
            // final word tells them apart in the lookup.
            get { return Translations == null ? "Ready for print" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_READYFORPRINT"]; }
        }
        /// <summary>
        /// Invoice Management
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/InvoiceManagement.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TEXTBLOCK_INVOICEMANAGEMENT
        {
            // The fallback's capital M is kept exactly. The getter changes neither the case of the
            // literal nor the case of the looked-up value.
            get { return Translations == null ? "Invoice Management" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TEXTBLOCK_INVOICEMANAGEMENT"]; }
        }
        /// <summary>
        /// Add this account to all companies
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/NewAccount.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_NEWACCOUNT_CHECKBOX_ADDTHISACCOUNTTOALLCOMPAN
        {
            // The property name and the key end in ALLCOMPAN, while the fallback reads further.
            // The lookup uses the key exactly as spelled here, not the full fallback wording.
            get { return Translations == null ? "Add this account to all companies" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_NEWACCOUNT_CHECKBOX_ADDTHISACCOUNTTOALLCOMPAN"]; }
        }
        /// <summary>
        /// Line number
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/NewAccount.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_NEWACCOUNT_TEXTBLOCK_LINENUMBER
        {
            // NEWACCOUNT text-block keys use the same shape as the other views' keys. A
            // translation source that builds keys from view path and element kind would produce
            // this one.
            get { return Translations == null ? "Line number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_NEWACCOUNT_TEXTBLOCK_LINENUMBER"]; }
        }
        /// <summary>
        /// Sum from account
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/NewAccount.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_NEWACCOUNT_TEXTBLOCK_SUMFROMACCOUNT
        {
            // The returned text is a fixed label. No account value is inserted, since the getter
            // takes no parameters and has no format placeholders.
            get { return Translations == null ? "Sum from account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_NEWACCOUNT_TEXTBLOCK_SUMFROMACCOUNT"]; }
        }
        /// <summary>
        /// Create new account
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/NewAccount.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_NEWACCOUNT_WBCHILDWINDOW_CREATENEWACCOUNT
        {
            // The WBCHILDWINDOW segment differs from the CHILDWINDOW segment used for
            // Import_Script. The two kinds of window title are therefore looked up under
            // differently shaped keys.
            get { return Translations == null ? "Create new account" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_NEWACCOUNT_WBCHILDWINDOW_CREATENEWACCOUNT"]; }
        }
        /// <summary>
        /// Apply one cost code to all listed transactions
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/RemainderTab.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_BUTTON_APPLYONECOSTCODETOALLLIST
        {
            // The key ends in ALLLIST while the fallback continues past that point. As elsewhere,
            // only the key string drives the lookup once Translations is set.
            get { return Translations == null ? "Apply one cost code to all listed transactions" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_BUTTON_APPLYONECOSTCODETOALLLIST"]; }
        }
        /// <summary>
        /// Clear all selections
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/RemainderTab.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_BUTTON_CLEARALLSELECTIONS
        {
            // This is one of two BUTTON keys under REMAINDERTAB. Each has its own entry, and the
            // text returned does not depend on any selection state.
            get { return Translations == null ? "Clear all selections" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_BUTTON_CLEARALLSELECTIONS"]; }
        }
        /// <summary>
        /// Only foreign currency
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/RemainderTab.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_CHECKBOX_ONLYFOREIGNCURRENCY
        {
            // The CHECKBOX segment keeps this key apart from any BUTTON or TEXTBLOCK key with
            // similar wording in the same view.
            get { return Translations == null ? "Only foreign currency" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_CHECKBOX_ONLYFOREIGNCURRENCY"]; }
        }
        /// <summary>
        /// Amount
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/RemainderTab.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_DATAGRIDTEMPLATECOLUMN_AMOUNT
        {
            // The fallback "Amount" appears under three keys in this file, in RemainderTab,
            // Transaction and TransactionSubGrid. Each is looked up separately, so the three
            // columns can be translated differently.
            get { return Translations == null ? "Amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_DATAGRIDTEMPLATECOLUMN_AMOUNT"]; }
        }
        /// <summary>
        /// Remainder
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/RemainderTab.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_DATAGRIDTEMPLATECOLUMN_REMAINDER
        {
            // This key and REMAINDERCOSTCODES below share the REMAINDER prefix. Matching is on the
            // whole key, so they never resolve to each other's entry.
            get { return Translations == null ? "Remainder" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_DATAGRIDTEMPLATECOLUMN_REMAINDER"]; }
        }
        /// <summary>
        /// Remainder cost codes
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/RemainderTab.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_DATAGRIDTEMPLATECOLUMN_REMAINDERCOSTCODES
        {
            // DATAGRIDTEMPLATECOLUMN keys differ from the DATAGRIDTEXTCOLUMN keys used by other
            // views. A translation entry filed under the wrong element kind would not be found for
            // this property.
            get { return Translations == null ? "Remainder cost codes" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_DATAGRIDTEMPLATECOLUMN_REMAINDERCOSTCODES"]; }
        }
        /// <summary>
        /// Max. rem:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/RemainderTab.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_TEXTBLOCK_MAXREM
        {
            // The abbreviated literal, including its period and colon, is returned exactly. A
            // translation can spell the label out in full, because the getter passes that entry
            // through unchanged.
            get { return Translations == null ? "Max. rem:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_TEXTBLOCK_MAXREM"]; }
        }
        /// <summary>
        /// Type:
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/RemainderTab.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_TEXTBLOCK_TYPE
        {
            // A very short fallback still gets its own namespaced key. The key is tied to
            // RemainderTab and does not collide with any other view's type label.
            get { return Translations == null ? "Type:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_TEXTBLOCK_TYPE"]; }
        }
        /// <summary>
        /// Amount
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Transaction.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_AMOUNT
        {
            // This is the second of the three "Amount" keys. Its TRANSACTION path segment makes it
            // a separate lookup from the RemainderTab and TransactionSubGrid entries.
            get { return Translations == null ? "Amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_AMOUNT"]; }
        }
        /// <summary>
        /// Cost code
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Transaction.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_COSTCODE
        {
            // The Transaction keys form their own DATAGRIDTEXTCOLUMN group. A translation source
            // needs an entry for each one, even where the wording matches another view's key.
            get { return Translations == null ? "Cost code" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_COSTCODE"]; }
        }
        /// <summary>
        /// Journal
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Transaction.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_JOURNAL
        {
            // With Translations set, the result is whatever the indexer yields for this key. No
            // fallback to the English literal is attempted in that branch.
            get { return Translations == null ? "Journal" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_JOURNAL"]; }
        }
        /// <summary>
        /// Posting date
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Transaction.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_POSTINGDATE
        {
            // This key and POSTINGTEXT below differ only in their last word. Each is resolved
            // independently by the indexer.
            get { return Translations == null ? "Posting date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_POSTINGDATE"]; }
        }
        /// <summary>
        /// Posting text
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Transaction.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_POSTINGTEXT
        {
            // The getter returns the same string on every call while Translations is unchanged,
            // since nothing in it depends on time, culture or caller.
            get { return Translations == null ? "Posting text" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_POSTINGTEXT"]; }
        }
        /// <summary>
        /// Remaining
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Transaction.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_REMAINING
        {
            // This key is distinct from the RemainderTab REMAINDER column key, even though the two
            // words are close. The full path segment keeps them apart.
            get { return Translations == null ? "Remaining" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_REMAINING"]; }
        }
        /// <summary>
        /// Voucher date
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Transaction.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_VOUCHERDATE
        {
            // This key and VOUCHERTYPE below share the VOUCHER prefix and are matched on the whole
            // string, so they remain separate entries.
            get { return Translations == null ? "Voucher date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_VOUCHERDATE"]; }
        }
        /// <summary>
        /// Voucher type
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/Transaction.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_VOUCHERTYPE
        {
            // This is the last Transaction key. The final two properties switch to the
            // TRANSACTIONSUBGRID path segment.
            get { return Translations == null ? "Voucher type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_VOUCHERTYPE"]; }
        }
        /// <summary>
        /// Revert
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/TransactionSubGrid.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_BUTTON_REVERT
        {
            // The TRANSACTIONSUBGRID segment starts with TRANSACTION, but the whole key differs
            // from every Transaction key. Prefix overlap therefore never causes one lookup to
            // match another view's entry.
            get { return Translations == null ? "Revert" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_BUTTON_REVERT"]; }
        }
        /// <summary>
        /// Amount
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/TransactionSubGrid.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_AMOUNT
        {
            // This is the third "Amount" key, separate from the RemainderTab and Transaction ones.
            // A translation entry for one of them does not fill in for this one.
            get { return Translations == null ? "Amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_AMOUNT"]; }
        }
        /// <summary>
        /// Elim. date
        /// </summary>
        /// <remarks>
        /// From: "Views/FinanceAdministration/Daily/TransactionSubGrid.xaml"
        /// </remarks>
        public static global::System.String IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_ELIMDATE
        {
            // The abbreviation and its period are part of the literal. As with every property in
            // this file, this text is returned only while Translations is null.
            get { return Translations == null ? "Elim. date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_ELIMDATE"]; }
        }
    }
}
