/*
 * Supplies user-interface label text as static read-only string properties on the partial Strings
 * class, one property per label. Every getter follows the same two-way rule: while the shared
 * static Strings.Translations is null it returns a built-in English literal, and otherwise it
 * indexes Translations with a key string spelled exactly like the property's own name. Nothing is
 * cached and no getter writes any state, so each read reflects whatever Translations holds at that
 * moment. Once Translations changes from null to a loaded object, every label switches source on
 * its next read. No getter calls another, so they can be read in any order and from any number of
 * views.
 */
namespace WorkBook.SharedResources.Language {
    public partial class Strings {
        /// <summary>
        /// Static and read-only, so a view can read or bind to it without an instance. There is no
        /// backing field: the getter runs on every read, so the text always follows the current
        /// state of Strings.Translations rather than a value captured earlier.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_TEXTBLOCK_NEWWIPVALUE {
            get {
                // This null test is the only switch between the two sources. A null Translations
                // means the English literal below. Any non-null object means the indexer alone
                // decides the result, even for a key that object might not hold, because the
                // literal is never used as a per-key fallback.
                if ((Strings.Translations == null)) {
                    return "New TALRATOR value";
                }
                // The key literal matches the property name character for character. The lookup
                // depends only on this literal, so renaming the property alone keeps the same
                // translation entry, while editing the literal points the label at a different
                // entry.
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_TEXTBLOCK_NEWWIPVALUE"];
            }
        }
        /// <summary>
        /// Has the same English fallback as the CREATEJOBADJUSTMENT_TEXTBLOCK_NEWADJUSTMENT
        /// property further down but its own key. The two labels can therefore be translated
        /// differently, and changing one fallback leaves the other untouched.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_TEXTBLOCK_NEWADJUSTMENT {
            get {
                if ((Strings.Translations == null)) {
                    return "New adjustment";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_TEXTBLOCK_NEWADJUSTMENT"];
            }
        }
        /// <summary>
        /// Returns only the caption for a percentage column. How the column formats its numbers is
        /// not decided by anything in this class, so changing this text cannot change how values
        /// are displayed.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBPERCENTAGECOLUMN_COMPLETIONRATE {
            get {
                if ((Strings.Translations == null)) {
                    return "Completion rate";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBPERCENTAGECOLUMN_COMPLETIONRATE"];
            }
        }
        /// <summary>
        /// The fallback literal is returned verbatim, spelling included. Translations are keyed by
        /// the identifier and not by the English text, so altering this fallback has no effect on
        /// what a loaded Translations returns for the same property.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_PREVIOUSLYPARTIELINVOICED {
            get {
                if ((Strings.Translations == null)) {
                    return "Previously partiel invoiced";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_PREVIOUSLYPARTIELINVOICED"];
            }
        }
        /// <summary>
        /// The trailing 2 is part of both the property name and the key. It must stay in the key
        /// literal for the lookup to keep hitting the same entry, whatever the property is later
        /// called.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_ADJUSTMENTDATE2 {
            get {
                if ((Strings.Translations == null)) {
                    return "Adjustment date";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_ADJUSTMENTDATE2"];
            }
        }
        /// <summary>
        /// The colon is part of the fallback text itself, so with Translations null the label
        /// arrives already punctuated. A translated value carries a colon only if the translation
        /// data includes one.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_CURRENCY {
            get {
                if ((Strings.Translations == null)) {
                    return "Currency:";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_CURRENCY"];
            }
        }
        /// <summary>
        /// Worked case: with Translations null, reading this property yields Recalc. After
        /// Translations is assigned, the same read yields Translations indexed by the key below. No
        /// refresh step is needed because the getter checks again on every call.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_RECALC {
            get {
                if ((Strings.Translations == null)) {
                    return "Recalc";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_RECALC"];
            }
        }
        /// <summary>
        /// Like every getter here, this one has no side effects. Repeated reads, or reads from
        /// several views, return equal text as long as Translations is not replaced in between.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_SETWIPVALUETOZERO2 {
            get {
                if ((Strings.Translations == null)) {
                    return "Set talrator value to zero";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_SETWIPVALUETOZERO2"];
            }
        }
        /// <summary>
        /// The spelling of both the identifier and the key is kept exactly as it stands. A
        /// translation source must use this same key string for the lookup to find its entry.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_RESETALLPREVIUSADJUSTMENT {
            get {
                if ((Strings.Translations == null)) {
                    return "Reset all previus adjustments";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_RESETALLPREVIUSADJUSTMENT"];
            }
        }
        /// <summary>
        /// Plain caption with a one-word fallback; the null branch and the lookup follow the same
        /// order as every other property in the class.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_SALEPRICE {
            get {
                if ((Strings.Translations == null)) {
                    return "Sale price";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_SALEPRICE"];
            }
        }
        /// <summary>
        /// Supplies only the heading of a decimal column; the amount shown beneath it comes from
        /// whatever data the view binds, not from this getter.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_PRICEESTIMATEAPPROVED {
            get {
                if ((Strings.Translations == null)) {
                    return "Price estimate approved";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_PRICEESTIMATEAPPROVED"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_TOTALEXPENDITURES {
            get {
                if ((Strings.Translations == null)) {
                    return "Total expenditures";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_TOTALEXPENDITURES"];
            }
        }
        /// <summary>
        /// The identifier stops mid-word and the key repeats it unchanged. Keep the two identical:
        /// the entry in Translations is found by this exact string, not by the longer English text
        /// of the fallback.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_SETTLEDEXPENDITURESVIAPAR {
            get {
                if ((Strings.Translations == null)) {
                    return "Settled expenditures via part invoicing";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_SETTLEDEXPENDITURESVIAPAR"];
            }
        }
        /// <summary>
        /// As with the previous property, the key is the shortened identifier, not the fallback
        /// text. Matching a translation entry therefore requires this precise spelling.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_PREVIOUSLYADJUSTMENTSTOTA {
            get {
                if ((Strings.Translations == null)) {
                    return "Previously adjustments total";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_PREVIOUSLYADJUSTMENTSTOTA"];
            }
        }
        /// <summary>
        /// Its fallback uses the same upper-case word as the two NEWWIPVALUE properties. Each of
        /// the three is looked up under its own key, so once translations are loaded they match
        /// only if the translation data keeps them matching.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_ACTUALWIPVALUE {
            get {
                if ((Strings.Translations == null)) {
                    return "Actual TALRATOR value";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_ACTUALWIPVALUE"];
            }
        }
        /// <summary>
        /// Same English text as the ADJUSTMENTS_TEXTBLOCK_NEWWIPVALUE property near the top but
        /// under the CREATEJOBADJUSTMENT key prefix. A translator sees two separate entries, and
        /// updating one does not update the other.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_NEWWIPVALUE {
            get {
                if ((Strings.Translations == null)) {
                    return "New TALRATOR value";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_NEWWIPVALUE"];
            }
        }
        /// <summary>
        /// Second New adjustment label; separate from the ADJUSTMENTS one for the same key-prefix
        /// reason, so each view can get its own wording.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_NEWADJUSTMENT {
            get {
                if ((Strings.Translations == null)) {
                    return "New adjustment";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_NEWADJUSTMENT"];
            }
        }
        /// <summary>
        /// Mirrors the ADJUSTMENTS completion-rate caption with a different key. With Translations
        /// null both return the same word; with it loaded they return whatever their two entries
        /// hold.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBPERCENTAGECOLUMN_COMPLETIONRATE {
            get {
                if ((Strings.Translations == null)) {
                    return "Completion rate";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBPERCENTAGECOLUMN_COMPLETIONRATE"];
            }
        }
        /// <summary>
        /// Another caption that also appears under the ADJUSTMENTS prefix, with an identical
        /// fallback and an independent key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_PREVIOUSLYPARTIELINVOICED {
            get {
                if ((Strings.Translations == null)) {
                    return "Previously partiel invoiced";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_PREVIOUSLYPARTIELINVOICED"];
            }
        }
        /// <summary>
        /// Fallback is a single word; the 2 suffix lives only in the identifier and key, never in
        /// the displayed text.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_COMMENT2 {
            get {
                if ((Strings.Translations == null)) {
                    return "Comment";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_COMMENT2"];
            }
        }
        /// <summary>
        /// The slash and surrounding spaces belong to the fallback, so with Translations null the
        /// header is exactly this text, spacing included.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_DEBTORCREDITOR {
            get {
                if ((Strings.Translations == null)) {
                    return "Debtor / creditor";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_DEBTORCREDITOR"];
            }
        }
        /// <summary>
        /// The abbreviation keeps its trailing period in the fallback; a loaded translation decides
        /// its own punctuation.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_VOUCHERNO {
            get {
                if ((Strings.Translations == null)) {
                    return "Voucher no.";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_DATAGRIDTEMPLATECOLUMN_VOUCHERNO"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_CREDITOR {
            get {
                if ((Strings.Translations == null)) {
                    return "Creditor";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_CREDITOR"];
            }
        }
        /// <summary>
        /// Each external-purchase caption is an independent getter. Their order in this class has
        /// no effect on the order of columns in a view, which is set wherever the columns are
        /// declared.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_INVOICEDATE {
            get {
                if ((Strings.Translations == null)) {
                    return "Invoice date";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_INVOICEDATE"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_INVOICENUMBER {
            get {
                if ((Strings.Translations == null)) {
                    return "Invoice number";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_INVOICENUMBER"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_ACTIVITYTXT {
            get {
                if ((Strings.Translations == null)) {
                    return "Activity txt";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_ACTIVITYTXT"];
            }
        }
        /// <summary>
        /// Sale, cost, gross profit and margin captions are text only. No arithmetic relating these
        /// amounts happens in this class, so changing a caption cannot change any computed value.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDECIMALCOLUMN_SALEAMOUNT {
            get {
                if ((Strings.Translations == null)) {
                    return "Sale amount";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDECIMALCOLUMN_SALEAMOUNT"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDECIMALCOLUMN_COSTAMOUNT {
            get {
                if ((Strings.Translations == null)) {
                    return "Cost amount";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDECIMALCOLUMN_COSTAMOUNT"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDECIMALCOLUMN_GROSSPROFITAMOUNT {
            get {
                if ((Strings.Translations == null)) {
                    return "Gross profit amount";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDECIMALCOLUMN_GROSSPROFITAMOUNT"];
            }
        }
        /// <summary>
        /// Caption for a percentage column, paired with the decimal captions above only by naming;
        /// the getter itself knows nothing about them.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBPERCENTAGECOLUMN_MARGIN {
            get {
                if ((Strings.Translations == null)) {
                    return "Margin";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBPERCENTAGECOLUMN_MARGIN"];
            }
        }
        /// <summary>
        /// Same fallback as the mileage-location Description caption further down, under a
        /// different key, so the two screens can diverge once translated.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_DESCRIPTION {
            get {
                if ((Strings.Translations == null)) {
                    return "Description";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_COMPANY {
            get {
                if ((Strings.Translations == null)) {
                    return "Company";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_COMPANY"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_JOURNALNO {
            get {
                if ((Strings.Translations == null)) {
                    return "Journal no.";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_JOURNALNO"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_POSTDATE {
            get {
                if ((Strings.Translations == null)) {
                    return "Post date";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_POSTDATE"];
            }
        }
        /// <summary>
        /// Shares its English text with the OPENENTRIES approval-status caption; the two keys are
        /// looked up separately.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_APPROVALSTATUS {
            get {
                if ((Strings.Translations == null)) {
                    return "Approval status";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBTEXTCOLUMN_APPROVALSTATUS"];
            }
        }
        /// <summary>
        /// Open-entries captions start here and follow the same null-then-lookup rule; none of them
        /// reads any other property.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBTEXTCOLUMN_EXPENSETYPE {
            get {
                if ((Strings.Translations == null)) {
                    return "Expense type";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBTEXTCOLUMN_EXPENSETYPE"];
            }
        }
        /// <summary>
        /// Caption for a date-picker column; only the header text comes from here, and date
        /// formatting is not involved.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBDATEPICKERCOLUMN_DATE {
            get {
                if ((Strings.Translations == null)) {
                    return "Date";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBDATEPICKERCOLUMN_DATE"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBTEXTCOLUMN_RESOURCE {
            get {
                if ((Strings.Translations == null)) {
                    return "Resource";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBTEXTCOLUMN_RESOURCE"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBTEXTCOLUMN_APPROVALSTATUS {
            get {
                if ((Strings.Translations == null)) {
                    return "Approval status";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBTEXTCOLUMN_APPROVALSTATUS"];
            }
        }
        /// <summary>
        /// Returned verbatim when Translations is null. Like the other fallbacks, it is a complete
        /// phrase, so no caller needs to assemble text around it.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBTEXTCOLUMN_HASNOTAPPROVED {
            get {
                if ((Strings.Translations == null)) {
                    return "Has not approved";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBTEXTCOLUMN_HASNOTAPPROVED"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBDECIMALCOLUMN_QUANTITY {
            get {
                if ((Strings.Translations == null)) {
                    return "Quantity";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBDECIMALCOLUMN_QUANTITY"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBDECIMALCOLUMN_TOTALCOST {
            get {
                if ((Strings.Translations == null)) {
                    return "Total cost";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBDECIMALCOLUMN_TOTALCOST"];
            }
        }
        public static string IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBDECIMALCOLUMN_TOTALSALE {
            get {
                if ((Strings.Translations == null)) {
                    return "Total sale";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_OPENENTRIES_WBDECIMALCOLUMN_TOTALSALE"];
            }
        }
        /// <summary>
        /// Same English text as the price activity-lines Duplicate line button, with its own key,
        /// so the two buttons can be worded differently per language.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_DUPLICATELINE {
            get {
                if ((Strings.Translations == null)) {
                    return "Duplicate line";
                }
                return Strings.Translations["IDS_VIEWS_INVOICE_INVOICELINES_BUTTON_DUPLICATELINE"];
            }
        }
        /// <summary>
        /// JOBSHEDULING is spelled this way in both identifier and key; the lookup uses it exactly
        /// as written.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_TIMEENTRY {
            get {
                if ((Strings.Translations == null)) {
                    return "Time Entry";
                }
                return Strings.Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_TIMEENTRY"];
            }
        }
        /// <summary>
        /// This key has no IDS_VIEWS prefix. It is still looked up verbatim, so a translation
        /// source must store it without that prefix.
        /// </summary>
        public static string IDS_SCHEDULINGTASKTIMEENTRY_WBTEXTCOLUMN_EMPLOYEE {
            get {
                if ((Strings.Translations == null)) {
                    return "Employee";
                }
                return Strings.Translations["IDS_SCHEDULINGTASKTIMEENTRY_WBTEXTCOLUMN_EMPLOYEE"];
            }
        }
        public static string IDS_SCHEDULINGTASKTIMEENTRY_WBTEXTCOLUMN_ACTIVITY {
            get {
                if ((Strings.Translations == null)) {
                    return "Activity";
                }
                return Strings.Translations["IDS_SCHEDULINGTASKTIMEENTRY_WBTEXTCOLUMN_ACTIVITY"];
            }
        }
        /// <summary>
        /// Caption for an autocomplete column; as with the other column captions, only the header
        /// text comes from here.
        /// </summary>
        public static string IDS_SCHEDULINGTASKTIMEENTRY_WBAUTOCOMPLETECOLUMN_TASK {
            get {
                if ((Strings.Translations == null)) {
                    return "Task";
                }
                return Strings.Translations["IDS_SCHEDULINGTASKTIMEENTRY_WBAUTOCOMPLETECOLUMN_TASK"];
            }
        }
        public static string IDS_SCHEDULINGTASKTIMEENTRY_WBDECIMALCOLUMN_HOURS {
            get {
                if ((Strings.Translations == null)) {
                    return "Hours";
                }
                return Strings.Translations["IDS_SCHEDULINGTASKTIMEENTRY_WBDECIMALCOLUMN_HOURS"];
            }
        }
        /// <summary>
        /// Button caption; when Translations is loaded, the indexer's result replaces this fallback
        /// entirely.
        /// </summary>
        public static string IDS_TASKRESOURCETAB_BUTTON_OPENTEAMSETTINGS {
            get {
                if ((Strings.Translations == null)) {
                    return "Open team settings";
                }
                return Strings.Translations["IDS_TASKRESOURCETAB_BUTTON_OPENTEAMSETTINGS"];
            }
        }
        public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_DUPLICATELINE {
            get {
                if ((Strings.Translations == null)) {
                    return "Duplicate line";
                }
                return Strings.Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_DUPLICATELINE"];
            }
        }
        /// <summary>
        /// A one-word fallback used only while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_RESOURCEDLG_BUTTON_CLOSE {
            get {
                if ((Strings.Translations == null)) {
                    return "Close";
                }
                return Strings.Translations["IDS_VIEWS_PURCHASEORDER_RESOURCEDLG_BUTTON_CLOSE"];
            }
        }
        /// <summary>
        /// The longest key in this group; it must match the translation entry in full, since the
        /// indexer receives the whole literal.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DOCUMENTTAB_TABITEM_MAILS {
            get {
                if ((Strings.Translations == null)) {
                    return "Mails";
                }
                return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DOCUMENTTAB_TABITEM_MAILS"];
            }
        }
        /// <summary>
        /// SELVOVO is used as it stands in both identifier and key. This Mails label and the
        /// pipeline one above share English text but not a key.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_MAILS {
            get {
                if ((Strings.Translations == null)) {
                    return "Mails";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_MAILS"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_CHANGELOG {
            get {
                if ((Strings.Translations == null)) {
                    return "Change log";
                }
                return Strings.Translations["IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_CHANGELOG"];
            }
        }
        /// <summary>
        /// Paired with the TASKCONTROL Open task card caption below: identical fallback, distinct
        /// keys, independent translations.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_OPENTASKCARD {
            get {
                if ((Strings.Translations == null)) {
                    return "Open task card";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_OPENTASKCARD"];
            }
        }
        /// <summary>
        /// Caption for a bar-button item; fixed text with no parameters, so a caller cannot insert
        /// a count or name into it.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_ADDABSENCEREGISTRATION {
            get {
                if ((Strings.Translations == null)) {
                    return "Add absence registration";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_ADDABSENCEREGISTRATION"];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKCONTROL_BUTTON_OPENTASKCARD {
            get {
                if ((Strings.Translations == null)) {
                    return "Open task card";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKCONTROL_BUTTON_OPENTASKCARD"];
            }
        }
        /// <summary>
        /// Caption text only; the getter neither reads nor enforces any execution-time value.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_MAXEXECUTIONTIME {
            get {
                if ((Strings.Translations == null)) {
                    return "Max execution time";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBTEXTCOLUMN_MAXEXECUTIONTIME"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_EMAILTEMPLATES_TEXTBLOCK_EMAILTEMPLATESETUP {
            get {
                if ((Strings.Translations == null)) {
                    return "Email template setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_EMAILTEMPLATES_TEXTBLOCK_EMAILTEMPLATESETUP"];
            }
        }
        /// <summary>
        /// The fallback ends with a space and starts in lower case, and it is returned exactly so,
        /// with no trimming or case change anywhere in the getter.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_EMAILTEMPLATES_WBTEXTCOLUMN_SUBJECT {
            get {
                if ((Strings.Translations == null)) {
                    return "subject ";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_EMAILTEMPLATES_WBTEXTCOLUMN_SUBJECT"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_EMAILTEMPLATES_WBTEXTCOLUMN_TEXT {
            get {
                if ((Strings.Translations == null)) {
                    return "Text";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_EMAILTEMPLATES_WBTEXTCOLUMN_TEXT"];
            }
        }
        /// <summary>
        /// Spelling in the fallback differs from the MILEAGE word in the key; the lookup uses the
        /// key, so only the displayed fallback shows this spelling.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_TEXTBLOCK_MILAGELOCATIONSETUP {
            get {
                if ((Strings.Translations == null)) {
                    return "Milage location setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_TEXTBLOCK_MILAGELOCATIONSETUP"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_TABITEM_LOCATIONADDRESSSETUP {
            get {
                if ((Strings.Translations == null)) {
                    return "Location address setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_TABITEM_LOCATIONADDRESSSETUP"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_ID {
            get {
                if ((Strings.Translations == null)) {
                    return "Id";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_ID"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_DESCRIPTION {
            get {
                if ((Strings.Translations == null)) {
                    return "Description";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }
        /// <summary>
        /// The identifier, key and fallback all use this spelling; changing the key literal would
        /// stop it matching an existing translation entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_ADDRESSS {
            get {
                if ((Strings.Translations == null)) {
                    return "Addresss";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_ADDRESSS"];
            }
        }
        /// <summary>
        /// Caption for a checkbox column; the getter supplies only its header text, not its checked
        /// state.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBBUTTONCHECKBOXCOLUMN_ISACTIVE {
            get {
                if ((Strings.Translations == null)) {
                    return "Is active";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBBUTTONCHECKBOXCOLUMN_ISACTIVE"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_TABITEM_LOCATIONCOMBINATIONS {
            get {
                if ((Strings.Translations == null)) {
                    return "Location combinations";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_TABITEM_LOCATIONCOMBINATIONS"];
            }
        }
        /// <summary>
        /// Location A and Location B are two fixed captions rather than one formatted string, so
        /// each can be translated whole.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_LOCATIONA {
            get {
                if ((Strings.Translations == null)) {
                    return "Location A";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_LOCATIONA"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_LOCATIONB {
            get {
                if ((Strings.Translations == null)) {
                    return "Location B";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBTEXTCOLUMN_LOCATIONB"];
            }
        }
        /// <summary>
        /// The kilometre and mile captions are separate properties. Each returns fixed text, so
        /// choosing which one to show is up to the caller.
        /// </summary>
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBDECIMALCOLUMN_DEFAULTKM {
            get {
                if ((Strings.Translations == null)) {
                    return "Default km";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBDECIMALCOLUMN_DEFAULTKM"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBDECIMALCOLUMN_DEFAULTMILES {
            get {
                if ((Strings.Translations == null)) {
                    return "Default miles";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBDECIMALCOLUMN_DEFAULTMILES"];
            }
        }
        public static string IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBBUTTONCHECKBOXCOLUMN_ALLOWEDITDISTANCE {
            get {
                if ((Strings.Translations == null)) {
                    return "Allow edit distance";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_BASICSETTING_MILEAGELOCATIONSETUP_WBBUTTONCHECKBOXCOLUMN_ALLOWEDITDISTANCE"];
            }
        }
        /// <summary>
        /// Another identifier that stops mid-word, with the key repeating it exactly; the fallback
        /// still holds the full phrase.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNC_TEXTBLOCK_CALENDARSYNCADMINISTRATIO {
            get {
                if ((Strings.Translations == null)) {
                    return "Calendar sync administration view";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNC_TEXTBLOCK_CALENDARSYNCADMINISTRATIO"];
            }
        }
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNC_TABITEM_SETUP {
            get {
                if ((Strings.Translations == null)) {
                    return "Setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNC_TABITEM_SETUP"];
            }
        }
        /// <summary>
        /// Caption for a child window; when Translations is null, this single word is returned as
        /// the title text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCLOGVIEWER_WBCHILDWINDOW_WORKBOOK {
            get {
                if ((Strings.Translations == null)) {
                    return "WorkBook";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCLOGVIEWER_WBCHILDWINDOW_WORKBOOK"];
            }
        }
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCLOGVIEWER_WBDATEPICKERCOLUMN_CREATED {
            get {
                if ((Strings.Translations == null)) {
                    return "Created";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCLOGVIEWER_WBDATEPICKERCOLUMN_CREATED"];
            }
        }
        /// <summary>
        /// Header for a log viewer's message column; the log entries themselves come from
        /// elsewhere.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCLOGVIEWER_WBTEXTCOLUMN_MESSAGE {
            get {
                if ((Strings.Translations == null)) {
                    return "Message";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCLOGVIEWER_WBTEXTCOLUMN_MESSAGE"];
            }
        }
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_EMPLOYEENAME {
            get {
                if ((Strings.Translations == null)) {
                    return "Employee name";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_EMPLOYEENAME"];
            }
        }
        /// <summary>
        /// Last property in the class; it follows the same rule as all the others, returning the
        /// fallback only while Translations is null and the indexer's result otherwise.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_USERNAME {
            get {
                if ((Strings.Translations == null)) {
                    return "Username";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBTEXTCOLUMN_USERNAME"];
            }
        }
    }
}
