/*
 * Supplies the display text for pipeline management views, pipeline reporting, resource lists and
 * several setup screens, as read-only static properties of the partial Strings class. Each getter
 * reads the class's shared static Translations member on every access and does not cache it. While
 * Translations is null, the getter returns a fixed English literal. Once Translations is set, the
 * getter returns whatever Translations yields for a key string, and that key is spelled the same
 * as the property name. Translations must therefore be assigned before the views read these
 * properties, or they show the English defaults.
 */
namespace WorkBook.SharedResources.Language
{
    using System;
    using System.Windows;

    public partial class Strings
    {
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_BUTTON_CREATENEWPIPELINE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_BUTTON_CREATENEWPIPELINE
        {
            // Runs on every read, so the text can change between two reads if Translations is
            // assigned or cleared in between; nothing here raises a change notification for that.
            get
            {
                // The English literal is used only when Translations itself is null; a non-null
                // Translations that lacks this key does not lead back to "Create new pipeline",
                // and the outcome then rests entirely on Translations' indexer.
                if (Translations == null) return "Create new pipeline"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_BUTTON_CREATENEWPIPELINE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_BUTTON_ADDBUDGETSHARE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_BUTTON_ADDBUDGETSHARE
        {
            // Paired with the remove-budget-share property below; both keys share the
            // ACTIVEPIPELINE_BUDGETSHARETAB path, so a translation table is expected to hold both
            // entries.
            get
            {
                // With Translations null this yields "Add budget share"; with a table present it
                // yields the entry stored under this exact key string, which must stay identical
                // to the property name when either is renamed.
                if (Translations == null) return "Add budget share"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_BUTTON_ADDBUDGETSHARE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_BUTTON_REMOVEBUDGETSHARE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_BUTTON_REMOVEBUDGETSHARE
        {
            // Same two-branch lookup as its add counterpart; the only differences are the key
            // string and the default text.
            get
            {
                // Example: Translations null gives "Remove budget share"; Translations set gives
                // the value found under the REMOVEBUDGETSHARE key, whatever its language.
                if (Translations == null) return "Remove budget share"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_BUTTON_REMOVEBUDGETSHARE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TEXTBLOCK_RESOURCE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TEXTBLOCK_RESOURCE
        {
            // The trailing colon is part of the returned default text, so a view that binds this
            // property should not append its own separator.
            get
            {
                // Default "Resource:" includes the colon; a translated entry under this key
                // replaces the whole string, colon included.
                if (Translations == null) return "Resource:"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TEXTBLOCK_RESOURCE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TEXTBLOCK_COMPANY .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TEXTBLOCK_COMPANY
        {
            // Shares the CREATENEWPIPELINE_TEXTBLOCK key prefix with the resource label above, and
            // likewise carries its colon inside the default text.
            get
            {
                // Returns "Company:" only when no translation table exists; otherwise the table's
                // entry for this key is returned unchanged.
                if (Translations == null) return "Company:"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TEXTBLOCK_COMPANY"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_SOURCEANDQUALIFICATION .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_SOURCEANDQUALIFICATION
        {
            // First of several tab headers under the DETAILPIPELINERIGHT key path; each has its
            // own key, so tabs can be translated independently.
            get
            {
                // Translations null returns "Source and qualification"; otherwise the lookup uses
                // the full key literal, not a shortened form.
                if (Translations == null) return "Source and qualification"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_SOURCEANDQUALIFICATION"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_BUDGETSHARE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_BUDGETSHARE
        {
            // The default text matches the budget share tab wording but this key is separate from
            // the add/remove button keys, so each can be translated on its own.
            get
            {
                // Example: with no table the tab header reads "Budget share"; with a table it
                // reads the entry under the TABITEM_BUDGETSHARE key.
                if (Translations == null) return "Budget share"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_BUDGETSHARE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_PARTNER .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_PARTNER
        {
            // Plain tab header; the only logic is the null check on the shared Translations
            // member.
            get
            {
                // Yields "Partner" while Translations is null, else the translated entry for this
                // key.
                if (Translations == null) return "Partner"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_PARTNER"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_CONVERTPIPELINETOJOB .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_CONVERTPIPELINETOJOB
        {
            // The default text "Convert pipeline to job" is shared with the JOBDESCRIPTIONTAB text
            // block further down, but the keys differ, so editing one default or translation
            // leaves the other unchanged.
            get
            {
                // With Translations null the tab header reads "Convert pipeline to job"; with a
                // table it reads the TABITEM_CONVERTPIPELINETOJOB entry.
                if (Translations == null) return "Convert pipeline to job"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_CONVERTPIPELINETOJOB"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_PIPELINELOST .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_PIPELINELOST
        {
            // Tab header under the same DETAILPIPELINERIGHT path as the tabs above.
            get
            {
                // Returns "Pipeline lost" when no table is loaded, otherwise the table's value for
                // this key.
                if (Translations == null) return "Pipeline lost"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_PIPELINELOST"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_DOCUMENTS .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_DOCUMENTS
        {
            // Last of the DETAILPIPELINERIGHT tab headers in this group.
            get
            {
                // "Documents" is returned only in the null-table case; a loaded table decides the
                // text otherwise.
                if (Translations == null) return "Documents"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINERIGHT_TABITEM_DOCUMENTS"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_TEXTBLOCK_CONVERTPIPELINETOJOB .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_TEXTBLOCK_CONVERTPIPELINETOJOB
        {
            // Same default wording as the tab header further up, kept under a separate key tied to
            // the job description tab.
            get
            {
                // Example: Translations null gives "Convert pipeline to job", identical to the tab
                // header; Translations set may give two different strings for the two keys.
                if (Translations == null) return "Convert pipeline to job"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_JOBDESCRIPTIONTAB_TEXTBLOCK_CONVERTPIPELINETOJOB"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_PERSONALINFOMATION .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_PERSONALINFOMATION
        {
            // First of five tab headers under the CONTACT_CONTACT key path; the key text and the
            // default text are both returned exactly as written.
            get
            {
                // The default literal is returned character for character when Translations is
                // null; otherwise the entry under this key is returned.
                if (Translations == null) return "Personal infomation"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_PERSONALINFOMATION"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_INTERESTCODES .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_INTERESTCODES
        {
            // Tab header in the contact view group; independent key, same lookup rule.
            get
            {
                // Yields "Interest codes" without a table, the keyed translation with one.
                if (Translations == null) return "Interest codes"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_INTERESTCODES"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_COMMUNICATIONPERMISSIONS .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_COMMUNICATIONPERMISSIONS
        {
            // Tab header for the contact view; like the others, it has no per-key fallback.
            get
            {
                // Translations null returns "Communication permissions"; a present table supplies
                // the text for this key.
                if (Translations == null) return "Communication permissions"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_COMMUNICATIONPERMISSIONS"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_NOTES .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_NOTES
        {
            // Short tab header; nothing distinguishes it from its siblings except key and default.
            get
            {
                // Returns "Notes" in the null case, else Translations' value for the NOTES key.
                if (Translations == null) return "Notes"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_NOTES"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_ADDRESSINFOMATION .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_ADDRESSINFOMATION
        {
            // Last contact tab header; its default uses a capital "I" in the second word, and that
            // casing is returned as is.
            get
            {
                // Example: with no table the header reads "Address Infomation" exactly as written
                // in the literal.
                if (Translations == null) return "Address Infomation"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TABITEM_ADDRESSINFOMATION"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_INTERESTCODETREEVIEW_BUTTON_CREATENEW .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_INTERESTCODETREEVIEW_BUTTON_CREATENEW
        {
            // First of three button captions under the INTERESTCODETREEVIEW key path; "Create new"
            // is also the default of a bank reconciliation dialog key further down.
            get
            {
                // Because the keys differ, a translation table can give this button and the bank
                // dialog title different texts even though both default to "Create new".
                if (Translations == null) return "Create new"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_INTERESTCODETREEVIEW_BUTTON_CREATENEW"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_INTERESTCODETREEVIEW_BUTTON_RENAME .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_INTERESTCODETREEVIEW_BUTTON_RENAME
        {
            // Button caption in the interest code tree view group.
            get
            {
                // Returns "Rename" while Translations is null, otherwise the entry under this key.
                if (Translations == null) return "Rename"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_INTERESTCODETREEVIEW_BUTTON_RENAME"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_INTERESTCODETREEVIEW_BUTTON_DELETE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_INTERESTCODETREEVIEW_BUTTON_DELETE
        {
            // Last button caption of the interest code tree view group.
            get
            {
                // Example: no table gives "Delete"; a table gives the value under the
                // INTERESTCODETREEVIEW_BUTTON_DELETE key.
                if (Translations == null) return "Delete"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_INTERESTCODETREEVIEW_BUTTON_DELETE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_PIPELINEESTIMATE12MONTHS .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_PIPELINEESTIMATE12MONTHS
        {
            // Heading text for the twelve-month estimate report; the chart title key below
            // defaults to the same wording under a different key.
            get
            {
                // Translations null yields "Pipeline estimate 12 months"; the number is part of
                // the literal and is not computed.
                if (Translations == null) return "Pipeline estimate 12 months"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_PIPELINEESTIMATE12MONTHS"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_PIPELINEESTIMATEMONTHS .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_PIPELINEESTIMATEMONTHS
        {
            // Differs from the property above only by the missing "12" in the key; its default
            // literal likewise has no number and keeps two spaces between "estimate" and "months".
            get
            {
                // The default is returned exactly as written, double space included; nothing in
                // this getter inserts a month count into the text.
                if (Translations == null) return "Pipeline estimate  months"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_PIPELINEESTIMATEMONTHS"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_CHART_PIPELINEESTIMATE12MONTH .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_CHART_PIPELINEESTIMATE12MONTH
        {
            // Chart title key; same default wording as the heading text block, but translated
            // independently.
            get
            {
                // Example: with no table both this and the heading read "Pipeline estimate 12
                // months"; with a table each reads its own key's entry.
                if (Translations == null) return "Pipeline estimate 12 months"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_CHART_PIPELINEESTIMATE12MONTH"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEXTCOLUMN_TITLE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEXTCOLUMN_TITLE
        {
            // Column header for the estimate report's data grid.
            get
            {
                // Returns "Title" in the null-table case, otherwise the keyed entry.
                if (Translations == null) return "Title"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEXTCOLUMN_TITLE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEMPLATECOLUMN_STARTDATE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEMPLATECOLUMN_STARTDATE
        {
            // Template column header; the key marks it as a DATAGRIDTEMPLATECOLUMN rather than a
            // text column, which affects only the key string here.
            get
            {
                // Yields "Start date" with no table loaded.
                if (Translations == null) return "Start date"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEMPLATECOLUMN_STARTDATE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_JAN .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_JAN
        {
            // First of twelve month captions, January through December in calendar order; the
            // defaults are fixed three-letter English abbreviations and do not follow the current
            // culture, since no culture lookup happens here.
            get
            {
                // Translations null returns "Jan"; a loaded table returns its entry for the JAN
                // key, which is how non-English month names reach the view.
                if (Translations == null) return "Jan"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_JAN"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_FEB .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_FEB
        {
            // Second month caption; same rule as January.
            get
            {
                // Default "Feb" when no table is present.
                if (Translations == null) return "Feb"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_FEB"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_MAR .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_MAR
        {
            // Third month caption.
            get
            {
                // Default "Mar" when no table is present, else the keyed translation.
                if (Translations == null) return "Mar"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_MAR"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_APR .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_APR
        {
            // Fourth month caption.
            get
            {
                // Default "Apr" when no table is present.
                if (Translations == null) return "Apr"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_APR"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_MAY .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_MAY
        {
            // Fifth month caption; the English abbreviation and the full name coincide here, but
            // the key still ends in MAY like the other three-letter keys.
            get
            {
                // Default "May" when no table is present, else the keyed entry.
                if (Translations == null) return "May"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_MAY"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_JUN .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_JUN
        {
            // Sixth month caption.
            get
            {
                // Default "Jun" when no table is present.
                if (Translations == null) return "Jun"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_JUN"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_JUL .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_JUL
        {
            // Seventh month caption.
            get
            {
                // Default "Jul" when no table is present, else the keyed translation.
                if (Translations == null) return "Jul"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_JUL"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_AUG .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_AUG
        {
            // Eighth month caption.
            get
            {
                // Default "Aug" when no table is present.
                if (Translations == null) return "Aug"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_AUG"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_SEP .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_SEP
        {
            // Ninth month caption.
            get
            {
                // Default "Sep" when no table is present, else the keyed translation.
                if (Translations == null) return "Sep"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_SEP"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_OCT .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_OCT
        {
            // Tenth month caption.
            get
            {
                // Default "Oct" when no table is present.
                if (Translations == null) return "Oct"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_OCT"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_NOV .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_NOV
        {
            // Eleventh month caption.
            get
            {
                // Default "Nov" when no table is present, else the keyed translation.
                if (Translations == null) return "Nov"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_NOV"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_DEC .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_DEC
        {
            // Twelfth and last month caption; adding or removing a month property does not affect
            // any of the others, since each is looked up by its own key.
            get
            {
                // Default "Dec" when no table is present.
                if (Translations == null) return "Dec"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_TEXTBLOCK_DEC"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEMPLATECOLUMN_TOTAL .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEMPLATECOLUMN_TOTAL
        {
            // Total column header following the twelve month captions in the estimate grid.
            get
            {
                // Returns "Total" in the null-table case, else the entry under the TOTAL key.
                if (Translations == null) return "Total"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEMPLATECOLUMN_TOTAL"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TEXTBLOCK_PIPELINESUMMARYFORECAST .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TEXTBLOCK_PIPELINESUMMARYFORECAST
        {
            // Heading for the summary forecast view; its default omits the word "summary" that the
            // chart title below includes, so the two defaults differ.
            get
            {
                // Example: with Translations null the heading reads "Pipeline forecast" while the
                // chart reads "Pipeline summary forecast".
                if (Translations == null) return "Pipeline forecast"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TEXTBLOCK_PIPELINESUMMARYFORECAST"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_CHART_PIPELINESUMMARYFORECAST .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_CHART_PIPELINESUMMARYFORECAST
        {
            // Chart title under the SUMMARYFORECAST key path.
            get
            {
                // Returns "Pipeline summary forecast" without a table, the keyed entry with one.
                if (Translations == null) return "Pipeline summary forecast"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_CHART_PIPELINESUMMARYFORECAST"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_DATAGRIDTEMPLATECOLUMN_TYPE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_DATAGRIDTEMPLATECOLUMN_TYPE
        {
            // First of three column headers for the summary forecast grid.
            get
            {
                // Default "Type" in the null case.
                if (Translations == null) return "Type"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_DATAGRIDTEMPLATECOLUMN_TYPE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_DATAGRIDTEMPLATECOLUMN_CAPTION .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_DATAGRIDTEMPLATECOLUMN_CAPTION
        {
            // Second summary forecast column header.
            get
            {
                // Default "Caption" when Translations is null, else the keyed entry.
                if (Translations == null) return "Caption"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_DATAGRIDTEMPLATECOLUMN_CAPTION"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_DATAGRIDTEMPLATECOLUMN_VALUE .
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_DATAGRIDTEMPLATECOLUMN_VALUE
        {
            // Third summary forecast column header.
            get
            {
                // Default "Value" when Translations is null.
                if (Translations == null) return "Value"; else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_DATAGRIDTEMPLATECOLUMN_VALUE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_STATE .
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_STATE
        {
            // Dialog label; its default "State" is shared with a resource list column key further
            // down, but the two keys are separate.
            get
            {
                // Returns "State" with no table; with a table, this dialog key and the resource
                // list key may resolve to different texts.
                if (Translations == null) return "State"; else return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_STATE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_COUNTY .
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_COUNTY
        {
            // Dialog label paired with the state label above.
            get
            {
                // Default "County" when no table is present.
                if (Translations == null) return "County"; else return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_COUNTY"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_STATE .
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_STATE
        {
            // Resource list column header with the same default as the dialog's state label.
            get
            {
                // Example: Translations null returns "State", the same text as the dialog label,
                // through a different key.
                if (Translations == null) return "State"; else return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_STATE"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_COUNTY .
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_COUNTY
        {
            // Resource list column header with the same default as the dialog's county label.
            get
            {
                // Default "County" when no table is present, else this key's entry.
                if (Translations == null) return "County"; else return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_COUNTY"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_APPROVELCONTROL_DATAGRIDTEXTCOLUMN_ROLEID .
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPROVELCONTROL_DATAGRIDTEXTCOLUMN_ROLEID
        {
            // Data grid column header whose default is a compact identifier-style word without a
            // space.
            get
            {
                // Returns "RoleId" exactly when Translations is null.
                if (Translations == null) return "RoleId"; else return Translations["IDS_VIEWS_SETUP_APPROVELCONTROL_DATAGRIDTEXTCOLUMN_ROLEID"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_APPROVELCONTROL_DATAGRIDTEXTCOLUMN_RECORDID .
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPROVELCONTROL_DATAGRIDTEXTCOLUMN_RECORDID
        {
            // Companion column header to the role column above, in the same grid key path.
            get
            {
                // Returns "RecordId" exactly when Translations is null, else the keyed entry.
                if (Translations == null) return "RecordId"; else return Translations["IDS_VIEWS_SETUP_APPROVELCONTROL_DATAGRIDTEXTCOLUMN_RECORDID"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_CREATENEWACCESSROLE2 .
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_CREATENEWACCESSROLE2
        {
            // Button caption; the trailing "2" belongs to the key and property name only and does
            // not appear in the default text.
            get
            {
                // Default "Create new access role" when no table is present.
                if (Translations == null) return "Create new access role"; else return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_CREATENEWACCESSROLE2"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSROLECREATIONDLG_LABEL_COMMENT .
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSROLECREATIONDLG_LABEL_COMMENT
        {
            // Dialog label whose default includes a trailing colon.
            get
            {
                // Returns "Comment:" with no table loaded, otherwise the keyed translation.
                if (Translations == null) return "Comment:"; else return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSROLECREATIONDLG_LABEL_COMMENT"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_BANKRECONCILIATIONSETUP_TEXTBLOCK_BANKRECONCILIATIONSETUP .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_BANKRECONCILIATIONSETUP_TEXTBLOCK_BANKRECONCILIATIONSETUP
        {
            // Heading for the bank reconciliation setup view; its two tabs follow.
            get
            {
                // Default "Bank reconciliation setup" when Translations is null.
                if (Translations == null) return "Bank reconciliation setup"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_BANKRECONCILIATIONSETUP_TEXTBLOCK_BANKRECONCILIATIONSETUP"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_BANKRECONCILIATIONSETUP_TABITEM_MAPACCOUNTS .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_BANKRECONCILIATIONSETUP_TABITEM_MAPACCOUNTS
        {
            // First tab header of the bank reconciliation setup view.
            get
            {
                // Default "Map accounts" when no table is present.
                if (Translations == null) return "Map accounts"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_BANKRECONCILIATIONSETUP_TABITEM_MAPACCOUNTS"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_BANKRECONCILIATIONSETUP_TABITEM_RECONCILERULES .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_BANKRECONCILIATIONSETUP_TABITEM_RECONCILERULES
        {
            // Second tab header; its default capitalises both words, unlike most defaults in this
            // class.
            get
            {
                // Returns "Reconcile Rules" exactly as written when Translations is null.
                if (Translations == null) return "Reconcile Rules"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_BANKRECONCILIATIONSETUP_TABITEM_RECONCILERULES"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_TEXTBLOCK_BANKNAME .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_TEXTBLOCK_BANKNAME
        {
            // First of three text blocks in the account mapping view.
            get
            {
                // Default "Bank name" in the null-table case.
                if (Translations == null) return "Bank name"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_TEXTBLOCK_BANKNAME"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_TEXTBLOCK_BANKACCOUNTNUMBER .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_TEXTBLOCK_BANKACCOUNTNUMBER
        {
            // Second text block in the account mapping view.
            get
            {
                // Default "Bank account number" in the null-table case.
                if (Translations == null) return "Bank account number"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_TEXTBLOCK_BANKACCOUNTNUMBER"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_TEXTBLOCK_FINANCEACCOUNT .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_TEXTBLOCK_FINANCEACCOUNT
        {
            // Third text block in the account mapping view.
            get
            {
                // Default "Finance account" when no table is present.
                if (Translations == null) return "Finance account"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_MAPACCOUNTS_TEXTBLOCK_FINANCEACCOUNT"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_WBCHILDWINDOW_CREATENEW .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_WBCHILDWINDOW_CREATENEW
        {
            // Child window title for the new account mapping dialog; shares the "Create new"
            // default with the interest code tree button but has its own key.
            get
            {
                // Returns "Create new" when Translations is null, else this dialog key's entry.
                if (Translations == null) return "Create new"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_WBCHILDWINDOW_CREATENEW"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_BANK .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_BANK
        {
            // Dialog label whose default ends with a colon, like the two labels below.
            get
            {
                // Default "Bank:" in the null-table case.
                if (Translations == null) return "Bank:"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_BANK"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_ACCOUNTNUMBER .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_ACCOUNTNUMBER
        {
            // Dialog label for the account number field.
            get
            {
                // Default "Account number:" in the null-table case, else the keyed entry.
                if (Translations == null) return "Account number:"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_ACCOUNTNUMBER"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_FINANCENUMBER .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_FINANCENUMBER
        {
            // Dialog label for the finance number field.
            get
            {
                // Default "Finance number:" when no table is present.
                if (Translations == null) return "Finance number:"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_FINANCENUMBER"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_CANCEL .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_CANCEL
        {
            // Cancel caption for the same dialog; the key is scoped to this dialog, so other
            // dialogs do not share it.
            get
            {
                // Default "Cancel" when Translations is null.
                if (Translations == null) return "Cancel"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_CANCEL"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_OK .
        /// </summary>
        public static string IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_OK
        {
            // OK caption for the same dialog.
            get
            {
                // Default "OK" when Translations is null, else the keyed translation.
                if (Translations == null) return "OK"; else return Translations["IDS_VIEWS_SETUP_BANKRECONCILIATION_NEWMAPACCOUNTDLG_TEXTBLOCK_OK"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_LEAGECOUNTRY .
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_LEAGECOUNTRY
        {
            // Company settings text block; the default literal is returned exactly as spelled.
            get
            {
                // Returns "Leage country" without a table, the keyed entry with one.
                if (Translations == null) return "Leage country"; else return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_LEAGECOUNTRY"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_COMPANYSETTINGS_GENERALLEDGERAPPROVAL_TEXTBLOCK_GENERALLEDGERAPPROVAL .
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_GENERALLEDGERAPPROVAL_TEXTBLOCK_GENERALLEDGERAPPROVAL
        {
            // First of five approval headings under COMPANYSETTINGS, each with its own key path.
            get
            {
                // Default "General Ledger approval" in the null case.
                if (Translations == null) return "General Ledger approval"; else return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_GENERALLEDGERAPPROVAL_TEXTBLOCK_GENERALLEDGERAPPROVAL"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_COMPANYSETTINGS_MATERIALAPPROVAL_TEXTBLOCK_MATERIALENTRYAPPROVAL .
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_MATERIALAPPROVAL_TEXTBLOCK_MATERIALENTRYAPPROVAL
        {
            // Approval heading for material entries.
            get
            {
                // Default "Material entry approval" when no table is present.
                if (Translations == null) return "Material entry approval"; else return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_MATERIALAPPROVAL_TEXTBLOCK_MATERIALENTRYAPPROVAL"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_COMPANYSETTINGS_MILEAGEAPPROVAL_TEXTBLOCK_MILEAGEAPPROVAL .
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_MILEAGEAPPROVAL_TEXTBLOCK_MILEAGEAPPROVAL
        {
            // Approval heading for mileage.
            get
            {
                // Default "Mileage approval" when no table is present.
                if (Translations == null) return "Mileage approval"; else return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_MILEAGEAPPROVAL_TEXTBLOCK_MILEAGEAPPROVAL"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_COMPANYSETTINGS_PERSONALEXPENSEAPPROVAL_TEXTBLOCK_PERSONALEXPENSEAPPROVAL .
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_PERSONALEXPENSEAPPROVAL_TEXTBLOCK_PERSONALEXPENSEAPPROVAL
        {
            // Approval heading for personal expenses.
            get
            {
                // Default "Personal expense approval" when no table is present.
                if (Translations == null) return "Personal expense approval"; else return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_PERSONALEXPENSEAPPROVAL_TEXTBLOCK_PERSONALEXPENSEAPPROVAL"];
            }
        }
        /// <summary>
        /// Gets the IDS_VIEWS_SETUP_COMPANYSETTINGS_SUBSISTENCEALLOWANCEAPPROVAL_TEXTBLOCK_SUBSISTENCEALLOWANCEAPPRO .
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_SUBSISTENCEALLOWANCEAPPROVAL_TEXTBLOCK_SUBSISTENCEALLOWANCEAPPRO
        {
            // Approval heading whose key ends in a shortened word; the lookup uses that shortened
            // key exactly, so a translation table must match it.
            get
            {
                // With Translations null the full text "Subsistence allowance approval" is
                // returned even though the key is shorter.
                if (Translations == null) return "Subsistence allowance approval"; else return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_SUBSISTENCEALLOWANCEAPPROVAL_TEXTBLOCK_SUBSISTENCEALLOWANCEAPPRO"];
            }
        }
        /// <summary>
        /// Gets the IDS_SUBSISTENCEALLOWANCERATE_TEXTBLOCK_SUBSISTENCEALLOWANCERATES .
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCERATE_TEXTBLOCK_SUBSISTENCEALLOWANCERATES
        {
            // Unlike the other properties here, this key has no IDS_VIEWS prefix; the lookup still
            // uses the key exactly as written.
            get
            {
                // Default "Subsistence allowance rate setup" when no table is present, else the
                // entry under this prefix-less key.
                if (Translations == null) return "Subsistence allowance rate setup"; else return Translations["IDS_SUBSISTENCEALLOWANCERATE_TEXTBLOCK_SUBSISTENCEALLOWANCERATES"];
            }
        }
    }
}
