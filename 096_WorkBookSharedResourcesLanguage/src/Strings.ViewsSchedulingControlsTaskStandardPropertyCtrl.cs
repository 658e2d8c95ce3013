/*
 * Supplies display texts for expenditure, fetch-data, invoice, purchase-order, status, pipeline,
 * scheduling, setup and time-and-expense views as static read-only properties on the partial
 * Strings class. Every getter follows one pattern. While the shared static Strings.Translations is
 * null, it returns an English text fixed in the getter. Otherwise it indexes Translations with a
 * key spelled exactly like the property's own name. Nothing is cached in this part of the class,
 * and each read consults Translations afresh, so the only thing that matters is whether the table
 * is null at the moment a property is read.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Each property here is a computed getter, not a stored field. The same call can return
        /// the built-in text at one moment and a table value at the next, depending only on the
        /// state of Translations at that read.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBAUTOCOMPLETECOLUMN_TASK
        {
            get
            {
                // The null check is the only switch between the two sources. Traced example: with
                // Translations null this getter returns "Task". Once Translations is non-null it
                // returns the table's value for the key below, and "Task" is no longer reachable
                // from here.
                if (Strings.Translations == null)
                {
                    return "Task";
                }
                // The indexer key is a literal copy of the property name. Renaming the property
                // without renaming this literal and the matching table entry leaves the two out of
                // step, and the same rule holds for every getter in this file.
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBAUTOCOMPLETECOLUMN_TASK"];
            }
        }
        
        /// <summary>
        /// Plan, Phase and the Task column above each have their own key, so a table can word the
        /// three columns of the same dialog independently while the fallbacks stay fixed single
        /// words.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBTEXTCOLUMN_PLAN
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Plan";
                }
                // A loaded table is indexed for this key in every case. If it lacks the key, the
                // result is whatever the table's indexer does for a missing key, never the "Plan"
                // text above, because that text is tied only to the null case.
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBTEXTCOLUMN_PLAN"];
            }
        }
        
        /// <summary>
        /// Phase completes the trio of column texts for this dialog; like its neighbours it reads
        /// Translations twice per call, once for the null check and once for the lookup.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBTEXTCOLUMN_PHASE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Phase";
                }
                return Strings.Translations["IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBTEXTCOLUMN_PHASE"];
            }
        }
        
        /// <summary>
        /// The fallback is returned verbatim, spacing and capitalisation included. A table entry
        /// replaces it whole rather than being combined with it, so any change to the untranslated
        /// wording belongs in this literal.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_EXCLUDENONAPPROVEDENTRIES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Exclude non approved entries";
                }
                return Strings.Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_EXCLUDENONAPPROVEDENTRIES"];
            }
        }
        
        /// <summary>
        /// No formatting or placeholder substitution happens in these getters; the text comes back
        /// exactly as stored, so anything displayed alongside this label has to be added by the
        /// code that reads it.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_PARTINVOICETOBEELIMINATED
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Part invoice to be eliminated";
                }
                return Strings.Translations["IDS_VIEWS_INVOICE_NEWINVOICEFORM_TEXTBLOCK_PARTINVOICETOBEELIMINATED"];
            }
        }
        
        /// <summary>
        /// Add-row and remove-row are separate keys that share one prefix; changing one, in the
        /// fallback or in the table, leaves the other untouched.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_APPROVAL_BUTTON_ADDNEWROW
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Add new row";
                }
                return Strings.Translations["IDS_VIEWS_PURCHASEORDER_APPROVAL_BUTTON_ADDNEWROW"];
            }
        }
        
        public static string IDS_VIEWS_PURCHASEORDER_APPROVAL_BUTTON_REMOVESELECTEDROW
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Remove selected row";
                }
                return Strings.Translations["IDS_VIEWS_PURCHASEORDER_APPROVAL_BUTTON_REMOVESELECTEDROW"];
            }
        }
        
        /// <summary>
        /// The key is matched exactly as written, including its cut-off last segment, so a table
        /// entry must carry this truncated spelling rather than one rebuilt from the full fallback
        /// sentence.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDERMOVEJOBDLG_WBCHILDWINDOW_MOVECURRENTPURCHASEORDERT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Move current purchase order to another job";
                }
                return Strings.Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDERMOVEJOBDLG_WBCHILDWINDOW_MOVECURRENTPURCHASEORDERT"];
            }
        }
        
        /// <summary>
        /// The colon is part of the returned fallback text; nothing here appends punctuation, so a
        /// table entry has to include the colon itself if the label should keep it.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDERMOVEJOBDLG_TEXTBLOCK_JOB
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Job:";
                }
                return Strings.Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDERMOVEJOBDLG_TEXTBLOCK_JOB"];
            }
        }
        
        /// <summary>
        /// The key repeats the view name in its last segment; the table entry must use that full
        /// repeated spelling, not a shortened one.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_TEXTBLOCK_JOBSTATUSADMINISTRATION
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Job status administration;";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBSTATUSADMINISTRATION_TEXTBLOCK_JOBSTATUSADMINISTRATION"];
            }
        }
        
        /// <summary>
        /// Both pipeline Gantt texts share the same view-level prefix; the segments after it name
        /// the element type and the text, which is how similar-looking texts elsewhere stay
        /// separate entries.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECTGANTTVIEW12MONTH_TEXTBLOCK_PIPELINEGANTTVIEW
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Pipeline Gantt view";
                }
                return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECTGANTTVIEW12MONTH_TEXTBLOCK_PIPELINEGANTTVIEW"];
            }
        }
        
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECTGANTTVIEW12MONTH_CHECKBOX_SHOWCOLDCASES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Show cold cases";
                }
                return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECTGANTTVIEW12MONTH_CHECKBOX_SHOWCOLDCASES"];
            }
        }
        
        /// <summary>
        /// The value depends on when it is read: text read before the table exists is the fallback,
        /// and only a later read of this property yields the table value.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_CREATENEXTACTIVITY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Create next activity";
                }
                return Strings.Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_CREATENEXTACTIVITY"];
            }
        }
        
        /// <summary>
        /// The task-list control keys from here on share one prefix, but each is an independent
        /// lookup with no state shared besides Translations.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_CHOOSETASKLISTVIEW
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Choose Task list view";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_CHOOSETASKLISTVIEW"];
            }
        }
        
        /// <summary>
        /// Grouping and view choice are different keys even though both fallbacks begin with
        /// "Choose", so a table can phrase them differently.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_CHOOSELISTGROUPING
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Choose list grouping";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_CHOOSELISTGROUPING"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_OPENTASKPROPERTIES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Open task properties";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_OPENTASKPROPERTIES"];
            }
        }
        
        /// <summary>
        /// Bottom, Right and Off are three sibling menu texts. As fallbacks they are single words,
        /// but a table value can be any length, since no length is checked here.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_MENUITEM_BOTTOM
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Bottom";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_MENUITEM_BOTTOM"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_MENUITEM_RIGHT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Right";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_MENUITEM_RIGHT"];
            }
        }
        
        /// <summary>
        /// "Off" is only a text; reading this property neither reads nor changes any setting.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_MENUITEM_OFF
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Off";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_MENUITEM_OFF"];
            }
        }
        
        /// <summary>
        /// Pin and done are separate action texts; reading either has no side effect beyond the
        /// lookup.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_PINTASK
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Pin task";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_PINTASK"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_SETTASKASDONE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Set task as done";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_SETTASKASDONE"];
            }
        }
        
        /// <summary>
        /// The slash in the fallback is literal display text; no code here splits or interprets it.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_OPENHIDEFILTERS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Open/hide filters";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_BUTTON_OPENHIDEFILTERS"];
            }
        }
        
        /// <summary>
        /// Keys in this group carry the TESTTASKCENTER segment as written; the table must use the
        /// same segment for these lookups to resolve to its entries.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_TASKLIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Task list";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_TASKLIST"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_WEEKLYLIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Weekly list";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_WEEKLYLIST"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_MONTHLYLIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Monthly list";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_MONTHLYLIST"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_GANTTVIEWS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Gantt views";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_GANTTVIEWS"];
            }
        }
        
        /// <summary>
        /// The list headings in this group are independent entries; their order in this file has no
        /// effect on lookup or display.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_JOBLIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Job list";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_JOBLIST"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_ABSENCELIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Absence list";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_ABSENCELIST"];
            }
        }
        
        /// <summary>
        /// "Editor" is capitalised in the fallback unlike most neighbours; the text is returned as
        /// written, with no case normalisation.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_TASKEDITOR
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Task Editor";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_TESTTASKCENTER_TEXTBLOCK_TASKEDITOR"];
            }
        }
        
        /// <summary>
        /// "Comments" is also returned by a tab-item getter further down under a different key, so
        /// the two can be translated differently, and changing one entry does not affect the other.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKCOMMENTCTRL_TEXTBLOCK_COMMENTS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Comments";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKCOMMENTCTRL_TEXTBLOCK_COMMENTS"];
            }
        }
        
        /// <summary>
        /// This fallback is returned as written whatever language the rest of the interface uses,
        /// because only the null check chooses it; editing this literal changes what is shown
        /// whenever no table is loaded.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKEDITCONTROL_TEXTBLOCK_RENTAGNING
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Rentagning";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKEDITCONTROL_TEXTBLOCK_RENTAGNING"];
            }
        }
        
        /// <summary>
        /// The fallback text does not echo the key's last segment. The lookup uses only the key, so
        /// a table keyed on the fallback wording would not be found.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKEDITCONTROL_TEXTBLOCK_VELBETRAANNONCE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Sample Magazine annonce";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKEDITCONTROL_TEXTBLOCK_VELBETRAANNONCE"];
            }
        }
        
        /// <summary>
        /// As in the entry above, ZENVADOR in the key and the fallback text are unrelated strings
        /// as far as this getter is concerned; only the key reaches the table.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKEDITCONTROL_TEXTBLOCK_ZENVADOR
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Sample Fashion";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKEDITCONTROL_TEXTBLOCK_ZENVADOR"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKLISTFILTERCTRL_TEXTBLOCK_FILTER
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Filter";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKLISTFILTERCTRL_TEXTBLOCK_FILTER"];
            }
        }
        
        /// <summary>
        /// "Resources" here and on the tab-item key further down are separate entries; identical
        /// fallbacks do not make them share a table value.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_TEXTBLOCK_RESOURCES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Resources";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_TEXTBLOCK_RESOURCES"];
            }
        }
        
        /// <summary>
        /// The resource-grid column keys from here on differ in their element-type segment, which
        /// is part of the exact match and must be copied verbatim into the table.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_WBTEXTCOLUMN_RESOURCE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Resource";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_WBTEXTCOLUMN_RESOURCE"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_WBBUTTONCHECKBOXCOLUMN_MANUALPLANNING
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Manual planning";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_WBBUTTONCHECKBOXCOLUMN_MANUALPLANNING"];
            }
        }
        
        /// <summary>
        /// "Date" is only a header text; no date value is parsed or formatted by this getter.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_WBDATEPICKERCOLUMN_DATE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Date";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_WBDATEPICKERCOLUMN_DATE"];
            }
        }
        
        /// <summary>
        /// Nothing numeric happens here despite the column type named in the key; the getter yields
        /// only the header text.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_WBDECIMALCOLUMN_MAXBOOKING
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Max booking";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKRESOURCECTRL_WBDECIMALCOLUMN_MAXBOOKING"];
            }
        }
        
        /// <summary>
        /// The comma belongs to one returned string; the getter does not split it into parts.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_TASKPROPERTIESREADONLY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Task properties, Read only";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_TASKPROPERTIESREADONLY"];
            }
        }
        
        /// <summary>
        /// The tab-item texts that follow share one control prefix. Adding a tab label means adding
        /// a property, its key literal and a table entry together, since none is derived from
        /// another.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_RESOURCES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Resources";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_RESOURCES"];
            }
        }
        
        /// <summary>
        /// "Tags" is also the fallback for the tag control's heading below, under a different key;
        /// the two are looked up separately.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_TAGS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Tags";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_TAGS"];
            }
        }
        
        /// <summary>
        /// This tab key ends in COMMENTS like the comment control's heading key above, but the
        /// prefixes differ, so the table holds two distinct entries.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_COMMENTS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Comments";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_COMMENTS"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_BRIEFINGS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Briefings";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_BRIEFINGS"];
            }
        }
        
        /// <summary>
        /// Documents and Log tab texts follow the same pattern; an empty string stored in the table
        /// would be returned as is, since only null on the whole table triggers the fallback.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_DOCUMENTS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Documents";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_DOCUMENTS"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_LOG
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Log";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKSTANDARDPROPERTYCTRL_TABITEM_LOG"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKTAGCTRL_TEXTBLOCK_TAGS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Tags";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKTAGCTRL_TEXTBLOCK_TAGS"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKTAGCTRL_BUTTON_ADDTAG
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Add tag";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKTAGCTRL_BUTTON_ADDTAG"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKTAGCTRL_BUTTON_REMOVESELECTEDTAG
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Remove selected tag";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKTAGCTRL_BUTTON_REMOVESELECTEDTAG"];
            }
        }
        
        /// <summary>
        /// The singular "Tag" column text has its own key and is independent of the plural "Tags"
        /// headings.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKTAGCTRL_WBTEXTCOLUMN_TAG
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Tag";
                }
                return Strings.Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKTAGCTRL_WBTEXTCOLUMN_TAG"];
            }
        }
        
        /// <summary>
        /// Group Id and Group name are separate column keys; their fallbacks differ in
        /// capitalisation, and each is returned unchanged.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_GROUPID
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Group Id";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_GROUPID"];
            }
        }
        
        /// <summary>
        /// Like every key here, this one is case-sensitive only as far as the table's own key
        /// comparison is; the literal is written in upper case throughout.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_GROUPNAME
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Group name";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_GROUPNAME"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_WBDATEPICKERCOLUMN_CASHEDDATE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Cashed date";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_WBDATEPICKERCOLUMN_CASHEDDATE"];
            }
        }
        
        /// <summary>
        /// Valid and invalid license texts are two separate properties; this code does not decide
        /// which applies, it only returns whichever property is read.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEMANAGEMENT
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "License Management";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEMANAGEMENT"];
            }
        }
        
        /// <summary>
        /// Only the label is supplied here; any expiry date shown with it comes from the code that
        /// reads this property.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEEXPIRYDATE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "License Expiry Date";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEEXPIRYDATE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEVALID
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "License Valid";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEVALID"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEINVALID
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "License Invalid";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEINVALID"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_SUBSCRIPTIONKEY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Subscription key";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_SUBSCRIPTIONKEY"];
            }
        }
        
        /// <summary>
        /// The key spells ADVANCEUSERS while the fallback says "Advanced users". Lookups use the
        /// key spelling, so the table entry must be named with it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_ADVANCEUSERS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Advanced users";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_ADVANCEUSERS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_BASICUSERS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Basic users";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_BASICUSERS"];
            }
        }
        
        /// <summary>
        /// The heading and the two column texts after it belong to one view but are looked up
        /// independently, so a table may supply some and leave others to its own missing-key
        /// behaviour.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEKEYVALUES
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "License key values";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEKEYVALUES"];
            }
        }
        
        /// <summary>
        /// "Key" here is display text; its lookup key is the long literal below, not the word
        /// itself.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_WBTEXTCOLUMN_KEY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Key";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_WBTEXTCOLUMN_KEY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_WBTEXTCOLUMN_VALUE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Value";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_WBTEXTCOLUMN_VALUE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEKEYRENEWAL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "License key renewal";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_TEXTBLOCK_LICENSEKEYRENEWAL"];
            }
        }
        
        /// <summary>
        /// Reading this property only returns text; it does not start any renewal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_FORCEAUTOMATICRENEWAL
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Force automatic renewal";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_FORCEAUTOMATICRENEWAL"];
            }
        }
        
        /// <summary>
        /// The key keeps the MANUEL spelling while the fallback reads "manual". The table must use
        /// the key spelling, and correcting it in this literal alone would break the match.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_CREATENEWMANUELLICENSEREQ
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Create new manual license request";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_CREATENEWMANUELLICENSEREQ"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_SAVELICENSEKEYFROMBELOW
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Save license key from below";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_BUTTON_SAVELICENSEKEYFROMBELOW"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_WBCHILDWINDOW_MANUELLICENSEREQUEST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Manual license request";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_WBCHILDWINDOW_MANUELLICENSEREQUEST"];
            }
        }
        
        /// <summary>
        /// As with the truncated purchase-order key, this one ends mid-word and must be stored in
        /// the table exactly so.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_TEXTBLOCK_THISISYOURMANUELLICENSERE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "This is your manual license request, on the website below you can exchange it for a license key";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_TEXTBLOCK_THISISYOURMANUELLICENSERE"];
            }
        }
        
        /// <summary>
        /// When a table is loaded, its value for this key is returned instead of the built-in one,
        /// so the table decides what this element receives even though the key spells out a
        /// particular value.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_HYPERLINKBUTTON_HTTPLICENSEWORKBOOKNET
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "http://license.vendor.example";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_HYPERLINKBUTTON_HTTPLICENSEWORKBOOKNET"];
            }
        }
        
        /// <summary>
        /// Copy and OK are generic words but keyed to this one window, so other windows' buttons do
        /// not share these entries.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_BUTTON_COPY
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Copy";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_BUTTON_COPY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_BUTTON_OK
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "OK";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_LICENSE_MANUELLICENSEREQUESTRESULTWINDOW_BUTTON_OK"];
            }
        }
        
        /// <summary>
        /// "Block" is display text only; reading it changes no price list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_BLOCKSELECTEDPRICELIST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Block selected price list";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_BLOCKSELECTEDPRICELIST"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBAUTOCOMPLETECOLUMN_PURCHASEORDERREFERENCE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Purchase order reference";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBAUTOCOMPLETECOLUMN_PURCHASEORDERREFERENCE"];
            }
        }
        
        /// <summary>
        /// The absence-list texts below mix tab, button and column element types; each has its own
        /// key and none depends on another.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TABITEM_ABSENCEREQUESTS
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Absence requests";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_TABITEM_ABSENCEREQUESTS"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_BUTTON_CREATEABSENCEREQUEST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Create absence request";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_BUTTON_CREATEABSENCEREQUEST"];
            }
        }
        
        /// <summary>
        /// Create and delete are opposite actions but independent texts; nothing here pairs them or
        /// keeps their wording consistent.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_BUTTON_DELETEABSENCEREQUEST
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Delete absence request";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_BUTTON_DELETEABSENCEREQUEST"];
            }
        }
        
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_ABSENCETYPE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Absence type";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_ABSENCETYPE"];
            }
        }
        
        /// <summary>
        /// New texts are added in the same shape: a getter with a fallback literal and a key
        /// literal equal to the property name, plus a matching entry in any table that is loaded.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_STARTDATE
        {
            get
            {
                if (Strings.Translations == null)
                {
                    return "Start date";
                }
                return Strings.Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_STARTDATE"];
            }
        }
    }
}
