/*
 * Supplies display text for finance-administration screens: consolidation setup, inter-company
 * calculation, monthly checklist, subscription dialogs, new-journal creation and project posting.
 * Every member is a read-only static property on the partial Strings class, and each getter checks
 * the shared static Translations member each time it is read. When Translations is null the getter
 * returns a hard-coded English text. Otherwise it indexes Translations with a key string spelled
 * the same as the property's own name. Nothing is cached, so a Translations value assigned or
 * replaced later shows up on the next read, and the properties need no particular call order.
 */
using System.Linq;
using System.Windows;

namespace WorkBook.SharedResources.Language {
    public partial class Strings {

        /// <summary>
        /// Header text for the consolidation account number column. The value is worked out again
        /// on every read rather than stored, so a caller that keeps the returned string keeps the
        /// text that was current when it read it, even if Translations changes afterwards.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_DATAGRIDTEMPLATECOLUMN_CONSOLIDATIONACCOUNTNO {
            get {
                // This null test is the only branch. While Translations is null the getter returns
                // "Consolidation account no." and never reaches the indexer below, so no key
                // lookup happens in that state.
                if (Translations == null) return "Consolidation account no.";
                // The key literal matches the property name character for character. A rename that
                // changes only one of the two would make this getter read a different entry from
                // the one its name suggests, and the result would then depend on how the
                // Translations indexer treats that key.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_DATAGRIDTEMPLATECOLUMN_CONSOLIDATIONACCOUNTNO"];
            }
        }

        /// <summary>
        /// Header text for the operation account name column. It follows the same
        /// fallback-then-lookup steps with its own key, so its translation is independent of the
        /// account number header above.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_DATAGRIDTEMPLATECOLUMN_OPERATIONACCOUNTNAME {
            get {
                if (Translations == null) return "Operation account name";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_DATAGRIDTEMPLATECOLUMN_OPERATIONACCOUNTNAME"];
            }
        }

        /// <summary>
        /// "Operation company" and "Operation company name" below use separate keys. A grid showing
        /// both columns can therefore get distinct translated headers, even though the English
        /// fallbacks differ only by the final word.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_DATAGRIDTEMPLATECOLUMN_OPERATIONCOMPANY {
            get {
                // Example: with Translations null, a read returns the literal "Operation company".
                // Once Translations is set, the same read returns whatever entry is stored under
                // the key on the next line, and this literal is ignored.
                if (Translations == null) return "Operation company";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_DATAGRIDTEMPLATECOLUMN_OPERATIONCOMPANY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_DATAGRIDTEMPLATECOLUMN_OPERATIONCOMPANYNAME {
            get {
                if (Translations == null) return "Operation company name";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_DATAGRIDTEMPLATECOLUMN_OPERATIONCOMPANYNAME"];
            }
        }

        /// <summary>
        /// Tab header for the account mapping tab. Like its sibling tab header below, it shares the
        /// view prefix in its key but has its own entry, so the two tabs can be translated
        /// separately.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_TABITEM_ACCOUNTMAPPING {
            get {
                if (Translations == null) return "Account mapping";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_TABITEM_ACCOUNTMAPPING"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_TABITEM_OPERATIONCOMPANIES {
            get {
                if (Translations == null) return "Operation companies";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_TABITEM_OPERATIONCOMPANIES"];
            }
        }

        /// <summary>
        /// Heading text for the consolidation company setup view. The fallback is plain text
        /// without a trailing colon, unlike the label-style entries later in this class that carry
        /// one.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_TEXTBLOCK_CONSOLIDATIONCOMPANYSETUP {
            get {
                if (Translations == null) return "Consolidation company setup";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_TEXTBLOCK_CONSOLIDATIONCOMPANYSETUP"];
            }
        }

        /// <summary>
        /// Label for the operation company ID. The upper-case "ID" in the fallback is returned
        /// exactly as written, because the getter does no case or format processing on either
        /// branch.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_TEXTBLOCK_OPERATIONCOMPANYID {
            get {
                if (Translations == null) return "Operation company ID";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_CONSOLIDATIONSETUP_TEXTBLOCK_OPERATIONCOMPANYID"];
            }
        }

        /// <summary>
        /// Button caption whose fallback holds a literal ampersand and a hyphen. Both are plain
        /// characters in the C# string and are returned unchanged, because the getter applies no
        /// escaping or formatting.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_BUTTON_CALCULATECREATEICVOUCHER {
            get {
                if (Translations == null) return "Calculate & create IC-voucher";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_BUTTON_CALCULATECREATEICVOUCHER"];
            }
        }

        /// <summary>
        /// Header for the company column in the inter-company calculation grid. Its key differs
        /// from the consolidation setup company keys above only in the view segment, and that
        /// segment is enough to keep the entries apart.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_COMPANY {
            get {
                if (Translations == null) return "Company";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_COMPANY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_FINALAMOUNT {
            get {
                if (Translations == null) return "Final amount";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_FINALAMOUNT"];
            }
        }

        /// <summary>
        /// "Hours job owner" and "Hours Vendor" differ in capitalisation in their fallbacks. That
        /// casing is returned exactly as written while Translations is null, and only the stored
        /// entries decide the casing once translations are present.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_HOURSJOBOWNER {
            get {
                if (Translations == null) return "Hours job owner";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_HOURSJOBOWNER"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_HOURSVENDOR {
            get {
                if (Translations == null) return "Hours Vendor";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_HOURSVENDOR"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_JOBNUMBER {
            get {
                if (Translations == null) return "Job no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_JOBNUMBER"];
            }
        }

        /// <summary>
        /// Column header for the vendor journal number. The fallback spelling "Journal num Vendor"
        /// is returned verbatim, and a translated entry under this key replaces it whole rather
        /// than being merged with it.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_JOURNALNUMVENDOR {
            get {
                if (Translations == null) return "Journal num Vendor";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_JOURNALNUMVENDOR"];
            }
        }

        /// <summary>
        /// Max and min headers use abbreviated fallbacks ending in a period. Those periods are part
        /// of the returned text, so a layout sized for the fallback may see a different length once
        /// a translation is used.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_MAXSETTL {
            get {
                if (Translations == null) return "Max. settl.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_MAXSETTL"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_MINSETTL {
            get {
                if (Translations == null) return "Min. settl.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_MINSETTL"];
            }
        }

        /// <summary>
        /// Header for the previous settlement column, with its own key. A view that reads it
        /// together with the other settlement headers gets each text from a separate lookup, not
        /// from one shared entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_PREVSETTLEMENT {
            get {
                if (Translations == null) return "Prev settlement";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_PREVSETTLEMENT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_SHARE {
            get {
                if (Translations == null) return "Share";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_SHARE"];
            }
        }

        /// <summary>
        /// "Sub total" and "To share" are separate entries with unrelated keys. Reading one never
        /// affects the other, and each falls back on its own when Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_SUBTOTAL {
            get {
                if (Translations == null) return "Sub total";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_SUBTOTAL"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_TOSHARE {
            get {
                if (Translations == null) return "To share";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_TOSHARE"];
            }
        }

        /// <summary>
        /// The two voucher-number headers differ only in their final key segment, JOBOWNER versus
        /// VENDOR. Mixing up those segments would swap the column captions without any error,
        /// because both keys have the same shape.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_VOUCHNUMJOBOWNER {
            get {
                if (Translations == null) return "Vouch num Job owner";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_VOUCHNUMJOBOWNER"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_VOUCHNUMVENDOR {
            get {
                if (Translations == null) return "Vouch num Vendor";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_DATAGRIDTEMPLATECOLUMN_VOUCHNUMVENDOR"];
            }
        }

        /// <summary>
        /// The key ends in a shortened word while the fallback is spelled out in full. The key is a
        /// fixed identifier, not something built from the text, so shortening it has no effect on
        /// what gets returned.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_TEXTBLOCK_INTERCOMPANYSETTLEMENTCAL {
            get {
                if (Translations == null) return "Inter-company settlement calculation";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_TEXTBLOCK_INTERCOMPANYSETTLEMENTCAL"];
            }
        }

        /// <summary>
        /// This fallback and the vendor company fallback both end with a colon. While Translations
        /// is null, a view that puts a value next to either label therefore needs no separator of
        /// its own, and a translated entry decides for itself whether to include one.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_TEXTBLOCK_JOBOWNERCOMPANY {
            get {
                if (Translations == null) return "Job owner company:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_TEXTBLOCK_JOBOWNERCOMPANY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_TEXTBLOCK_VENDORCOMPANY {
            get {
                if (Translations == null) return "Vendor company:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_INTERCOMPANYCALCULATION_TEXTBLOCK_VENDORCOMPANY"];
            }
        }

        /// <summary>
        /// The back and forward period buttons use mirror-image keys. Each caption is looked up on
        /// its own, so a missing or changed entry for one does not affect the other.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_BUTTON_GOAPERIODBACK {
            get {
                if (Translations == null) return "Go a period back";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_BUTTON_GOAPERIODBACK"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_BUTTON_GOAPERIODFORWARD {
            get {
                if (Translations == null) return "Go a period forward";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_BUTTON_GOAPERIODFORWARD"];
            }
        }

        /// <summary>
        /// The key is shortened to "INITIALIZELISTFROMTHEDATA" while the fallback reads "Initialize
        /// list from the database". Only the exact key spelling matters for the lookup, so the full
        /// sentence could never be used as the key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_BUTTON_INITIALIZELISTFROMTHEDATA {
            get {
                if (Translations == null) return "Initialize list from the database";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_BUTTON_INITIALIZELISTFROMTHEDATA"];
            }
        }

        /// <summary>
        /// Header for a checkbox column, not a text column. The getter returns only the header
        /// string, and the column kind appears solely as a segment in the key name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_DATAGRIDCHECKBOXCOLUMN_EXECUTED {
            get {
                if (Translations == null) return "Executed";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_DATAGRIDCHECKBOXCOLUMN_EXECUTED"];
            }
        }

        /// <summary>
        /// The very short fallback "No." includes its period, so with Translations null the header
        /// is exactly three characters long.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_DATAGRIDTEMPLATECOLUMN_NO {
            get {
                if (Translations == null) return "No.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_DATAGRIDTEMPLATECOLUMN_NO"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_DATAGRIDTEXTCOLUMN_BY {
            get {
                if (Translations == null) return "By";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_DATAGRIDTEXTCOLUMN_BY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_DATAGRIDTEXTCOLUMN_CHECK {
            get {
                if (Translations == null) return "Check";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_MONTHLYCHECKLIST_DATAGRIDTEXTCOLUMN_CHECK"];
            }
        }

        /// <summary>
        /// Caption for the generate button in the invoice dialog. The fallback "OK - Generate" is
        /// one literal, so the "OK" part cannot be translated separately from the rest through this
        /// property.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_BUTTON_OKGENERATE {
            get {
                if (Translations == null) return "OK - Generate";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_BUTTON_OKGENERATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_BUTTON_PREVIEW {
            get {
                if (Translations == null) return "Preview";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_BUTTON_PREVIEW"];
            }
        }

        /// <summary>
        /// Title text for the invoice dialog window. It is looked up under a CHILDWINDOW segment,
        /// which keeps it apart from the dialog's button and column entries that share the same
        /// prefix.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_CHILDWINDOW_MAKEINVOICE {
            get {
                if (Translations == null) return "Make Invoice";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_CHILDWINDOW_MAKEINVOICE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_DATAGRIDTEXTCOLUMN_AMOUNT {
            get {
                if (Translations == null) return "Amount";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_DATAGRIDTEXTCOLUMN_AMOUNT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_DATAGRIDTEXTCOLUMN_TEXT {
            get {
                if (Translations == null) return "Text";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_INVOICEDLG_DATAGRIDTEXTCOLUMN_TEXT"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_NOTEDLG_CHILDWINDOW_NOTEDESCRIPTION {
            get {
                if (Translations == null) return "Note description";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_NOTEDLG_CHILDWINDOW_NOTEDESCRIPTION"];
            }
        }

        /// <summary>
        /// The fallback is a compact identifier-style word, "SelectorDlg", rather than a sentence.
        /// It is still returned verbatim while Translations is null, exactly like any other
        /// fallback.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SELECTORDLG_CHILDWINDOW_SELECTORDLG {
            get {
                if (Translations == null) return "SelectorDlg";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SELECTORDLG_CHILDWINDOW_SELECTORDLG"];
            }
        }

        /// <summary>
        /// The fallback "SubItemDlg" matches the final key segment apart from case. The lookup uses
        /// the upper-case key as written, and the mixed-case fallback appears only on the null
        /// branch.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMDLG_CHILDWINDOW_SUBITEMDLG {
            get {
                if (Translations == null) return "SubItemDlg";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMDLG_CHILDWINDOW_SUBITEMDLG"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMDLG_DATAGRIDTEXTCOLUMN_ITEMS {
            get {
                if (Translations == null) return "Items";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_SUBITEMDLG_DATAGRIDTEXTCOLUMN_ITEMS"];
            }
        }

        /// <summary>
        /// The two radio button captions for starting a new journal, copy from template and create
        /// blank, each have their own key. So each option's text can be translated independently.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_RADIOBUTTON_COPYFROMJOURNALTEMPLATE {
            get {
                if (Translations == null) return "Copy from journal template";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_RADIOBUTTON_COPYFROMJOURNALTEMPLATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_RADIOBUTTON_CREATEBLANKJOURNAL {
            get {
                if (Translations == null) return "Create blank journal";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_RADIOBUTTON_CREATEBLANKJOURNAL"];
            }
        }

        /// <summary>
        /// Label for the journal type, with a trailing colon in the fallback. The posting date
        /// label just after it has no colon, so this punctuation is not consistent across
        /// neighbouring labels and comes only from each literal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_TEXTBLOCK_JOURNALTYPE {
            get {
                if (Translations == null) return "Journal type:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_TEXTBLOCK_JOURNALTYPE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_TEXTBLOCK_POSTINGDATE {
            get {
                if (Translations == null) return "Posting date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_TEXTBLOCK_POSTINGDATE"];
            }
        }

        /// <summary>
        /// The key segment is WBCHILDWINDOW, not CHILDWINDOW as used by the subscription dialogs.
        /// Lookups depend on the exact segment, so the two forms are not interchangeable.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_WBCHILDWINDOW_CREATENEWJOURNAL {
            get {
                if (Translations == null) return "Create new journal";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_NEWJOURNALCREATIONINPUTBOX_WBCHILDWINDOW_CREATENEWJOURNAL"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_EDITPOSTDATE {
            get {
                if (Translations == null) return "Edit post date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_EDITPOSTDATE"];
            }
        }

        /// <summary>
        /// Caption for the button that makes the post date equal to the entry date. It is an
        /// independent key from the "Edit post date" button above, even though both belong to the
        /// same posting view.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_EQUALPOSTDATEASENTRYDATE {
            get {
                if (Translations == null) return "Equal post date as entry date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_EQUALPOSTDATEASENTRYDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_SHOWDETAILS {
            get {
                if (Translations == null) return "Show details";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_SHOWDETAILS"];
            }
        }

        /// <summary>
        /// The key is cut short at "AMOUNTCOLU" while the fallback names the amount columns in
        /// full. The returned text comes entirely from the literal or the stored entry, never from
        /// the key name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_CHECKBOX_SHOWVALUESINTHEAMOUNTCOLU {
            get {
                if (Translations == null) return "Show values in the amount columns";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_CHECKBOX_SHOWVALUESINTHEAMOUNTCOLU"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_BOOK {
            get {
                if (Translations == null) return "Book";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_BOOK"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_COSTPRICE {
            get {
                if (Translations == null) return "Cost price";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_COSTPRICE"];
            }
        }

        /// <summary>
        /// The first-date and last-date headers are separate lookups. A view that shows a date
        /// range reads two entries, and either one can fall back on its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_FIRSTDATE {
            get {
                if (Translations == null) return "First date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_FIRSTDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_LASTDATE {
            get {
                if (Translations == null) return "Last date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_LASTDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_MESSAGE {
            get {
                if (Translations == null) return "Message";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_MESSAGE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_RECORDS {
            get {
                if (Translations == null) return "Records";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_RECORDS"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_SALESPRICE {
            get {
                if (Translations == null) return "Sales price";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_SALESPRICE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_WIPVALUE {
            get {
                if (Translations == null) return "TALRATOR value";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_DATAGRIDTEMPLATECOLUMN_WIPVALUE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_ALLRECORDS {
            get {
                if (Translations == null) return "All records";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_ALLRECORDS"];
            }
        }

        /// <summary>
        /// The tab item here and the text block entry further down both fall back to "Edit posting
        /// date", but they use distinct keys. Translations may therefore differ between the tab and
        /// the heading, and editing one literal leaves the other unchanged.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_EDITPOSTINGDATE {
            get {
                if (Translations == null) return "Edit posting date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_EDITPOSTINGDATE"];
            }
        }

        /// <summary>
        /// The tab header's fallback matches the text block entry with the same suffix further
        /// down. As with the edit-posting-date pair, the matching text does not link the two keys,
        /// so each must be kept up to date separately.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_POSTINGSUGGESTIONSALLPOST {
            get {
                if (Translations == null) return "Posting suggestions, all postings";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_POSTINGSUGGESTIONSALLPOST"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_POSTINGSUGGESTIONSSUMMARY {
            get {
                if (Translations == null) return "Posting suggestions, summary per account";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TABITEM_POSTINGSUGGESTIONSSUMMARY"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_EDITPOSTINGDATE {
            get {
                if (Translations == null) return "Edit posting date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_EDITPOSTINGDATE"];
            }
        }

        /// <summary>
        /// The fallback includes the parenthesised note about items 2 and 6 and a trailing colon.
        /// The key ends in a truncated "ON", so the key spelling cannot be recovered from the
        /// displayed text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_FILTERONJOBNOITEMS2AND6ON {
            get {
                if (Translations == null) return "Filter on job no. (items 2 and 6 only):";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_FILTERONJOBNOITEMS2AND6ON"];
            }
        }

        /// <summary>
        /// Label for the cut-off date input. The trailing colon is part of the fallback text, so
        /// while Translations is null the label shows it without the view adding any punctuation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_INCLUDEUPTOTHISDATE {
            get {
                if (Translations == null) return "Include up to this date:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_INCLUDEUPTOTHISDATE"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_POSTINGSUGGESTIONSALLPOST {
            get {
                if (Translations == null) return "Posting suggestions, all postings";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_POSTINGSUGGESTIONSALLPOST"];
            }
        }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_POSTINGSUGGESTIONSSUMMARY {
            get {
                if (Translations == null) return "Posting suggestions, summary per account";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_POSTINGSUGGESTIONSSUMMARY"];
            }
        }

        /// <summary>
        /// Status text for the posting view. It is the last property in this part of Strings and,
        /// like the others, returns the literal "Processing" only while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_PROCESSING {
            get {
                if (Translations == null) return "Processing";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_PROCESSING"];
            }
        }

    }
}
