/*
 * Supplies display text for job-list menus, grid column headers and a few other screen elements
 * through static get-only string properties on the partial Strings class. Every getter reads the
 * shared Translations table when it is called. While that table is null, the getter returns a
 * fixed English text. Once the table is set, it looks up the entry whose key is the identifier
 * written inside that getter. Nothing is cached, so assigning or replacing Translations changes
 * what every later read returns, and reads made before the table is set get the English text.
 */
using System.Windows;

namespace WorkBook.SharedResources.Language
{
    /// <summary>
    /// Automatic Generated Code for Translations
    /// </summary>
    public partial class Strings
    {
	    /// <summary>
	    /// Its key prefix differs from most properties in this part of the class, but its getter
	    /// follows the same null-then-lookup pattern and reads the same Translations table.
	    /// </summary>
	    public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_DATAGRIDTEMPLATECOLUMN_LASTUPDATERESOURCE
        {
		    get
            {
			    // The null test is on the whole table, not on this entry, so once any table is
			    // assigned the English literal below can no longer be reached through this
			    // property.
			    if (Translations == null)
            	{
				    // Worked case: a read while Translations is null yields this literal, and the
				    // same read after a table is assigned yields the table's value for the key
				    // below instead.
				    return "Last update resource";
			    }
                // The key literal is not tied to the property name by the compiler, so renaming
                // the property leaves this lookup unchanged and editing the literal changes which
                // table entry is read.
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_DATAGRIDTEMPLATECOLUMN_LASTUPDATERESOURCE"];
		    }
	    }

	    /// <summary>
	    /// The property is static and has no setter, so callers cannot replace its text directly;
	    /// at run time it can change only through the Translations table.
	    /// </summary>
	    public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_TEXTBLOCK_TEMPLATES
          {
		    // The getter has no side effects and can be read any number of times; each read
		    // repeats the null test and the lookup.
		    get
            {
                if (Translations == null)
                {
                    return "Templates";
                }
                return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_TEXTBLOCK_TEMPLATES"];
		    }
	    }
	    /// <summary>
	    /// This shares a key prefix with the templates label above but has a key of its own, so the
	    /// two texts can be worded independently in the table.
	    /// </summary>
	    public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_RADIOBUTTON_SAVEDDESCRIPTIONTEMPLATES
          {
		    get
            {
                if (Translations == null)
                {
                    return "Saved description templates";
                }
                return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_RADIOBUTTON_SAVEDDESCRIPTIONTEMPLATES"];
		    }
	    }
	    /// <summary>
	    /// Neither branch formats, trims or checks the text, so callers get the literal exactly as
	    /// written or the table's value exactly as stored.
	    /// </summary>
	    public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACCUMULUATEDTOTAL
          {
		    get
            {
                if (Translations == null)
                {
                    // This literal is returned exactly as written while no table is loaded.
                    return "Accumuluated total";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACCUMULUATEDTOTAL"];
		    }
	    }
	    /// <summary>
	    /// This is the first of the keys for menu items on the job list with multiple grids; like
	    /// every getter here, it runs the null test on each read instead of storing a result.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_CREATENEWJOB
          {
		    get
            {
                if (Translations == null)
                {
                    return "Create new job";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_CREATENEWJOB"];
		    }
	    }
	    /// <summary>
	    /// Worked case: with Translations null this yields "Duplicate job"; with a table loaded it
	    /// yields whatever the table holds for the key below, which may be in any language the
	    /// table carries.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_DUPLICATEJOB
          {
		    get
            {
                if (Translations == null)
                {
                    return "Duplicate job";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_DUPLICATEJOB"];
		    }
	    }
	    /// <summary>
	    /// The fallback text and the key are written separately, so updating one does not update
	    /// the other.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_MOVEJOBTOCUSTOMER
          {
		    get
            {
                if (Translations == null)
                {
                    return "Move job to customer";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_MOVEJOBTOCUSTOMER"];
		    }
	    }
	    /// <summary>
	    /// The slash in the fallback is plain caption text; the getter does not split the text or
	    /// choose between its two parts.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_PINUNPINJOBASFAVOURITE
          {
		    get
            {
                if (Translations == null)
                {
                    // Pin and unpin share one caption, so the same text is returned whichever
                    // action applies.
                    return "Pin/unpin job as favourite";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_PINUNPINJOBASFAVOURITE"];
		    }
	    }
	    /// <summary>
	    /// Lookups depend only on the key text as spelled here, so a table entry must use this
	    /// exact spelling, not the longer English phrase, to be found.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_STARTANEWCONVERSATIONONCU
          {
		    get
            {
                if (Translations == null)
                {
                    return "Start a new conversation on current job";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_STARTANEWCONVERSATIONONCU"];
		    }
	    }
	    /// <summary>
	    /// This reads the same Translations reference as its neighbours, so all of them switch from
	    /// English to table text together when that reference is assigned.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_MAKETIMEENTRYONCURRENTJOB
          {
		    get
            {
                if (Translations == null)
                {
                    // Worked case: before a table is loaded, a menu bound to this property would
                    // show "Make time entry on current job".
                    return "Make time entry on current job";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_MAKETIMEENTRYONCURRENTJOB"];
		    }
	    }
	    /// <summary>
	    /// This starts a group of status captions under WBMENUITEM keys rather than the MENUITEM
	    /// keys above; the prefix is part of the key, so the two groups are separate entries in the
	    /// table.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_CHANGEJOBSTATUS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Change job status";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_CHANGEJOBSTATUS"];
		    }
	    }
	    /// <summary>
	    /// This is one of six status captions in this group, and each one reads its own key.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_QUOTATION
          {
		    get
            {
                if (Translations == null)
                {
                    return "Quotation";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_QUOTATION"];
		    }
	    }
	    /// <summary>
	    /// Only the key and the literal differ from the other status getters; the control flow is
	    /// identical.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_INPROCESS
          {
		    get
            {
                if (Translations == null)
                {
                    return "In process";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_INPROCESS"];
		    }
	    }
	    /// <summary>
	    /// The fallback "On hold" is returned verbatim when the table is null, with no casing or
	    /// spacing changes.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_ONHOLD
          {
		    get
            {
                if (Translations == null)
                {
                    return "On hold";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_ONHOLD"];
		    }
	    }
	    /// <summary>
	    /// This has the same shape as the surrounding status getters, so changes to the lookup
	    /// pattern need to be made in each getter separately.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_READYFORINVOICING
          {
		    get
            {
                if (Translations == null)
                {
                    return "Ready for invoicing";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_READYFORINVOICING"];
		    }
	    }
	    /// <summary>
	    /// This shares its English fallback "Invoiced" with a decimal-column key further down;
	    /// because the keys differ, the table can word the status caption and the column header
	    /// differently.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_INVOICED
          {
		    get
            {
                if (Translations == null)
                {
                    return "Invoiced";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_INVOICED"];
		    }
	    }
	    /// <summary>
	    /// This is the last of the WBMENUITEM status captions; the next key returns to the MENUITEM
	    /// prefix.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_CANCELLED
          {
		    get
            {
                if (Translations == null)
                {
                    return "Cancelled";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBMENUITEM_CANCELLED"];
		    }
	    }
	    /// <summary>
	    /// This returns to the MENUITEM prefix, so its key sits beside the other job-list menu
	    /// keys, not beside the status group.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_JOBSTATUSADMINISTRATION
          {
		    get
            {
                if (Translations == null)
                {
                    return "Job status administration";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_JOBSTATUSADMINISTRATION"];
		    }
	    }
	    /// <summary>
	    /// The key is shorter than the English phrase; lookups use it exactly as written here.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_SHOWEXTENDEDDIMENSIONFILT
          {
		    get
            {
                if (Translations == null)
                {
                    return "Show extended dimension filter";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_SHOWEXTENDEDDIMENSIONFILT"];
		    }
	    }
	    /// <summary>
	    /// As with the pin caption, the slash is literal text and one caption covers both show and
	    /// hide.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_SHOWHIDEJOBENDDATEFILTER
          {
		    get
            {
                if (Translations == null)
                {
                    return "Show/hide job end date filter";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_SHOWHIDEJOBENDDATEFILTER"];
		    }
	    }
	    /// <summary>
	    /// This is the first of four "View ..." menu captions, each with a distinct key and
	    /// fallback.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_VIEWJOBSETTINGS
          {
		    get
            {
                if (Translations == null)
                {
                    return "View job settings";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_VIEWJOBSETTINGS"];
		    }
	    }
	    /// <summary>
	    /// The key differs from the job-settings one only in its last segment, so a change to
	    /// either must keep both keys unique.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_VIEWPROJECTSETTINGS
          {
		    get
            {
                if (Translations == null)
                {
                    return "View project settings";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_VIEWPROJECTSETTINGS"];
		    }
	    }
	    /// <summary>
	    /// The pattern is the same as its neighbours: a null table gives the English text,
	    /// otherwise the keyed entry is returned.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_VIEWJOBLOG
          {
		    get
            {
                if (Translations == null)
                {
                    return "View job log";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_VIEWJOBLOG"];
		    }
	    }
	    /// <summary>
	    /// This is the last "View ..." caption in the group.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_VIEWBONUSSETTINGS
          {
		    get
            {
                if (Translations == null)
                {
                    return "View bonus settings";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_VIEWBONUSSETTINGS"];
		    }
	    }
	    /// <summary>
	    /// The fallback is returned as one string, with no spacing or wording added by the getter.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_SETUPJOBSPECIFICPRICELIST
          {
		    get
            {
                if (Translations == null)
                {
                    return "Setup job specific price list";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_SETUPJOBSPECIFICPRICELIST"];
		    }
	    }
	    /// <summary>
	    /// This has the same get-only, recompute-on-read behaviour as every property in this class
	    /// part.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_CREATENEWCLIENT
          {
		    get
            {
                if (Translations == null)
                {
                    return "Create new client";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_CREATENEWCLIENT"];
		    }
	    }
	    /// <summary>
	    /// This is the last MENUITEM key in the job list; the column-header keys follow.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_CLIENTSETTINGS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Client settings";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_MENUITEM_CLIENTSETTINGS"];
		    }
	    }
	    /// <summary>
	    /// Column-header keys start here, named by column kind (text, decimal, date picker and
	    /// others) as part of the key.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_CLIENT
          {
		    get
            {
                if (Translations == null)
                {
                    return "Client";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_CLIENT"];
		    }
	    }
	    /// <summary>
	    /// "Job no." appears twice in this file, under this template-column key and under a
	    /// text-column key below; each property reads its own entry.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_DATAGRIDTEMPLATECOLUMN_JOBNO
          {
		    get
            {
                if (Translations == null)
                {
                    return "Job no.";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_DATAGRIDTEMPLATECOLUMN_JOBNO"];
		    }
	    }
	    /// <summary>
	    /// The column kind in the key is only part of the lookup string; the getter behaves the
	    /// same for every kind.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_JOBNAME
          {
		    get
            {
                if (Translations == null)
                {
                    return "Job name";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_JOBNAME"];
		    }
	    }
	    /// <summary>
	    /// This is the first of several date-picker column keys; the getter returns only header
	    /// text and does not handle dates.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_ENDDATE
          {
		    get
            {
                if (Translations == null)
                {
                    return "End date";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_ENDDATE"];
		    }
	    }
	    /// <summary>
	    /// This is distinct from the initials header further down, which has its own key and
	    /// fallback.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PROJECTMANAGER
          {
		    get
            {
                if (Translations == null)
                {
                    return "Project manager";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PROJECTMANAGER"];
		    }
	    }
	    /// <summary>
	    /// This and the project-name key below are separate entries, so they can be translated
	    /// differently.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PROJECT
          {
		    get
            {
                if (Translations == null)
                {
                    return "Project";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PROJECT"];
		    }
	    }
	    /// <summary>
	    /// This returns the same text on every read until Translations changes.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_COMPANY
          {
		    get
            {
                if (Translations == null)
                {
                    return "Company";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_COMPANY"];
		    }
	    }
	    /// <summary>
	    /// This literal is returned exactly as written while no table is loaded.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_QOUTED
          {
		    get
            {
                if (Translations == null)
                {
                    return "Qouted";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_QOUTED"];
		    }
	    }
	    /// <summary>
	    /// This decimal-column header is kept apart from the expenditures and purchases cost keys
	    /// below.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_EXPENSES
          {
		    get
            {
                if (Translations == null)
                {
                    return "Expenses";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_EXPENSES"];
		    }
	    }
	    /// <summary>
	    /// This is the second "Invoiced" fallback in the file; see the status caption above for why
	    /// the two keys stay separate.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_INVOICED
          {
		    get
            {
                if (Translations == null)
                {
                    return "Invoiced";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_INVOICED"];
		    }
	    }
	    /// <summary>
	    /// This is paired with the template-column "Job no." key above; both fall back to the same
	    /// English text but are looked up independently.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_JOBNO
          {
		    get
            {
                if (Translations == null)
                {
                    return "Job no.";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_JOBNO"];
		    }
	    }
	    /// <summary>
	    /// This header key is separate from the status menu captions, so the header can be
	    /// translated without affecting them.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_STATUS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Status";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_STATUS"];
		    }
	    }
	    /// <summary>
	    /// This is paired with the text column for the next step that follows; each reads its own
	    /// key.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_NEXTSTEPDATE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Next step date";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_NEXTSTEPDATE"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_NEXTSTEP
          {
		    get
            {
                if (Translations == null)
                {
                    return "Next step";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_NEXTSTEP"];
		    }
	    }
	    /// <summary>
	    /// The start, delivery, end and last-review date headers each have their own key in this
	    /// class.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_STARTDATE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Start date";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_STARTDATE"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_DELIVERYDATE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Delivery date";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_DELIVERYDATE"];
		    }
	    }
	    /// <summary>
	    /// This is an autocomplete-column key, one of two in this file; only the key text marks the
	    /// column kind.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBAUTOCOMPLETECOLUMN_PRODUCTIONSTATUS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Production status";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBAUTOCOMPLETECOLUMN_PRODUCTIONSTATUS"];
		    }
	    }
	    /// <summary>
	    /// This is one of two button-checkbox column keys, with Billable being the other.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBBUTTONCHECKBOXCOLUMN_PUBLIC
          {
		    get
            {
                if (Translations == null)
                {
                    return "Public";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBBUTTONCHECKBOXCOLUMN_PUBLIC"];
		    }
	    }
	    /// <summary>
	    /// This is the second autocomplete-column key, with the same lookup behaviour as the first.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBAUTOCOMPLETECOLUMN_JOBTYPE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Job type";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBAUTOCOMPLETECOLUMN_JOBTYPE"];
		    }
	    }
	    /// <summary>
	    /// Worked case: with Translations null this returns "Last review"; afterwards it returns
	    /// the table's entry for the key below.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_LASTREVIEW
          {
		    get
            {
                if (Translations == null)
                {
                    return "Last review";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDATEPICKERCOLUMN_LASTREVIEW"];
		    }
	    }
	    /// <summary>
	    /// Only the caption is supplied here; the checkbox value itself is not read by this getter.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBBUTTONCHECKBOXCOLUMN_BILLABLE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Billable";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBBUTTONCHECKBOXCOLUMN_BILLABLE"];
		    }
	    }
	    /// <summary>
	    /// The percent sign is part of the caption only; no percentage is calculated here.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBPROGRESSBARCOLUMN_EXPENSE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Expense %";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBPROGRESSBARCOLUMN_EXPENSE"];
		    }
	    }
	    /// <summary>
	    /// This sits next to the display-currency header; the two use separate keys and separate
	    /// fallbacks.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_JOBCURRENCY
          {
		    get
            {
                if (Translations == null)
                {
                    return "Job currency";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_JOBCURRENCY"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_DISPLAYCURRENCY
          {
		    get
            {
                if (Translations == null)
                {
                    return "Display currency";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_DISPLAYCURRENCY"];
		    }
	    }
	    /// <summary>
	    /// This is paired with the used-hours header that follows; each getter returns text only
	    /// and performs no arithmetic.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_QUOTEHOURS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Quote hours";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_QUOTEHOURS"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_USEDHOURS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Used hours";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_USEDHOURS"];
		    }
	    }
	    /// <summary>
	    /// The fallback keeps the abbreviation exactly as written; the getter does not expand it.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_QUOTEAMOUNTGP
          {
		    get
            {
                if (Translations == null)
                {
                    return "Quote amount GP";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_QUOTEAMOUNTGP"];
		    }
	    }
	    /// <summary>
	    /// This has the same fixed-text-or-lookup behaviour as every decimal-column header in the
	    /// file.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_EXPENDITURESTOTALCOST
          {
		    get
            {
                if (Translations == null)
                {
                    return "Expenditures total cost";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_EXPENDITURESTOTALCOST"];
		    }
	    }
	    /// <summary>
	    /// This is distinct from the plain "Invoiced" column header above, which has its own key.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_INVOICEAMOUNT
          {
		    get
            {
                if (Translations == null)
                {
                    return "Invoice amount";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_INVOICEAMOUNT"];
		    }
	    }
	    /// <summary>
	    /// This sits beside the expenditures cost header with a parallel key shape; they differ
	    /// only in the last segment.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_PURCHASESTOTALCOST
          {
		    get
            {
                if (Translations == null)
                {
                    return "Purchases total cost";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_PURCHASESTOTALCOST"];
		    }
	    }
	    /// <summary>
	    /// This returns header text only; no profit figure is derived here.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_GROSSPROFIT
          {
		    get
            {
                if (Translations == null)
                {
                    return "Gross profit";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_GROSSPROFIT"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_CONTRIBUTIONMARGIN
          {
		    get
            {
                if (Translations == null)
                {
                    return "Contribution margin";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_CONTRIBUTIONMARGIN"];
		    }
	    }
	    /// <summary>
	    /// This is separate from the plain "Project" header, so the two headers can diverge in
	    /// translation.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PROJECTNAME
          {
		    get
            {
                if (Translations == null)
                {
                    return "Project name";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PROJECTNAME"];
		    }
	    }
	    /// <summary>
	    /// The colon in the fallback is part of the caption text and is returned unchanged.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_PRICEBILLABLEHOURS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Price: Billable hours";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_PRICEBILLABLEHOURS"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_ALLOCATEDHOURS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Allocated hours";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_ALLOCATEDHOURS"];
		    }
	    }
	    /// <summary>
	    /// The key text matches the English phrase word for word, but lookups still depend only on
	    /// the key.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_REMAININGHOURSALLOCATED
          {
		    get
            {
                if (Translations == null)
                {
                    return "Remaining hours allocated";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_REMAININGHOURSALLOCATED"];
		    }
	    }
	    /// <summary>
	    /// The plus sign is literal caption text; the getter does not add any hours.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_ALLOCATEDUSEDHOURS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Allocated + used hours";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_ALLOCATEDUSEDHOURS"];
		    }
	    }
	    /// <summary>
	    /// This is paired with the allocated-hours difference header below; their keys differ in
	    /// their final segment.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_DIFFERENCEVSBILLABLEHOURS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Difference vs. billable hours";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_DIFFERENCEVSBILLABLEHOURS"];
		    }
	    }
	    /// <summary>
	    /// The key ends differently from the English phrase and must be used exactly as spelled
	    /// here.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_DIFFERENCEVSALLOCATEDHOUR
          {
		    get
            {
                if (Translations == null)
                {
                    return "Difference vs. allocated hours";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_DIFFERENCEVSALLOCATEDHOUR"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PURCHASEORDERTITLE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Purchase order title";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PURCHASEORDERTITLE"];
		    }
	    }
	    /// <summary>
	    /// This returns only a header caption and holds no address data.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_SUPPLIERADDRESS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Supplier address";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_SUPPLIERADDRESS"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_SALESPRICE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Sales price";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBDECIMALCOLUMN_SALESPRICE"];
		    }
	    }
	    /// <summary>
	    /// This and the account-manager initials header have parallel keys and fallbacks.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PROJECTMANAGERINITIALS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Project manager initials";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PROJECTMANAGERINITIALS"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_ACCOUNTMANAGERINITIALS
          {
		    get
            {
                if (Translations == null)
                {
                    return "Account manager initials";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_ACCOUNTMANAGERINITIALS"];
		    }
	    }
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PRICEQUOTETITLE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Price quote title";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PRICEQUOTETITLE"];
		    }
	    }
	    /// <summary>
	    /// This is a progress-bar column key, one of two alongside "Expense %"; no value is
	    /// computed here.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBPROGRESSBARCOLUMN_PROBABILITYPERCENT
          {
		    get
            {
                if (Translations == null)
                {
                    return "Probability percent";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBPROGRESSBARCOLUMN_PROBABILITYPERCENT"];
		    }
	    }
	    /// <summary>
	    /// This is the last property in this part of the class, following the same null-then-lookup
	    /// pattern as all the rest.
	    /// </summary>
	    public static string IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PRICEQUOTERESPONSIBLE
          {
		    get
            {
                if (Translations == null)
                {
                    return "Price quote responsible";
                }
                return Translations["IDS_VIEWS_JOBLIST_JOBLISTWITHMULTIPLEGRIDS_WBTEXTCOLUMN_PRICEQUOTERESPONSIBLE"];
		    }
	    }

    }
}
