/*
 * Supplies the user-interface text for a date picker page and several finance administration
 * screens as static string properties on the partial Strings class. Each getter reads the shared
 * Translations member every time it is called. While that member is null, the getter returns a
 * built-in English string. Once it is set, the getter indexes it with a key identical to the
 * property's own name. Nothing is cached here, so replacing Translations changes what the next
 * read returns without any reset step, and callers only ever need the property name.
 */
namespace WorkBook.SharedResources.Language {
    public partial class Strings {
        /// <summary>
        /// Every getter in this class follows this two-step shape: a null Translations returns the
        /// literal English text, otherwise the literal key string is looked up. The key is a
        /// hand-written string, not taken from the property name, so renaming a property leaves its
        /// key unchanged and both must be edited together. For example, reading this property
        /// before any translations are loaded returns "WB".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_RUN_WB {
            get { if (Translations == null) { return "WB"; }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_RUN_WB"]; }
        }

        /// <summary>
        /// The fallback "DatePicker Control" has mixed case and a space, while the key is
        /// upper-case with none. Displayed text only ever comes from the fallback literal or the
        /// translation, never from the key itself.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_RUN_DATEPICKERCONTROL {
            get { if (Translations == null) { return "DatePicker Control"; }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_RUN_DATEPICKERCONTROL"]; }
        }

        /// <summary>
        /// A translation replaces the whole string, so a wording change for the untranslated case
        /// belongs in this literal, with "Boxstyle" kept as one word if the current spelling is
        /// wanted.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_CHECKBOX_USEBOXSTYLELAYOUT {
            get { if (Translations == null) { return "Use Boxstyle Layout"; }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_CHECKBOX_USEBOXSTYLELAYOUT"]; }
        }

        /// <summary>
        /// The colon is part of the text, so a view that places this label before a date should not
        /// add its own colon. A translation carries whatever punctuation it contains.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_TEXTBLOCK_SELECTEDDATE {
            get { if (Translations == null) { return "Selected date:"; }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_TEXTBLOCK_SELECTEDDATE"]; }
        }

        /// <summary>
        /// The fallback ends in "not at " with a trailing space, so on its own it reads as
        /// unfinished. The RUNTIME property's fallback, "runtime", is the word that completes it
        /// when the two are shown one after the other. A translation of this key should keep the
        /// same trailing space for the join to read correctly.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_RUN_PSTHEBOXSTYLEISNTOPTIMIZE {
            get { if (Translations == null) { return "ps. the Boxstyle isn't optimized for online activation, so please select the style at designtime, not at "; }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_RUN_PSTHEBOXSTYLEISNTOPTIMIZE"]; }
        }

        /// <summary>
        /// Lower-case one-word fallback, so it can follow the PSTHEBOXSTYLEISNTOPTIMIZE text
        /// mid-sentence rather than start a new one.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_RUN_RUNTIME {
            get { if (Translations == null) { return "runtime"; }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATEPICKER_DATEPICKERPAGE_RUN_RUNTIME"]; }
        }

        /// <summary>
        /// The FINANCEJOURNALENTRY segment groups three button captions and one grid column header.
        /// Each has its own key, so translating one has no effect on the others.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_IMPORTDATA {
            get { if (Translations == null) { return "Import data"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_IMPORTDATA"]; }
        }

        /// <summary>
        /// The key stops at "PREPARATI" while the fallback spells out the full caption. Any
        /// translation source must use the key exactly as spelled here, because a fully spelled key
        /// would be a different string.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_SETTOSTATUSUNDERPREPARATI {
            get { if (Translations == null) { return "Set to status Under preparation"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_SETTOSTATUSUNDERPREPARATI"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_APPROVE {
            get { if (Translations == null) { return "Approve"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_APPROVE"]; }
        }

        /// <summary>
        /// The TEMPLATECOLUMN segment marks a template column, unlike the TEXTCOLUMN keys used
        /// elsewhere. Only the exact key matters for the lookup, not which segment it contains.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_TAXTYPE {
            get { if (Translations == null) { return "Tax type"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_TAXTYPE"]; }
        }

        /// <summary>
        /// Spaces on both sides of " - Journal no. : " let the label sit between other text without
        /// extra separators. A translation needs the same padding, or the joined text will run
        /// together.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TEXTBLOCK_JOURNALNO {
            get { if (Translations == null) { return " - Journal no. : "; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TEXTBLOCK_JOURNALNO"]; }
        }

        /// <summary>
        /// The two GENERALLEDGERLIST column headers use plain single-word fallbacks. They are keyed
        /// separately from similarly named columns on other screens.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEXTCOLUMN_STATUS {
            get { if (Translations == null) { return "Status"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEXTCOLUMN_STATUS"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEXTCOLUMN_SOURCE {
            get { if (Translations == null) { return "Source"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEXTCOLUMN_SOURCE"]; }
        }

        /// <summary>
        /// The slash and the "AR/AP" abbreviation are literal text. The key is cut short at
        /// "REMIND", and it must be matched exactly as written.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ARAPELIMINATION_TEXTBLOCK_ARAPELIMINATIONSANDREMIND {
            get { if (Translations == null) { return "AR/AP eliminations and reminder handling"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ARAPELIMINATION_TEXTBLOCK_ARAPELIMINATIONSANDREMIND"]; }
        }

        /// <summary>
        /// The fallback text is identical to that of the MISCELLANEOUSCHECK
        /// BUTTON_CREATENEWMISCELANOUESCHEC property, but the keys differ. The window title and the
        /// button can therefore be translated differently, and editing one literal leaves the other
        /// unchanged.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_CHILDWINDOW_CREATENEWMISCCHEQUE {
            get { if (Translations == null) { return "Create new miscellaneous cheque"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_CHILDWINDOW_CREATENEWMISCCHEQUE"]; }
        }

        /// <summary>
        /// The key ends in CHECKBOOK while the English text reads "Cheque book". Only the key has
        /// to match the translation source, so the displayed spelling can be changed freely.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_CHECKBOOK {
            get { if (Translations == null) { return "Cheque book"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_CHECKBOOK"]; }
        }

        /// <summary>
        /// The child-window labels from here through Job no. repeat several column headers of the
        /// miscellaneous cheque grid. Each remains a separate key with its own translation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ACCOUNT {
            get { if (Translations == null) { return "Account"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ACCOUNT"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_AMOUNT {
            get { if (Translations == null) { return "Amount"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_AMOUNT"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_CREDITOR {
            get { if (Translations == null) { return "Creditor"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_CREDITOR"]; }
        }

        /// <summary>
        /// The three address labels differ only by the trailing digit in both key and text. Each is
        /// looked up on its own, so a translation source needs all three keys.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ADDRESS1 {
            get { if (Translations == null) { return "Address 1"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ADDRESS1"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ADDRESS2 {
            get { if (Translations == null) { return "Address 2"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ADDRESS2"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ADDRESS3 {
            get { if (Translations == null) { return "Address 3"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ADDRESS3"]; }
        }

        /// <summary>
        /// The key says ZIP but the fallback shows "Postcode". The grid column for the same field
        /// follows the same pairing.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ZIP {
            get { if (Translations == null) { return "Postcode"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_ZIP"]; }
        }

        /// <summary>
        /// Country, State and County fallbacks also appear under the MISCELLANEOUSCHECK and
        /// CREDITORENTRYSUBPANEL keys. Because every key is independent, changing this literal
        /// changes only this label.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_COUNTRY {
            get { if (Translations == null) { return "Country"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_COUNTRY"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_STATE {
            get { if (Translations == null) { return "State"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_STATE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_COUNTY {
            get { if (Translations == null) { return "County"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_COUNTY"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_DESCRIPTION {
            get { if (Translations == null) { return "Description"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_DESCRIPTION"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_JOBNO {
            get { if (Translations == null) { return "Job no."; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_TEXTBLOCK_JOBNO"]; }
        }

        /// <summary>
        /// Cancel and OK are keyed under this child window alone. The same words elsewhere come
        /// from their own keys.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_BUTTON_CANCEL {
            get { if (Translations == null) { return "Cancel"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_BUTTON_CANCEL"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_BUTTON_OK {
            get { if (Translations == null) { return "OK"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREATENEWMISCCHEQUECHILDWINDOW_BUTTON_OK"]; }
        }

        /// <summary>
        /// "Tax code" is also the fallback of the VENDINVDETAILSSALESTAXDLG TAXCODE column, but it
        /// is looked up under a different key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_TAXCODE {
            get { if (Translations == null) { return "Tax code"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_TAXCODE"]; }
        }

        /// <summary>
        /// The key spells MISCELANOUESCHEC while the fallback spells the words in full. The literal
        /// key must be kept as it stands for the lookup to find the right entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_BUTTON_CREATENEWMISCELANOUESCHEC {
            get { if (Translations == null) { return "Create new miscellaneous cheque"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_BUTTON_CREATENEWMISCELANOUESCHEC"]; }
        }

        /// <summary>
        /// This caption is distinct from the child window's plain "Cancel" button. The two have
        /// different keys and different fallback texts.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_BUTTON_CANCELMISCELANOUESCHECK {
            get { if (Translations == null) { return "Cancel miscellaneous cheque"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_BUTTON_CANCELMISCELANOUESCHECK"]; }
        }

        /// <summary>
        /// The grid column headers for the miscellaneous cheque list start here. They mix
        /// TEXTCOLUMN and TEMPLATECOLUMN keys, and the fallback order follows the property order.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_CHEQUENO {
            get { if (Translations == null) { return "Cheque no."; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_CHEQUENO"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_CREDITORNAME {
            get { if (Translations == null) { return "Creditor name"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_CREDITORNAME"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_DESCRIPTION {
            get { if (Translations == null) { return "Description"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_DESCRIPTION"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_AMOUNT {
            get { if (Translations == null) { return "Amount"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_AMOUNT"]; }
        }

        /// <summary>
        /// The grid column says "Job" while the child-window label says "Job no.". The two texts
        /// are not shared.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_JOB {
            get { if (Translations == null) { return "Job"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_JOB"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ADDRESS1 {
            get { if (Translations == null) { return "Address 1"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ADDRESS1"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ADDRESS2 {
            get { if (Translations == null) { return "Address 2"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ADDRESS2"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ADDRESS3 {
            get { if (Translations == null) { return "Address 3"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ADDRESS3"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ZIP {
            get { if (Translations == null) { return "Postcode"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ZIP"]; }
        }

        /// <summary>
        /// City appears only as a grid column, and no child-window label is keyed for it here.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_CITY {
            get { if (Translations == null) { return "City"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_CITY"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEMPLATECOLUMN_COUNTY {
            get { if (Translations == null) { return "County"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEMPLATECOLUMN_COUNTY"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEMPLATECOLUMN_STATE {
            get { if (Translations == null) { return "State"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEMPLATECOLUMN_STATE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEMPLATECOLUMN_COUNTRY {
            get { if (Translations == null) { return "Country"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEMPLATECOLUMN_COUNTRY"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEMPLATECOLUMN_ACCOUNT {
            get { if (Translations == null) { return "Account"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEMPLATECOLUMN_ACCOUNT"]; }
        }

        /// <summary>
        /// "Is printed" is the only grid header in this set that reads as a yes/no question.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ISPRINTED {
            get { if (Translations == null) { return "Is printed"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_MISCELLANEOUSCHECK_DATAGRIDTEXTCOLUMN_ISPRINTED"]; }
        }

        /// <summary>
        /// These four creditor detail labels use the VENDINDDETAILSSUBPAGE segment. The sales tax
        /// dialog keys below use VENDINVDETAILSSALESTAXDLG. Each must be typed exactly as it
        /// stands.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_STATE {
            get { if (Translations == null) { return "State"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_STATE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_COUNTY {
            get { if (Translations == null) { return "County"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_COUNTY"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_SALESTAX {
            get { if (Translations == null) { return "Sales tax"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_SALESTAX"]; }
        }

        /// <summary>
        /// "Effective tax rate" and the dialog's "Tax rate" column are separate keys, so they can
        /// be worded differently in a translation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_EFFECTIVETAXRATE {
            get { if (Translations == null) { return "Effective tax rate"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_EFFECTIVETAXRATE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_TAXCODE {
            get { if (Translations == null) { return "Tax code"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_TAXCODE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_TAXNAME {
            get { if (Translations == null) { return "Tax name"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_TAXNAME"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_TAXRATE {
            get { if (Translations == null) { return "Tax rate"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_TAXRATE"]; }
        }

        /// <summary>
        /// The key spells DEDUCTABLE while the fallback reads "Deductible". The key stays as
        /// written and the text can be edited on its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_DEDUCTABLE {
            get { if (Translations == null) { return "Deductible"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_DEDUCTABLE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_TAXAMOUNT {
            get { if (Translations == null) { return "Tax amount"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_DATAGRIDTEXTCOLUMN_TAXAMOUNT"]; }
        }

        /// <summary>
        /// "Close" is keyed only for this sales tax dialog. It is separate from the child window's
        /// Cancel and OK keys.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_BUTTON_CLOSE {
            get { if (Translations == null) { return "Close"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXDLG_BUTTON_CLOSE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORPROPERTYSIDEBAR_TEXTBLOCK_CREDITOR {
            get { if (Translations == null) { return "Creditor"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORPROPERTYSIDEBAR_TEXTBLOCK_CREDITOR"]; }
        }

        /// <summary>
        /// The three data export labels include their trailing colons in the text. A view placing
        /// them before a field should not add another colon.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_DATAEXPORT_TEXTBLOCK_SHOW {
            get { if (Translations == null) { return "Show:"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_DATAEXPORT_TEXTBLOCK_SHOW"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_DATAEXPORT_TEXTBLOCK_NAME {
            get { if (Translations == null) { return "Name:"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_DATAEXPORT_TEXTBLOCK_NAME"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_DATAEXPORT_TEXTBLOCK_INSERTPARAMETERS {
            get { if (Translations == null) { return "Insert parameters:"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_DATAEXPORT_TEXTBLOCK_INSERTPARAMETERS"]; }
        }

        /// <summary>
        /// The fallback is a run-together identifier rather than spaced words, unlike "Operating
        /// Post Id" below. Until a translation is supplied, that exact literal is what appears. The
        /// key is cut short at AGGRE.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_DATAGRIDTEMPLATECOLUMN_CONSOLIDATIONJOURNALAGGRE {
            get { if (Translations == null) { return "ConsolidationJournalAggregationId"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_DATAGRIDTEMPLATECOLUMN_CONSOLIDATIONJOURNALAGGRE"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_DATAGRIDTEMPLATECOLUMN_CONSOLIDATIONJOURNALID {
            get { if (Translations == null) { return "ConsolidationJournalId"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_DATAGRIDTEMPLATECOLUMN_CONSOLIDATIONJOURNALID"]; }
        }

        /// <summary>
        /// The key stops at POSTI while the fallback ends in "PostingId". The key must be used as
        /// written.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_DATAGRIDTEMPLATECOLUMN_CONSOLIDATIONJOURNALPOSTI {
            get { if (Translations == null) { return "ConsolidationJournalPostingId"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_DATAGRIDTEMPLATECOLUMN_CONSOLIDATIONJOURNALPOSTI"]; }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_DATAGRIDTEMPLATECOLUMN_OPERATINGPOSTID {
            get { if (Translations == null) { return "Operating Post Id"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONCOMPANYDETAILSCONTROL_DATAGRIDTEMPLATECOLUMN_OPERATINGPOSTID"]; }
        }

        /// <summary>
        /// The hyphen in "Inter-Company" is part of the text. The key stops at SETTLEMENTSET and
        /// has to be matched exactly.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_BUTTON_INTERCOMPANYSETTLEMENTSET {
            get { if (Translations == null) { return "Inter-Company settlement setup"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_BUTTON_INTERCOMPANYSETTLEMENTSET"]; }
        }

        /// <summary>
        /// The longest fallback is a whole sentence stored under one key, so a translation replaces
        /// it in one piece with no parts to reorder or join. The key is cut short at ICVOUCH.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_BUTTON_CALCULATEANDCREATEICVOUCH {
            get { if (Translations == null) { return "Calculate and create IC-voucher for the current owner company and all vendor companies"; }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_BUTTON_CALCULATEANDCREATEICVOUCH"]; }
        }
    }
}
