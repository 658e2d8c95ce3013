/*
 * Supplies user interface label text as static read-only string properties on the partial class
 * Strings. Each getter reads the shared Translations member when it is called. If Translations is
 * null, the getter returns a built-in English text. Otherwise it returns whatever Translations
 * yields for a key that is the property's own name written out in full. Nothing is cached here, so
 * assigning a new Translations changes every later read without any reset call. The properties do
 * not depend on one another and may be read in any order, and Translations is the only state they
 * share.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        // This class returns language specific strings to the
        // calling object.
        #region Language Specific Properties
        // These properties return a language specific string to the
        // calling object.
        #region Public Shared Strings
        // The following properties provide access to each language specific
        // string in the currently loaded translations.

        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_WBTABITEM_GANTTVIEW
        {
            // The null test runs on every read. A read made before Translations is assigned gets
            // the English text, and a read made afterwards gets the looked-up text, with no stored
            // copy in between.
            get
            {
                // Null is the only condition tested. A non-null Translations is indexed directly,
                // with no check that this key is present, so whatever the indexer does for an
                // absent key is what the caller receives.
                if (Translations == null)
                {
                    // This English text is returned only while Translations is null. It is not
                    // used as a default when Translations exists but lacks this key.
                    return "Gantt view";
                }
                else
                {
                    // The key is the property name verbatim, so reading this property looks up the
                    // identical string. Renaming the property without changing the literal, or the
                    // other way round, makes the two disagree.
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIMPLETASKLISTVIEW_WBTABITEM_GANTTVIEW"];
                }
            }
        }


        /// <summary>
        /// Has the same English fallback as the WBRESOURCEALLOCATIONTASK user progress property
        /// further down. The keys differ, so translation data can give the two columns different
        /// wording even though English shows them alike.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEMPLATECOLUMN_USERPROGRESS
        {
            get
            {
                if (Translations == null)
                {
                    // The fallback and the key are separate literals, so editing the English text
                    // leaves the lookup key untouched, and the reverse is also true.
                    return "User progress";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEMPLATECOLUMN_USERPROGRESS"];
                }
            }
        }


        /// <summary>
        /// The ticket view radio button texts (Assigned, Author, Responsible, All active tickets)
        /// are independent properties. Reading one neither loads nor changes the others.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_ASSIGNED
        {
            get
            {
                if (Translations == null)
                {
                    return "Assigned";
                }
                else
                {
                    // No prefix or suffix is added at lookup time, so the translation data must
                    // hold this full key exactly as spelled.
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_ASSIGNED"];
                }
            }
        }


        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_AUTHOR
        {
            get
            {
                if (Translations == null)
                {
                    return "Author";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_AUTHOR"];
                }
            }
        }


        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_RESPONSIBLE
        {
            get
            {
                if (Translations == null)
                {
                    // Returned as a plain literal. The getter applies no casing, trimming or
                    // formatting in either branch.
                    return "Responsible";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_RESPONSIBLE"];
                }
            }
        }


        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_ALLACTIVETICKETS
        {
            get
            {
                if (Translations == null)
                {
                    return "All active tickets";
                }
                else
                {
                    // A translated value is passed through exactly as the indexer returns it. Any
                    // casing or punctuation in the translation data reaches the caller unchanged.
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_ALLACTIVETICKETS"];
                }
            }
        }


        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_TEXTBLOCK_ASSIGNMETOTICKET
        {
            get
            {
                if (Translations == null)
                {
                    return "Assign me to ticket";
                }
                else
                {
                    // The same key string appears as the property name, which is the rule every
                    // getter here follows.
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_TEXTBLOCK_ASSIGNMETOTICKET"];
                }
            }
        }


        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_IMAGE_CLEARFILTERS
        {
            get
            {
                if (Translations == null)
                {
                    // The null branch always yields a non-null literal. The other branch passes
                    // the indexer's result on without a null check, so a caller cannot assume
                    // non-null from this code once Translations is set.
                    return "Clear filters";
                }
                else
                {
                    return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_IMAGE_CLEARFILTERS"];
                }
            }
        }


        /// <summary>
        /// This key starts with IDS_VIEWS_FETCHDATA. Keys are grouped by name only; the getter does
        /// nothing with the prefix beyond using the whole string.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_SUBTRACTCREDITNOTES
        {
            get
            {
                if (Translations == null)
                {
                    return "Subtract credit notes";
                }
                else
                {
                    return Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_SUBTRACTCREDITNOTES"];
                }
            }
        }


        /// <summary>
        /// The property and key both end in FINALI as written. The lookup needs that exact
        /// spelling, while the fallback is the full English phrase.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_NEWINVOICEFORM_CHECKBOX_SETTLECREDITNOTESONFINALI
        {
            get
            {
                if (Translations == null)
                {
                    return "Settle creditnotes on final invoice";
                }
                else
                {
                    return Translations["IDS_VIEWS_INVOICE_NEWINVOICEFORM_CHECKBOX_SETTLECREDITNOTESONFINALI"];
                }
            }
        }


        /// <summary>
        /// Not every key starts with IDS_VIEWS. This one starts with IDS_SCHEDULINGGANTTTAB, so no
        /// code may rely on a common prefix shared by all keys.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTAB_WBMENUITEM_OPENTASKCARD
        {
            get
            {
                if (Translations == null)
                {
                    return "Open task card";
                }
                else
                {
                    return Translations["IDS_SCHEDULINGGANTTTAB_WBMENUITEM_OPENTASKCARD"];
                }
            }
        }


        /// <summary>
        /// Like every property here, it has only a getter and no setter. The text can change only
        /// through Translations.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTAB_CHECKBOX_SHOWONLYMYTASKS
        {
            get
            {
                if (Translations == null)
                {
                    return "Show only my tasks";
                }
                else
                {
                    return Translations["IDS_SCHEDULINGGANTTTAB_CHECKBOX_SHOWONLYMYTASKS"];
                }
            }
        }


        /// <summary>
        /// A short key works the same as a long one. The key string is matched whole, with no
        /// parsing of its parts.
        /// </summary>
        public static string IDS_TASKSCHEDULINGDLG_TEXTBLOCK_HOURS
        {
            get
            {
                if (Translations == null)
                {
                    return "Hours";
                }
                else
                {
                    return Translations["IDS_TASKSCHEDULINGDLG_TEXTBLOCK_HOURS"];
                }
            }
        }


        public static string IDS_TASKSCHEDULINGDLG_TEXTBLOCK_START
        {
            get
            {
                if (Translations == null)
                {
                    // This fallback is one word with no punctuation. A translation may return text
                    // of any length, and the getter does not limit it.
                    return "Start";
                }
                else
                {
                    return Translations["IDS_TASKSCHEDULINGDLG_TEXTBLOCK_START"];
                }
            }
        }


        /// <summary>
        /// Starts the duplicate plan dialog group. Each entry in the group has its own key and
        /// fallback, and none of them reads another.
        /// </summary>
        public static string IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_WBCHILDWINDOW_DUPLICATEPLAN
        {
            get
            {
                if (Translations == null)
                {
                    return "Duplicate plan";
                }
                else
                {
                    return Translations["IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_WBCHILDWINDOW_DUPLICATEPLAN"];
                }
            }
        }


        public static string IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_TEXTBLOCK_TITELNEWPLAN
        {
            get
            {
                if (Translations == null)
                {
                    // The fallback includes a trailing colon, so the colon comes from the string
                    // itself. A translated value carries whatever punctuation its own entry has.
                    return "Titel new plan:";
                }
                else
                {
                    return Translations["IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_TEXTBLOCK_TITELNEWPLAN"];
                }
            }
        }


        public static string IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_TEXTBLOCK_SETNEWSTARTDATEBLANKASIS
        {
            get
            {
                if (Translations == null)
                {
                    // The parentheses and the equals sign are part of the literal. The getter does
                    // no formatting, so nothing is substituted into this text.
                    return "Set new start date (blank = asis)";
                }
                else
                {
                    return Translations["IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_TEXTBLOCK_SETNEWSTARTDATEBLANKASIS"];
                }
            }
        }


        /// <summary>
        /// Activate new plan and Deactivate current plan are separate keys with separate fallbacks.
        /// The strings themselves set up no link between the two checkboxes.
        /// </summary>
        public static string IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_CHECKBOX_ACTIVATENEWPLAN
        {
            get
            {
                if (Translations == null)
                {
                    return "Activate new plan";
                }
                else
                {
                    return Translations["IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_CHECKBOX_ACTIVATENEWPLAN"];
                }
            }
        }


        public static string IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_CHECKBOX_DEACTIVATECURRENTPLAN
        {
            get
            {
                if (Translations == null)
                {
                    return "Deactivate current plan";
                }
                else
                {
                    return Translations["IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_CHECKBOX_DEACTIVATECURRENTPLAN"];
                }
            }
        }


        /// <summary>
        /// Copy task resources and the copy resource hours entry after it are looked up
        /// independently. Changing one translation does not affect the other.
        /// </summary>
        public static string IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_CHECKBOX_COPYTASKRESOURCES
        {
            get
            {
                if (Translations == null)
                {
                    return "Copy task resources";
                }
                else
                {
                    return Translations["IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_CHECKBOX_COPYTASKRESOURCES"];
                }
            }
        }


        /// <summary>
        /// The key ends in ALLOCATI as written, and the lookup must use that exact ending.
        /// </summary>
        public static string IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_CHECKBOX_COPYRESOURCEHOURSALLOCATI
        {
            get
            {
                if (Translations == null)
                {
                    return "Copy resource hours allocation";
                }
                else
                {
                    return Translations["IDS_TASKSCHEDULINGSETUPDUPLICATEPLANDLG_CHECKBOX_COPYRESOURCEHOURSALLOCATI"];
                }
            }
        }


        /// <summary>
        /// Has the same English fallback as the simple task view user progress column earlier.
        /// Under a translation the two may read differently, because their keys differ.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBTEMPLATECOLUMN_USERPROGRESS
        {
            get
            {
                if (Translations == null)
                {
                    return "User progress";
                }
                else
                {
                    return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBTEMPLATECOLUMN_USERPROGRESS"];
                }
            }
        }


        /// <summary>
        /// Add to calendar appears again for the activities tab checkbox column under another key.
        /// Each is translated on its own.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_CHECKBOX_ADDTOCALENDAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Add to calendar";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_CHECKBOX_ADDTOCALENDAR"];
                }
            }
        }


        /// <summary>
        /// Start time and End time are a pair of labels only. The getter carries no time values and
        /// no ordering between them.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBTIMEPICKERCOLUMN_STARTTIME
        {
            get
            {
                if (Translations == null)
                {
                    return "Start time";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBTIMEPICKERCOLUMN_STARTTIME"];
                }
            }
        }


        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBTIMEPICKERCOLUMN_ENDTIME
        {
            get
            {
                if (Translations == null)
                {
                    return "End time";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBTIMEPICKERCOLUMN_ENDTIME"];
                }
            }
        }


        /// <summary>
        /// Has the same fallback as the create new activity dialog checkbox, but a different key,
        /// so the two texts can diverge once translations load.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBCHECKBOXCOLUMN_ADDTOCALENDAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Add to calendar";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVITY_ACTIVITIESTAB_WBCHECKBOXCOLUMN_ADDTOCALENDAR"];
                }
            }
        }


        /// <summary>
        /// The key repeats PROSPECTACCOUNTS twice, and the lookup uses it exactly that way.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_WBDATEPICKERCOLUMN_CREATEDDATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Created date";
                }
                else
                {
                    return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_WBDATEPICKERCOLUMN_CREATEDDATE"];
                }
            }
        }


        /// <summary>
        /// Profile search is also the fallback for the resource profile tab button further down.
        /// The two are separate keys, so the menu item and the button can be translated
        /// differently.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_PROFILESEARCH
        {
            get
            {
                if (Translations == null)
                {
                    return "Profile search";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_PROFILESEARCH"];
                }
            }
        }


        /// <summary>
        /// This code sets no length limit on keys, and this long name is used whole as the lookup
        /// string.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_FLOATABLEWINDOW_RESOURCEPROFILESEARCH
        {
            get
            {
                if (Translations == null)
                {
                    return "Resource profile search";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_FLOATABLEWINDOW_RESOURCEPROFILESEARCH"];
                }
            }
        }


        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_TEXTBLOCK_METHOD
        {
            get
            {
                if (Translations == null)
                {
                    // The fallback ends with a colon, so the text already includes its separator
                    // when the English default is used.
                    return "Method:";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_TEXTBLOCK_METHOD"];
                }
            }
        }


        /// <summary>
        /// Union and One of the criteria must match are separate entries, as are Intersection and
        /// All criteria must match. Each is looked up on its own, so pairing them on screen is up
        /// to the caller.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_RADIOBUTTON_UNION
        {
            get
            {
                if (Translations == null)
                {
                    return "Union";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_RADIOBUTTON_UNION"];
                }
            }
        }


        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_RADIOBUTTON_ONEOFTHECRITERIAMUSTMATCH
        {
            get
            {
                if (Translations == null)
                {
                    // Returned unchanged when no translations are loaded. The getter does not
                    // combine it with the Union text.
                    return "One of the criteria must match";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_RADIOBUTTON_ONEOFTHECRITERIAMUSTMATCH"];
                }
            }
        }


        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_RADIOBUTTON_INTERSECTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Intersection";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_RADIOBUTTON_INTERSECTION"];
                }
            }
        }


        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_RADIOBUTTON_ALLCRITERIAMUSTMATCH
        {
            get
            {
                if (Translations == null)
                {
                    // The matching rule that this text describes is not applied here. The getter
                    // only returns the label.
                    return "All criteria must match";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_RADIOBUTTON_ALLCRITERIAMUSTMATCH"];
                }
            }
        }


        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_CHECKBOX_INCLUDENONACTIVERESOURCES
        {
            get
            {
                if (Translations == null)
                {
                    // The fallback writes non active as two words. The lookup key is independent
                    // of that wording.
                    return "Include non active resources";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_CHECKBOX_INCLUDENONACTIVERESOURCES"];
                }
            }
        }


        /// <summary>
        /// The autocomplete column labels that follow (Resource type, Profile type, Subject,
        /// Operator) each use a full per-column key, with no shared base key.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBAUTOCOMPLETECOLUMN_RESOURCETYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Resource type";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBAUTOCOMPLETECOLUMN_RESOURCETYPE"];
                }
            }
        }


        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBAUTOCOMPLETECOLUMN_PROFILETYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Profile type";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBAUTOCOMPLETECOLUMN_PROFILETYPE"];
                }
            }
        }


        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBAUTOCOMPLETECOLUMN_SUBJECT
        {
            get
            {
                if (Translations == null)
                {
                    return "Subject";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBAUTOCOMPLETECOLUMN_SUBJECT"];
                }
            }
        }


        /// <summary>
        /// Profile text and Profile value differ only in their last key segment, so a slip in that
        /// segment would fetch the other label's translation.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBTEXTCOLUMN_PROFILETEXT
        {
            get
            {
                if (Translations == null)
                {
                    return "Profile text";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBTEXTCOLUMN_PROFILETEXT"];
                }
            }
        }


        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBTEXTCOLUMN_PROFILEVALUE
        {
            get
            {
                if (Translations == null)
                {
                    return "Profile value";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBTEXTCOLUMN_PROFILEVALUE"];
                }
            }
        }


        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBAUTOCOMPLETECOLUMN_OPERATOR
        {
            get
            {
                if (Translations == null)
                {
                    return "Operator";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCEPROFILESEARCHFILTERDLG_WBAUTOCOMPLETECOLUMN_OPERATOR"];
                }
            }
        }


        /// <summary>
        /// Has the same fallback as the resource context menu profile search item. The keys differ,
        /// so each can be translated separately.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCEPROFILE_BUTTON_PROFILESEARCH
        {
            get
            {
                if (Translations == null)
                {
                    return "Profile search";
                }
                else
                {
                    return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCEPROFILE_BUTTON_PROFILESEARCH"];
                }
            }
        }


        /// <summary>
        /// The key spells "SELVOVO" with a double S, unlike the RESOURCEBOOK3 keys above.
        /// Lookups need the double-S form exactly as written.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_TABITEM_BASIC
        {
            // Uses the same null-then-lookup pattern as the getters above. Only the key literal
            // sets this property apart.
            get
            {
                if (Translations == null)
                {
                    return "Basic";
                }
                else
                {
                    // The key and the property name are identical here too, so the lookup string
                    // must keep exactly the letters shown.
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_TABITEM_BASIC"];
                }
            }
        }


        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_TABITEM_JOBDEFAULTSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    // Job default settings is also the fallback of a customer settings text block
                    // near the end, under a different key.
                    return "Job default settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_TABITEM_JOBDEFAULTSETTINGS"];
                }
            }
        }


        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_TABITEM_MORE
        {
            get
            {
                if (Translations == null)
                {
                    return "More";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_TABITEM_MORE"];
                }
            }
        }


        /// <summary>
        /// The fallback describes two actions in one label. The getter returns it as one string and
        /// does not split it.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_BUTTON_CREATEANDOPENSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Create and open settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_BUTTON_CREATEANDOPENSETTINGS"];
                }
            }
        }


        /// <summary>
        /// The fallback contains the literal characters #*# before the word settings. This getter
        /// returns them untouched, so any replacement of those characters has to happen in the
        /// caller.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERSETTINGSWITHTABSDLG_WBCHILDWINDOW_SETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "#*# settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERSETTINGSWITHTABSDLG_WBCHILDWINDOW_SETTINGS"];
                }
            }
        }


        /// <summary>
        /// This key belongs to the scheduling matrix booking group, and its lookup follows the same
        /// whole-name rule.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_IMAGE_TICKETTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Ticket type";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_IMAGE_TICKETTYPE"];
                }
            }
        }


        /// <summary>
        /// Hours allocated and Hours used are labels only. No hour figures pass through these
        /// getters.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_GANTTTABLETEMPLATECOLUMN_HOURSALLOCATED
        {
            get
            {
                if (Translations == null)
                {
                    return "Hours allocated";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_GANTTTABLETEMPLATECOLUMN_HOURSALLOCATED"];
                }
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_GANTTTABLETEMPLATECOLUMN_HOURSUSED
        {
            get
            {
                if (Translations == null)
                {
                    return "Hours used";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_GANTTTABLETEMPLATECOLUMN_HOURSUSED"];
                }
            }
        }


        /// <summary>
        /// From and To are separate single-word keys. A translation must supply both for the pair
        /// to read consistently, because a missing To would not fall back to English while
        /// Translations is set.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_TEXTBLOCK_FROM
        {
            get
            {
                if (Translations == null)
                {
                    return "From";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_TEXTBLOCK_FROM"];
                }
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_TEXTBLOCK_TO
        {
            get
            {
                if (Translations == null)
                {
                    return "To";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_TEXTBLOCK_TO"];
                }
            }
        }


        /// <summary>
        /// Create a new task and Create a new ticket differ only in the last word of their keys.
        /// Each is looked up separately.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_MENUITEM_CREATEANEWTASK
        {
            get
            {
                if (Translations == null)
                {
                    return "Create a new task";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_MENUITEM_CREATEANEWTASK"];
                }
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_MENUITEM_CREATEANEWTICKET
        {
            get
            {
                if (Translations == null)
                {
                    return "Create a new ticket";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_MENUITEM_CREATEANEWTICKET"];
                }
            }
        }


        /// <summary>
        /// The fallback text names a status change, but the getter only returns text. It changes no
        /// task state.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_MENUITEM_SETTASKSTATUSASDONE
        {
            get
            {
                if (Translations == null)
                {
                    return "Set task status as done";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_MENUITEM_SETTASKSTATUSASDONE"];
                }
            }
        }


        /// <summary>
        /// The show task card, show briefing and show conversation menu item texts follow. Each
        /// reads Translations afresh on every call.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_SHOWTASKCARD
        {
            get
            {
                if (Translations == null)
                {
                    return "Show task card";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_SHOWTASKCARD"];
                }
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_SHOWBRIEFING
        {
            get
            {
                if (Translations == null)
                {
                    return "Show briefing";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_SHOWBRIEFING"];
                }
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_SHOWCONVERSATION
        {
            get
            {
                if (Translations == null)
                {
                    return "Show conversation";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_WBMENUITEM_SHOWCONVERSATION"];
                }
            }
        }


        /// <summary>
        /// Because nothing is cached, a reread after the language changes returns the new
        /// translation without any notification from this code.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_CHECKBOX_HIDEWEEKEND
        {
            get
            {
                if (Translations == null)
                {
                    return "Hide weekend";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_CHECKBOX_HIDEWEEKEND"];
                }
            }
        }


        /// <summary>
        /// Save view and Load view are independent keys, so they can be translated at different
        /// times without affecting each other.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BUTTON_SAVEVIEW
        {
            get
            {
                if (Translations == null)
                {
                    return "Save view";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BUTTON_SAVEVIEW"];
                }
            }
        }


        public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BUTTON_LOADVIEW
        {
            get
            {
                if (Translations == null)
                {
                    return "Load view";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BUTTON_LOADVIEW"];
                }
            }
        }


        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_ASSIGNEDTO
        {
            get
            {
                if (Translations == null)
                {
                    // The fallback ends with a colon, like the other label-style texts in this
                    // file.
                    return "Assigned to:";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_ASSIGNEDTO"];
                }
            }
        }


        /// <summary>
        /// The key ends in ACCES as written, and the lookup needs that exact ending, while the
        /// fallback spells out the full phrase.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_EMPLOYEECROSSCOMPANYACCESSPAGE_TEXTBLOCK_EMPLOYEECROSSCOMPANYACCES
        {
            get
            {
                if (Translations == null)
                {
                    return "Employee cross company access";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_EMPLOYEECROSSCOMPANYACCESSPAGE_TEXTBLOCK_EMPLOYEECROSSCOMPANYACCES"];
                }
            }
        }


        /// <summary>
        /// Returns only the column header. The offset value itself is not read or checked here.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBDECIMALCOLUMN_TIMEZONEOFFSET
        {
            get
            {
                if (Translations == null)
                {
                    return "Time zone offset";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBDECIMALCOLUMN_TIMEZONEOFFSET"];
                }
            }
        }


        /// <summary>
        /// The key includes the column type segment WBBUTTONCHECKBOXCOLUMN, so the same label on
        /// another column type would need a different key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBBUTTONCHECKBOXCOLUMN_ADDABSENCE
        {
            get
            {
                if (Translations == null)
                {
                    return "Add absence";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CALENDARSYNCSETUP_CALENDARSYNCSETUP_WBBUTTONCHECKBOXCOLUMN_ADDABSENCE"];
                }
            }
        }


        /// <summary>
        /// This is the first of the customer settings texts. Each of them uses its full page and
        /// control path as the key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_BUSINESSTYPE_TEXTBLOCK_BUSINESSTYPES
        {
            get
            {
                if (Translations == null)
                {
                    return "Business types";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_BUSINESSTYPE_TEXTBLOCK_BUSINESSTYPES"];
                }
            }
        }


        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_COMPANYUSECUSTOMERSETTINGS_TEXTBLOCK_CREATENEWJOBSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Create new job settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_COMPANYUSECUSTOMERSETTINGS_TEXTBLOCK_CREATENEWJOBSETTINGS"];
                }
            }
        }


        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_COMPANYUSECUSTOMERSETTINGS_WBTEXTCOLUMN_COMPANYNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Company name";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_COMPANYUSECUSTOMERSETTINGS_WBTEXTCOLUMN_COMPANYNAME"];
                }
            }
        }


        /// <summary>
        /// Even a window title goes through the lookup, so a translation entry can replace it
        /// whenever Translations is set.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGDIMENSIONPOPUP_WBCHILDWINDOW_WORKBOOK
        {
            get
            {
                if (Translations == null)
                {
                    return "WorkBook";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGDIMENSIONPOPUP_WBCHILDWINDOW_WORKBOOK"];
                }
            }
        }


        /// <summary>
        /// The key ends in JO as written, and the fallback text is longer than what the key spells
        /// out.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_BUTTON_APPLYASDIMENSIONVALUEONJO
        {
            get
            {
                if (Translations == null)
                {
                    return "Apply as dimension value on jobs";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERGROUPSETTINGS_BUTTON_APPLYASDIMENSIONVALUEONJO"];
                }
            }
        }


        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTEISREQUIREDWHENC
        {
            get
            {
                if (Translations == null)
                {
                    // The single quotes around In progress are part of the C# literal and need no
                    // escaping, so they are returned as shown.
                    return "Price quote is required when changing job status to 'In progress'";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_TEXTBLOCK_PRICEQUOTEISREQUIREDWHENC"];
                }
            }
        }


        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_BASICCUSTOMERSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Basic customer settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_GENERALSETUP_TEXTBLOCK_BASICCUSTOMERSETTINGS"];
                }
            }
        }


        /// <summary>
        /// Has the same fallback as the tab item in the customer creation dialog, under a different
        /// key, so the two labels can diverge.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_JOBDEFAULTSETTINGS
        {
            get
            {
                if (Translations == null)
                {
                    return "Job default settings";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_JOBDEFAULTSETTINGS"];
                }
            }
        }


        /// <summary>
        /// The key ends in SETTIN as written. The lookup must match it exactly, while the English
        /// fallback reads in full.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_DEFAULTJOBDIMENSIONSETTIN
        {
            get
            {
                if (Translations == null)
                {
                    return "Default job dimension settings";
                }
                else
                {
                    // The last lookup in this group uses the same whole-name rule as every getter
                    // above it.
                    return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_DEFAULTJOBDIMENSIONSETTIN"];
                }
            }
        }

        #endregion // Public Shared Strings
        #endregion // Language Specific Properties
    }

}
