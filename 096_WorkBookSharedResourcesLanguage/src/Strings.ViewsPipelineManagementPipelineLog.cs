/*
 * Supplies the display texts for the pipeline log screen, the pipeline overview screen and the
 * lead time analysis report, together with their filter sidebars, as read-only static string
 * properties. Each getter reads the static Translations member at the moment it is called. While
 * that member is null, the getter returns the English text written inline. Otherwise it indexes
 * Translations with a key literal that, in every property here, matches the property's own name.
 * Nothing is cached, so assigning or replacing Translations changes what every later read returns.
 * Callers need no particular call order.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        #region Resources

        /// <summary>
        /// Every property below follows this shape, so a new text is added by copying one property
        /// and changing both its name and its key literal. The getter never uses the property name
        /// at run time. Only the quoted key reaches Translations, so renaming the property alone
        /// leaves the looked-up entry unchanged.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_BUTTON_OPENFILTERSIDEBAR
        {
            // The null check comes first so the indexer is never called on a missing Translations.
            // For example, with Translations null this returns "Open filter sidebar". Once
            // Translations is set, it returns whatever Translations yields for the quoted key, and
            // the inline English text is no longer used.
            get { return Translations == null ? @"Open filter sidebar" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_BUTTON_OPENFILTERSIDEBAR"]; }
        }

        /// <summary>
        /// Column headings for the pipeline log grid begin here. The two template-column keys are
        /// grouped apart from the plain text-column keys, and that grouping is part of each key
        /// string.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEMPLATECOLUMN_BUDGETTITLE
        {
            get { return Translations == null ? @"Budget title" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEMPLATECOLUMN_BUDGETTITLE"]; }
        }

        /// <summary>
        /// The fallback matches the one on the text-column property further down, but the keys
        /// differ in their TEMPLATECOLUMN and TEXTCOLUMN parts. The two headings are therefore
        /// looked up separately and can be translated differently.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEMPLATECOLUMN_PIPELINETITLE
        {
            get { return Translations == null ? @"Pipeline title" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEMPLATECOLUMN_PIPELINETITLE"]; }
        }

        /// <summary>
        /// From here on, the pipeline log's plain text-column headings run in alphabetical key
        /// order, not in the order the grid may show them. A new heading can be inserted at its
        /// sorted place without affecting any other lookup.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_ADDRESS
        {
            get { return Translations == null ? @"Address" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_ADDRESS"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_BUSINESS
        {
            get { return Translations == null ? @"Business" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_BUSINESS"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_CITY
        {
            get { return Translations == null ? @"City" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_CITY"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_COMPANY
        {
            get { return Translations == null ? @"Company" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_COMPANY"]; }
        }

        /// <summary>
        /// Each heading is resolved independently on every read. A grid that reads its headings
        /// once shows the texts current at that moment and keeps them even if Translations changes
        /// later.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_LASTCHANGEDDATE
        {
            get { return Translations == null ? @"Last changed date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_LASTCHANGEDDATE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_MONTHALLOCATION
        {
            get { return Translations == null ? @"Month allocation" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_MONTHALLOCATION"]; }
        }

        /// <summary>
        /// This heading and the old-value heading below form a before and after pair for a logged
        /// change. Each is looked up under its own key, so translating one does not translate the
        /// other.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_NEWVALUE
        {
            get { return Translations == null ? @"New value" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_NEWVALUE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_OLDVALUE
        {
            get { return Translations == null ? @"Old value" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_OLDVALUE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PHONE
        {
            get { return Translations == null ? @"Phone" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PHONE"]; }
        }

        /// <summary>
        /// Shares the "Pipeline title" fallback with the template-column property above. With
        /// Translations null, both columns show identical text, while each keeps its own key once
        /// translations are loaded.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PIPELINETITLE
        {
            get { return Translations == null ? @"Pipeline title" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PIPELINETITLE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PROBABILITY
        {
            get { return Translations == null ? @"Probability" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PROBABILITY"]; }
        }

        /// <summary>
        /// This month-value heading and the profit amount value heading below differ only by MONTH
        /// in the key. A typo in either literal would therefore look up the other heading's
        /// neighbour rather than its own entry.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PROFITAMOUNTMONTHVALUE
        {
            get { return Translations == null ? @"Profit amount month value" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PROFITAMOUNTMONTHVALUE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PROFITAMOUNTVALUE
        {
            get { return Translations == null ? @"Profit amount value" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_PROFITAMOUNTVALUE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_RATING
        {
            get { return Translations == null ? @"Rating" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_RATING"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_RESOURCETYPE
        {
            get { return Translations == null ? @"Resource type" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_RESOURCETYPE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_STARTDATE
        {
            get { return Translations == null ? @"Start date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_STARTDATE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_STATUSCOMMENT
        {
            get { return Translations == null ? @"Status comment" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_STATUSCOMMENT"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_UPDATEDBY
        {
            get { return Translations == null ? @"Updated by" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_UPDATEDBY"]; }
        }

        /// <summary>
        /// Headings in this part of the block are read the same way as the rest. The getter returns
        /// the fallback literal exactly as written, character for character, whenever Translations
        /// is null.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_UPDATEDITEM
        {
            get { return Translations == null ? @"Updated item " : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_UPDATEDITEM"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_WEBSITE
        {
            get { return Translations == null ? @"Website" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_DATAGRIDTEXTCOLUMN_WEBSITE"]; }
        }

        /// <summary>
        /// Title text for the pipeline log screen itself, kept beside the grid headings because it
        /// shares the PIPELINELOG_PIPELINELOG key prefix.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_TEXTBLOCK_PIPELINELOG
        {
            get { return Translations == null ? @"Pipeline log" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOG_TEXTBLOCK_PIPELINELOG"]; }
        }

        /// <summary>
        /// Texts for the pipeline log filter sidebar start here, under the PIPELINELOGFILTERSIDEBAR
        /// prefix. This clear-filter label has a same-text twin for the overview sidebar further
        /// down, and each uses its own key.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_BUTTON_CLEARFILTER
        {
            get { return Translations == null ? @"Clear filter" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_BUTTON_CLEARFILTER"]; }
        }

        /// <summary>
        /// The four radio-button keys here name accounts, while their fallbacks say prospects. The
        /// key literal is what Translations receives, and the fallback is only what appears when
        /// Translations is null. This key is used exactly as it stands.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_RADIOBUTTON_SHOWACCOUNTSWITHALLLOGDAT
        {
            get { return Translations == null ? @"Show prospects with all log data" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_RADIOBUTTON_SHOWACCOUNTSWITHALLLOGDAT"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_RADIOBUTTON_SHOWACCOUNTSWITHCHANGES
        {
            get { return Translations == null ? @"Show prospects with changes" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_RADIOBUTTON_SHOWACCOUNTSWITHCHANGES"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_RADIOBUTTON_SHOWACCOUNTSWITHNOCHANGES
        {
            get { return Translations == null ? @"Show prospects with no changes" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_RADIOBUTTON_SHOWACCOUNTSWITHNOCHANGES"]; }
        }

        /// <summary>
        /// This key is used exactly as written as well. Any translation entry meant for this option
        /// must carry the identical string, because the getter does no prefix or partial matching
        /// of its own.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_RADIOBUTTON_SHOWACCOUNTSWITHNOPIPELIN
        {
            get { return Translations == null ? @"Show prospects with no pipeline" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_RADIOBUTTON_SHOWACCOUNTSWITHNOPIPELIN"]; }
        }

        /// <summary>
        /// Sidebar labels ending in a colon, such as "Resource:" and "To:", carry that colon inside
        /// the text. A translation supplied through Translations replaces the whole string, colon
        /// included.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_TEXTBLOCK_RESOURCE
        {
            get { return Translations == null ? @"Resource:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_TEXTBLOCK_RESOURCE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_TEXTBLOCK_TO
        {
            get { return Translations == null ? @"To:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_TEXTBLOCK_TO"]; }
        }

        /// <summary>
        /// Has the same fallback as the pipeline log grid's updated-by heading but sits under the
        /// sidebar key prefix, so the sidebar label and the grid heading are translated separately.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_TEXTBLOCK_UPDATEDBY
        {
            get { return Translations == null ? @"Updated by" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_TEXTBLOCK_UPDATEDBY"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_TEXTBLOCK_UPDATEDCOLUMN
        {
            get { return Translations == null ? @"Updated column" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINELOG_PIPELINELOGFILTERSIDEBAR_TEXTBLOCK_UPDATEDCOLUMN"]; }
        }

        /// <summary>
        /// Texts for the pipeline overview screen begin here. These keys omit the doubled
        /// PIPELINELOG segment the log keys carry, so the two screens never share an entry even
        /// where their English texts match.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_BUTTON_OPENFILTERSIDEBAR
        {
            get { return Translations == null ? @"Open filter sidebar" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_BUTTON_OPENFILTERSIDEBAR"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_COMPANY
        {
            get { return Translations == null ? @"Company" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_COMPANY"]; }
        }

        /// <summary>
        /// The overview's month allocation, probability and profit headings are template columns.
        /// The log screen uses text-column keys for the same English texts, so each screen's
        /// headings resolve independently.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_MONTHALLOCATION
        {
            get { return Translations == null ? @"Month allocation" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_MONTHALLOCATION"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROBABILITY
        {
            get { return Translations == null ? @"Probability" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROBABILITY"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROCESSSTATUS
        {
            get { return Translations == null ? @"Process status" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROCESSSTATUS"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROFITAMOUNTMONTHVALUE
        {
            get { return Translations == null ? @"Profit amount month value" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROFITAMOUNTMONTHVALUE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROFITAMOUNTVALUE
        {
            get { return Translations == null ? @"Profit amount value" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_PROFITAMOUNTVALUE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_STAGE
        {
            get { return Translations == null ? @"Stage" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_STAGE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_STARTDATE
        {
            get { return Translations == null ? @"Start date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEMPLATECOLUMN_STARTDATE"]; }
        }

        /// <summary>
        /// This rating heading is the only overview heading here under a TEXTCOLUMN key. The rest
        /// of the overview headings here use TEMPLATECOLUMN, which matters when adding a matching
        /// translation entry.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEXTCOLUMN_RATING
        {
            get { return Translations == null ? @"Rating" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_DATAGRIDTEXTCOLUMN_RATING"]; }
        }

        /// <summary>
        /// The key ends in PIPELINEOVERVIEW, but the untranslated title reads "Pipeline list". A
        /// screen with no Translations loaded therefore shows "Pipeline list".
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_TEXTBLOCK_PIPELINEOVERVIEW
        {
            get { return Translations == null ? @"Pipeline list" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_TEXTBLOCK_PIPELINEOVERVIEW"]; }
        }

        /// <summary>
        /// Texts for the overview filter sidebar follow, including the active-pipeline checkbox and
        /// the rating, resource, status and range labels. Each one is resolved on every read, like
        /// the rest of this class.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_BUTTON_CLEARFILTER
        {
            get { return Translations == null ? @"Clear filter" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_BUTTON_CLEARFILTER"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_CHECKBOX_PIPELINEISACTIVE
        {
            get { return Translations == null ? @"Pipeline is active" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_CHECKBOX_PIPELINEISACTIVE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_RATING
        {
            get { return Translations == null ? @"Rating:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_RATING"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_RESOURCE
        {
            get { return Translations == null ? @"Resource:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_RESOURCE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_STATUS
        {
            get { return Translations == null ? @"Status:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_STATUS"]; }
        }

        /// <summary>
        /// Same "To:" fallback as the log sidebar's range label, under a different key, so the two
        /// sidebars can word their range labels differently once translated.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_TO
        {
            get { return Translations == null ? @"To:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_TO"]; }
        }

        /// <summary>
        /// Lead time analysis sidebar texts start here. These two template-column headings are the
        /// only sidebar entries shown for that report.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISFILTERSIDEBAR_DATAGRIDTEMPLATECOLUMN_ARGUMENT
        {
            get { return Translations == null ? @"Argument" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISFILTERSIDEBAR_DATAGRIDTEMPLATECOLUMN_ARGUMENT"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISFILTERSIDEBAR_DATAGRIDTEMPLATECOLUMN_COLUMN
        {
            get { return Translations == null ? @"Column" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISFILTERSIDEBAR_DATAGRIDTEMPLATECOLUMN_COLUMN"]; }
        }

        /// <summary>
        /// The report's begin-date headings come next as template columns, one for each stage named
        /// in the keys. The stage, start date and other headings follow them.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_LEADBEGINDATE
        {
            get { return Translations == null ? @"Lead begin date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_LEADBEGINDATE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_OPPORTUNITYBEGINDATE
        {
            get { return Translations == null ? @"Opportunity begin date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_OPPORTUNITYBEGINDATE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_PROJECTBEGINDATE
        {
            get { return Translations == null ? @"Project begin date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_PROJECTBEGINDATE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_SALEBEGINDATE
        {
            get { return Translations == null ? @"Sale begin date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_SALEBEGINDATE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_STAGE
        {
            get { return Translations == null ? @"Stage" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_STAGE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_STARTDATE
        {
            get { return Translations == null ? @"Start date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEMPLATECOLUMN_STARTDATE"]; }
        }

        /// <summary>
        /// Text-column headings for the report come in pairs, a stage name followed by its day
        /// count, such as Lead and Lead days. Opportunity and Sale follow the same pattern.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_LEAD
        {
            get { return Translations == null ? @"Lead" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_LEAD"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_LEADDAYS
        {
            get { return Translations == null ? @"Lead days" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_LEADDAYS"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_OPPORTUNITY
        {
            get { return Translations == null ? @"Opportunity" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_OPPORTUNITY"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_OPPORTUNITYDAYS
        {
            get { return Translations == null ? @"Opportunity days" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_OPPORTUNITYDAYS"]; }
        }

        /// <summary>
        /// The pipeline id and resources headings sit between the paired stage columns only because
        /// the keys are sorted alphabetically. The placement does not reflect the grid's column
        /// order.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_PIPELINEID
        {
            get { return Translations == null ? @"Pipeline Id" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_PIPELINEID"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_RESOURCES
        {
            get { return Translations == null ? @"Resources" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_RESOURCES"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_SALE
        {
            get { return Translations == null ? @"Sale" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_SALE"]; }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_SALEDAYS
        {
            get { return Translations == null ? @"Sale days" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_SALEDAYS"]; }
        }

        /// <summary>
        /// Last text in this block. Like every getter above, it falls back to its inline English
        /// text while Translations is null, and otherwise returns the entry stored under its own
        /// key.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_TOTALDAYS
        {
            get { return Translations == null ? @"Total days" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_LEADTIMEANALYSISREPORT_DATAGRIDTEXTCOLUMN_TOTALDAYS"]; }
        }

        #endregion
    }
}
