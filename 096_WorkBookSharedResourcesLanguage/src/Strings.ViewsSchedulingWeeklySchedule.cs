/*
 * Supplies user-interface text through static read-only string properties of the partial Strings
 * class, one per key. Every getter takes the same two steps: while the shared static Translations
 * member is null it returns a fixed English string written inline, and otherwise it returns
 * Translations indexed by a string literal equal to the property's own name. Nothing is cached
 * here, and each read checks Translations again. Once Translations is assigned, the next access of
 * any property returns looked-up text instead of the inline default. No code here assigns
 * Translations.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Reading this property while Translations is null yields "Add picture". After
        /// Translations is set, the result is whatever Translations returns for the key string
        /// below, and the inline English text is no longer consulted.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESSOURCEPICTURE_WBCHILDWINDOW_ADDPICTURE
        {
            get
            {    // Run-time
                // The null test guards only the table as a whole. It chooses between the inline
                // default and a lookup, but a non-null Translations that lacks this key is not
                // caught here. What comes back in that case depends entirely on the indexer of
                // Translations.
                if (Translations == null) return "Add picture";
                // The literal must stay identical to the property name. Nothing ties the two
                // together at compile time, so renaming the property without changing this string,
                // or the reverse, makes the getter read an entry other than the one its name
                // suggests.
                return Translations[( "IDS_VIEWS_SELVOVO_CONTROL_RESSOURCEPICTURE_WBCHILDWINDOW_ADDPICTURE" )];
            }
        }
        /// <summary>
        /// This property and the next three share the RESOURCEPROFILE segment and differ only in
        /// their last part. Each one is independent, so changing one default or key leaves the
        /// others untouched.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_PROFILE_RESOURCEPROFILE_DATAGRIDTEMPLATECOLUMN_SUBJECT
        {
            get
            {    // Run-time
                // With no table loaded, the header reads "Subject" exactly, with a capital S and
                // no trailing punctuation.
                if (Translations == null) return "Subject";
                return Translations[( "IDS_VIEWS_SELVOVO_PROFILE_RESOURCEPROFILE_DATAGRIDTEMPLATECOLUMN_SUBJECT" )];
            }
        }
        public static string IDS_VIEWS_SELVOVO_PROFILE_RESOURCEPROFILE_DATAGRIDTEMPLATECOLUMN_TEXT
        {
            get
            {    // Run-time
                if (Translations == null) return "Text";
                return Translations[( "IDS_VIEWS_SELVOVO_PROFILE_RESOURCEPROFILE_DATAGRIDTEMPLATECOLUMN_TEXT" )];
            }
        }
        /// <summary>
        /// This key uses DATAGRIDTEXTCOLUMN where its neighbours use DATAGRIDTEMPLATECOLUMN. The
        /// lookup matches the whole key, so a translation entry has to carry that exact segment.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_PROFILE_RESOURCEPROFILE_DATAGRIDTEXTCOLUMN_SOURCE
        {
            get
            {    // Run-time
                if (Translations == null) return "Source";
                return Translations[( "IDS_VIEWS_SELVOVO_PROFILE_RESOURCEPROFILE_DATAGRIDTEXTCOLUMN_SOURCE" )];
            }
        }
        /// <summary>
        /// Example: with Translations null, this getter returns "Create new project". With
        /// Translations set, it returns
        /// Translations["IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_BUTTON_CREATENEWPROJECT"],
        /// whatever the English default says.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_BUTTON_CREATENEWPROJECT
        {
            get
            {    // Run-time
                if (Translations == null) return "Create new project";
                return Translations[( "IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_BUTTON_CREATENEWPROJECT" )];
            }
        }
        public static string IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_BUTTON_DELETESELECTEDPROJECT
        {
            get
            {    // Run-time
                if (Translations == null) return "Delete selected project";
                return Translations[( "IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_BUTTON_DELETESELECTEDPROJECT" )];
            }
        }
        public static string IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_DATAGRIDTEXTCOLUMN_FOLDER
        {
            get
            {    // Run-time
                if (Translations == null) return "Folder";
                return Translations[( "IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_DATAGRIDTEXTCOLUMN_FOLDER" )];
            }
        }
        /// <summary>
        /// The fallback "No." includes its trailing full stop. Callers receive the whole literal,
        /// punctuation included, whenever Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_DATAGRIDTEXTCOLUMN_NO
        {
            get
            {    // Run-time
                if (Translations == null) return "No.";
                return Translations[( "IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_DATAGRIDTEXTCOLUMN_NO" )];
            }
        }
        public static string IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_DATAGRIDTEXTCOLUMN_PROJECTNAME
        {
            get
            {    // Run-time
                if (Translations == null) return "Project name";
                return Translations[( "IDS_VIEWS_SELVOVO_PROJECTSETUP_PROJECTSETUP_DATAGRIDTEXTCOLUMN_PROJECTNAME" )];
            }
        }
        /// <summary>
        /// The TABITEM properties from here through SETUP each pair a short English default with a
        /// key ending in one segment. Their order in this file has no effect on behaviour, because
        /// every caller reaches a getter by name, not by position.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_BASICDATA
        {
            get
            {    // Run-time
                // The two-word default "Basic data" is returned as one string. Nothing here splits
                // or rejoins words.
                if (Translations == null) return "Basic data";
                return Translations[( "IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_BASICDATA" )];
            }
        }
        public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_BLOG
        {
            get
            {    // Run-time
                if (Translations == null) return "Blog";
                return Translations[( "IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_BLOG" )];
            }
        }
        public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_DOCUMENTS
        {
            get
            {    // Run-time
                if (Translations == null) return "Documents";
                return Translations[( "IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_DOCUMENTS" )];
            }
        }
        public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_PROFILE
        {
            get
            {    // Run-time
                if (Translations == null) return "Profile";
                return Translations[( "IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_PROFILE" )];
            }
        }
        public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_PROJECTS
        {
            get
            {    // Run-time
                if (Translations == null) return "Projects";
                return Translations[( "IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_PROJECTS" )];
            }
        }
        /// <summary>
        /// As with the other tab labels, only the null state of Translations picks the inline
        /// "Resource list". A table that is present always takes over.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_RESOURCELIST
        {
            get
            {    // Run-time
                if (Translations == null) return "Resource list";
                return Translations[( "IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_RESOURCELIST" )];
            }
        }
        public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_SETUP
        {
            get
            {    // Run-time
                if (Translations == null) return "Setup";
                return Translations[( "IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_SETUP" )];
            }
        }
        /// <summary>
        /// The ADDTASKBOOKINGSIDEBAR properties start here and run through TEXTBLOCK_TIME. Their
        /// keys share that segment, but each getter looks up its complete key, so a translation
        /// table must list every full key separately.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_CHECKBOX_MILESTONE
        {
            get
            {    // Run-time
                if (Translations == null) return "Milestone";
                return Translations[( "IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_CHECKBOX_MILESTONE" )];
            }
        }
        /// <summary>
        /// The lookup uses the key exactly as written. A translation entry must therefore match
        /// these characters, not the wording of the English default.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_SIDEBARHEADER_ALLOCATEEMPLOYEETOANEWTAS
        {
            get
            {    // Run-time
                if (Translations == null) return "Allocate employee to a new task";
                return Translations[( "IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_SIDEBARHEADER_ALLOCATEEMPLOYEETOANEWTAS" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_END
        {
            get
            {    // Run-time
                // The sidebar's End label defaults to "End" with no colon. The weekly-schedule End
                // label further down is a separate key with its own punctuation.
                if (Translations == null) return "End";
                return Translations[( "IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_END" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_PHASE
        {
            get
            {    // Run-time
                if (Translations == null) return "Phase";
                return Translations[( "IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_PHASE" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_PRIORITY
        {
            get
            {    // Run-time
                if (Translations == null) return "Priority";
                return Translations[( "IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_PRIORITY" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_RESOURCE
        {
            get
            {    // Run-time
                // The default "Resource:" includes a colon, unlike the Start and End defaults
                // nearby. The colon is part of the returned text, so a view that adds its own
                // colon would show two when no translation is loaded.
                if (Translations == null) return "Resource:";
                return Translations[( "IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_RESOURCE" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_START
        {
            get
            {    // Run-time
                if (Translations == null) return "Start";
                return Translations[( "IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_START" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_TIME
        {
            get
            {    // Run-time
                if (Translations == null) return "Time";
                return Translations[( "IDS_VIEWS_SCHEDULING_ADDTASKBOOKINGSIDEBAR_TEXTBLOCK_TIME" )];
            }
        }
        /// <summary>
        /// The EMPLOYEELISTPOPUP properties start here. Each one reads Translations independently
        /// of the others, so the popup's two labels can be loaded or missing separately only if the
        /// table itself differs in content.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEELISTPOPUP_CHILDWINDOW_MOVEACTIVITYTOANOTHEREMPL
        {
            get
            {    // Run-time
                if (Translations == null) return "Move activity to another employee ";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEELISTPOPUP_CHILDWINDOW_MOVEACTIVITYTOANOTHEREMPL" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEELISTPOPUP_TEXTBLOCK_SELECTEMPLOYEE
        {
            get
            {    // Run-time
                // "Select employee:" is returned with its colon when Translations is null.
                if (Translations == null) return "Select employee:";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEELISTPOPUP_TEXTBLOCK_SELECTEMPLOYEE" )];
            }
        }
        /// <summary>
        /// The EMPLOYEETASKLIST properties from here through its TEXTBLOCK entry each map one key
        /// to one default. None of them reads another, so each can be edited or removed on its own
        /// as long as its callers are updated.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_ADDEXTRARESOURCETOTHETASK
        {
            get
            {    // Run-time
                if (Translations == null) return "Add extra resource to the task";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_ADDEXTRARESOURCETOTHETASK" )];
            }
        }
        /// <summary>
        /// This has the same English default as WEEKLYSCHEDULE_BUTTON_ADDNEWTASK further down, but
        /// the keys differ. The two labels can therefore be translated differently even though they
        /// read alike without Translations.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_ADDNEWTASK
        {
            get
            {    // Run-time
                if (Translations == null) return "Add new task";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_ADDNEWTASK" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_EDITTIMEALLOCATION
        {
            get
            {    // Run-time
                if (Translations == null) return "Edit time allocation";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_EDITTIMEALLOCATION" )];
            }
        }
        /// <summary>
        /// This key begins with the same characters as EDITTIMEALLOCATION. Because the lookup
        /// matches the whole key, the two are separate entries, and neither falls back to the
        /// other.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_EDITTIMEALLOCATIONFORDAYB
        {
            get
            {    // Run-time
                if (Translations == null) return "Edit time allocation for day-by-day";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_EDITTIMEALLOCATIONFORDAYB" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_MOVETASKTO
        {
            get
            {    // Run-time
                // The default ends with a single ellipsis character rather than three full stops.
                // It is returned unchanged while Translations is null, so code comparing it
                // against "..." would not match.
                if (Translations == null) return "Move task to…";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_MOVETASKTO" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_SETTASKTOSTANDBY
        {
            get
            {    // Run-time
                if (Translations == null) return "Set task to stand-by";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_SETTASKTOSTANDBY" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_STOPTASKSETSTATUSTODONE
        {
            get
            {    // Run-time
                // The parentheses and the inner capital in "(Set status to Done)" are part of the
                // default, and the whole string is returned as one label.
                if (Translations == null) return "Stop task (Set status to Done)";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_STOPTASKSETSTATUSTODONE" )];
            }
        }
        /// <summary>
        /// This default matches the SCHEDULINGMAINMENU_TEXTBLOCK_EMPLOYEETASKLIST default. The two
        /// keys are distinct, so one translated entry does not cover both.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_EMPLOYEETASKLIST
        {
            get
            {    // Run-time
                if (Translations == null) return "Employee task list";
                return Translations[( "IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_EMPLOYEETASKLIST" )];
            }
        }
        /// <summary>
        /// The SCHEDULINGMAINMENU properties start here and run through ZOOMLEVEL. Each follows the
        /// same null check followed by a lookup of its full key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_BUTTON_PREVIOUSWEEK
        {
            get
            {    // Run-time
                if (Translations == null) return "Previous week";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_BUTTON_PREVIOUSWEEK" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_EMPLOYEETASKLIST
        {
            get
            {    // Run-time
                if (Translations == null) return "Employee task list";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_EMPLOYEETASKLIST" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_FILTERBY
        {
            get
            {    // Run-time
                if (Translations == null) return "Filter by:";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_FILTERBY" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_MONTH
        {
            get
            {    // Run-time
                // The default "month" is all lower case, unlike most defaults here. The getter
                // returns it exactly as written and applies no casing.
                if (Translations == null) return "month";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_MONTH" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SCHEDULINGVIEWS
        {
            get
            {    // Run-time
                if (Translations == null) return "Scheduling views";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SCHEDULINGVIEWS" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SHOWMONTHS
        {
            get
            {    // Run-time
                // The defaults from here through ZOOMLEVEL mostly end in a colon. WEEKSCHEDULE is
                // the exception in this run, with "Week schedule" carrying no colon.
                if (Translations == null) return "Show month's:";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SHOWMONTHS" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SHOWRESOURCE
        {
            get
            {    // Run-time
                if (Translations == null) return "Show Resource:";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SHOWRESOURCE" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_STARTPOINT
        {
            get
            {    // Run-time
                if (Translations == null) return "Start point:";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_STARTPOINT" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_WEEK
        {
            get
            {    // Run-time
                // Example: with Translations null, this returns "Week:". With Translations set, it
                // returns the entry stored under
                // "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_WEEK".
                if (Translations == null) return "Week:";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_WEEK" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_WEEKSCHEDULE
        {
            get
            {    // Run-time
                if (Translations == null) return "Week schedule";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_WEEKSCHEDULE" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_ZOOMLEVEL
        {
            get
            {    // Run-time
                if (Translations == null) return "Zoom level:";
                return Translations[( "IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_ZOOMLEVEL" )];
            }
        }
        /// <summary>
        /// The WEEKLYSCHEDULE properties begin here and continue through USEDHRS. They cover
        /// buttons, grid column headers and text-block labels, each looked up under its own key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_BUTTON_ADDEMPLOYEETOANEXISTINGTA
        {
            get
            {    // Run-time
                if (Translations == null) return "Add employee to an existing task";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_BUTTON_ADDEMPLOYEETOANEXISTINGTA" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_BUTTON_ADDNEWTASK
        {
            get
            {    // Run-time
                if (Translations == null) return "Add new task";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_BUTTON_ADDNEWTASK" )];
            }
        }
        /// <summary>
        /// "Mark as done" is also the default of WEEKLYSCHEDULE_TEXTBLOCK_MARKASDONE. The shared
        /// wording does not link the two; each reads its own entry from Translations.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_BUTTON_MARKASDONE
        {
            get
            {    // Run-time
                if (Translations == null) return "Mark as done";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_BUTTON_MARKASDONE" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_BUTTON_REDELEGATE
        {
            get
            {    // Run-time
                if (Translations == null) return "Redelegate";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_BUTTON_REDELEGATE" )];
            }
        }
        /// <summary>
        /// D1 through D7 are seven properties built identically. Each key differs only in its final
        /// digit, and each default is that same two-character token. For example, the D3 getter
        /// returns "D3" when Translations is null, and otherwise the entry under the key ending in
        /// _D3.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D1
        {
            get
            {    // Run-time
                if (Translations == null) return "D1";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D1" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D2
        {
            get
            {    // Run-time
                // The fallback here is the literal "D2", and no date or number formatting is
                // applied to it.
                if (Translations == null) return "D2";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D2" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D3
        {
            get
            {    // Run-time
                if (Translations == null) return "D3";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D3" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D4
        {
            get
            {    // Run-time
                if (Translations == null) return "D4";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D4" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D5
        {
            get
            {    // Run-time
                if (Translations == null) return "D5";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D5" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D6
        {
            get
            {    // Run-time
                if (Translations == null) return "D6";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D6" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D7
        {
            get
            {    // Run-time
                if (Translations == null) return "D7";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_D7" )];
            }
        }
        /// <summary>
        /// The default "ResName" is returned exactly as written, mixed casing and all, when no
        /// table is loaded.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_RESNAME
        {
            get
            {    // Run-time
                if (Translations == null) return "ResName";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_RESNAME" )];
            }
        }
        /// <summary>
        /// "TOTAL" is all capitals in the default. A translated entry replaces it wholesale,
        /// including its casing.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_TOTAL
        {
            get
            {    // Run-time
                if (Translations == null) return "TOTAL";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEMPLATECOLUMN_TOTAL" )];
            }
        }
        /// <summary>
        /// The BOOKING, TASKNAME and TASKNO headers use DATAGRIDTEXTCOLUMN keys, while D1 through
        /// TOTAL use DATAGRIDTEMPLATECOLUMN. The key segment must match exactly for the lookup to
        /// read the intended entry.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEXTCOLUMN_BOOKING
        {
            get
            {    // Run-time
                if (Translations == null) return "Booking";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEXTCOLUMN_BOOKING" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEXTCOLUMN_TASKNAME
        {
            get
            {    // Run-time
                if (Translations == null) return "Task name";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEXTCOLUMN_TASKNAME" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEXTCOLUMN_TASKNO
        {
            get
            {    // Run-time
                if (Translations == null) return "Task no.";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_DATAGRIDTEXTCOLUMN_TASKNO" )];
            }
        }
        /// <summary>
        /// Apart from MARKASDONE, every TEXTBLOCK default from here through USEDHRS ends with a
        /// colon followed by a space. Text placed straight after such a label therefore stays
        /// separated when no translation is loaded. A translated entry replaces the whole string
        /// and must carry its own spacing.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_BOOKEDHRS
        {
            get
            {    // Run-time
                if (Translations == null) return "Booked hrs: ";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_BOOKEDHRS" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_END
        {
            get
            {    // Run-time
                // "End: " differs from the sidebar's "End" default by its colon and space. The
                // keys are unrelated, so each keeps its own punctuation.
                if (Translations == null) return "End: ";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_END" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_JOB
        {
            get
            {    // Run-time
                if (Translations == null) return "Job: ";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_JOB" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_MARKASDONE
        {
            get
            {    // Run-time
                // Unlike the labels around it, this default has no colon or trailing space, so
                // nothing is meant to follow it directly.
                if (Translations == null) return "Mark as done";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_MARKASDONE" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_OTHERRESOURCESBOOKEDONTHI
        {
            get
            {    // Run-time
                // The longest default in this group still ends with a colon and a space, like its
                // sibling labels.
                if (Translations == null) return "Other resources booked on this task: ";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_OTHERRESOURCESBOOKEDONTHI" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_OWNER
        {
            get
            {    // Run-time
                if (Translations == null) return "Owner: ";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_OWNER" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_PRIORITY
        {
            get
            {    // Run-time
                if (Translations == null) return "Priority: ";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_PRIORITY" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_START
        {
            get
            {    // Run-time
                if (Translations == null) return "Start: ";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_START" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_TASK
        {
            get
            {    // Run-time
                if (Translations == null) return "Task: ";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_TASK" )];
            }
        }
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_USEDHRS
        {
            get
            {    // Run-time
                // This is the last WEEKLYSCHEDULE label. Example: with no table loaded, it returns
                // "Used hrs: " with the trailing space intact.
                if (Translations == null) return "Used hrs: ";
                return Translations[( "IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULE_TEXTBLOCK_USEDHRS" )];
            }
        }
        /// <summary>
        /// The SETUP_ACCESSRIGHTSFORROLES properties run from here to the end and follow the same
        /// pattern. The ACCESSRIGHTSFORROLES segment appears twice in each key, and any matching
        /// translation entry must contain it twice too.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_BACKTOPREVIOUSROLE
        {
            get
            {    // Run-time
                if (Translations == null) return "Back to previous role";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_BACKTOPREVIOUSROLE" )];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_MOVETONEXTROLE
        {
            get
            {    // Run-time
                if (Translations == null) return "Move to next role";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_BUTTON_MOVETONEXTROLE" )];
            }
        }
        /// <summary>
        /// The three DATAGRIDTEMPLATECOLUMN headers that follow supply plain defaults without
        /// colons: "Access role", "Account type description" and "User name".
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_DATAGRIDTEMPLATECOLUMN_ACCESSROLE
        {
            get
            {    // Run-time
                if (Translations == null) return "Access role";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_DATAGRIDTEMPLATECOLUMN_ACCESSROLE" )];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_DATAGRIDTEMPLATECOLUMN_ACCOUNTTYPEDESCRIPTION
        {
            get
            {    // Run-time
                if (Translations == null) return "Account type description";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_DATAGRIDTEMPLATECOLUMN_ACCOUNTTYPEDESCRIPTION" )];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_DATAGRIDTEMPLATECOLUMN_USERNAME
        {
            get
            {    // Run-time
                if (Translations == null) return "User name";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_DATAGRIDTEMPLATECOLUMN_USERNAME" )];
            }
        }
        /// <summary>
        /// The EMPLOYEESETUP and ROLESETUP tab labels each return their own inline default while
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TABITEM_EMPLOYEESETUP
        {
            get
            {    // Run-time
                if (Translations == null) return "Employee setup";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TABITEM_EMPLOYEESETUP" )];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TABITEM_ROLESETUP
        {
            get
            {    // Run-time
                if (Translations == null) return "Role setup";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TABITEM_ROLESETUP" )];
            }
        }
        /// <summary>
        /// The three TEXTBLOCK properties from here on end their defaults with punctuation that
        /// belongs to the returned text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ACCESSRIGHTS
        {
            get
            {    // Run-time
                if (Translations == null) return "Access rights:";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ACCESSRIGHTS" )];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ACCESSROLES
        {
            get
            {    // Run-time
                if (Translations == null) return "Access roles:";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_ACCESSROLES" )];
            }
        }
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_FULLACCESS
        {
            get
            {    // Run-time
                // The default starts with an equals sign and ends with a comma. Both characters
                // are part of the returned text when Translations is null, and a translated entry
                // decides its own punctuation.
                if (Translations == null) return "=Full access,";
                return Translations[( "IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_ACCESSRIGHTSFORROLES_TEXTBLOCK_FULLACCESS" )];
            }
        }
    }
}
