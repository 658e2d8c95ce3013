/*
 * Supplies display text for labels, grid columns, tabs, buttons, checkboxes and dialogs of the
 * pipeline, portal, reporting, scheduling, to-do and setup screens, as read-only static properties
 * on the partial Strings class. Every getter follows the same two-step path: if the shared
 * Translations member is null it returns a fixed English text written inside that getter,
 * otherwise it indexes Translations with a string key identical to the property's own name and
 * returns that result. No state is kept here, and Translations is read afresh on each access.
 * Whatever assigns Translations therefore decides which text callers see, and no other call order
 * matters.
 */
namespace WorkBook.SharedResources.Language
{
	public partial class Strings
	{
		/// <summary>
		/// The fallback includes the trailing colon, so the label's punctuation comes from this
		/// text rather than from the view that shows it.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWCONTACTDLGINACTIVITYDLG_TEXTBLOCK_NEWEMAIL
		{
			get
			{
				// Null means no translation set is present. The check has to run before the
				// indexer, because indexing a null reference would throw NullReferenceException
				// instead of yielding text.
				if (Translations == null)
					return "New email:";
					
				// The key repeats the property name character for character. Renaming the property
				// leaves the key unchanged, while editing the key alone points the lookup at a
				// different entry. What comes back for a key that Translations lacks depends on
				// that member's indexer, not on this getter.
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWCONTACTDLGINACTIVITYDLG_TEXTBLOCK_NEWEMAIL"];
			}
		}

		/// <summary>
		/// Postcode, State and County each have their own key, so each region's wording can be
		/// translated separately.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_POSTCODE
		{
			get
			{
				if (Translations == null)
					return "Postcode";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_POSTCODE"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_STATE
		{
			get
			{
				if (Translations == null)
					return "State";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_STATE"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_COUNTY
		{
			get
			{
				if (Translations == null)
					return "County";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_COUNTY"];
			}
		}

		/// <summary>
		/// This has the same fallback text as the task schedule's responsible label further down,
		/// but it uses its own key. The two screens can therefore receive different translations,
		/// and merging the properties would tie them together.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_RESPONSIBLE
		{
			get
			{
				if (Translations == null)
					return "Responsible:";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_RESPONSIBLE"];
			}
		}

		/// <summary>
		/// The three job-in-process totals end in a colon and a space, so a number written directly
		/// after the fallback is kept apart from it. Once Translations is set, the translated value
		/// decides the spacing instead.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_TEXTBLOCK_PRICEAMOUNTTOTAL
		{
			get
			{
				if (Translations == null)
					return "Price amount total: ";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_TEXTBLOCK_PRICEAMOUNTTOTAL"];
			}
		}

		/// <summary>
		/// Only the key drives the lookup. The fallback wording is used only while Translations is
		/// null, so editing it leaves translated output unchanged.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_TEXTBLOCK_WIPAMOUNTTOTAL
		{
			get
			{
				if (Translations == null)
					return "Talrator amount total: ";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_TEXTBLOCK_WIPAMOUNTTOTAL"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_TEXTBLOCK_RESTAMOUNTTOTAL
		{
			get
			{
				if (Translations == null)
					return "Rest amount total: ";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_TEXTBLOCK_RESTAMOUNTTOTAL"];
			}
		}

		/// <summary>
		/// The CHECKBOX segment is just part of the lookup string. Nothing in this getter checks
		/// what kind of control displays the returned text, and the slash belongs to the caption
		/// itself.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_CHECKBOX_SHOWCOLDLOSTPIPELINES
		{
			get
			{
				if (Translations == null)
					return "Show cold/lost pipelines";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_CHECKBOX_SHOWCOLDLOSTPIPELINES"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_TEXTBLOCK_PIPELINEAMOUNTTOTAL
		{
			get
			{
				if (Translations == null)
					return "Pipeline amount total: ";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_TEXTBLOCK_PIPELINEAMOUNTTOTAL"];
			}
		}

		/// <summary>
		/// The lower-case fallback is returned exactly as written, so any count or capital placed
		/// around it must come from the caller.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_TEXTBLOCK_ENTRIES
		{
			get
			{
				if (Translations == null)
					return "entries";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_TEXTBLOCK_ENTRIES"];
			}
		}

		/// <summary>
		/// This has the same fallback as the filter sidebar label below but a different key, so the
		/// grid column header and the sidebar label translate independently.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_WBTEXTCOLUMN_RESPONSIBLE
		{
			get
			{
				if (Translations == null)
					return "Responsible";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_WBTEXTCOLUMN_RESPONSIBLE"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_RESPONSIBLE
		{
			get
			{
				if (Translations == null)
					return "Responsible";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_RESPONSIBLE"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_BUSINESS
		{
			get
			{
				if (Translations == null)
					return "Business";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_BUSINESS"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_COUNTRY
		{
			get
			{
				if (Translations == null)
					return "Country";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_COUNTRY"];
			}
		}

		/// <summary>
		/// Neither search caption contains a placeholder or format marker, so callers can use the
		/// returned value directly as text without passing it through a format call.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_SEARCHRESOURCE
		{
			get
			{
				if (Translations == null)
					return "Search resource";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_SEARCHRESOURCE"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_SEARCHCONTACTS
		{
			get
			{
				if (Translations == null)
					return "Search contacts";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_SEARCHCONTACTS"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_VIEW
		{
			get
			{
				if (Translations == null)
					return "View";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_VIEW"];
			}
		}

		/// <summary>
		/// When Translations is non-null, whatever the indexer returns is passed through unchanged.
		/// Null is never substituted for this fallback at that point.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_SHOWDEACTIVATEDPROSPECTS
		{
			get
			{
				if (Translations == null)
					return "Show deactivated prospects";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTSFILTERSIDEBAR_TEXTBLOCK_SHOWDEACTIVATEDPROSPECTS"];
			}
		}

		/// <summary>
		/// This checkbox and the next text block have nearly the same wording (resources versus
		/// results) but separate keys and fallbacks, so each must be edited in its own getter.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_CHECKBOX_ONLYINCLUDEACTIVERESOURCE
		{
			get
			{
				if (Translations == null)
					return "Only include active resources";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_CHECKBOX_ONLYINCLUDEACTIVERESOURCE"];
			}
		}

		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_TEXTBLOCK_ONLYINCLUDEACTIVERESULTS
		{
			get
			{
				if (Translations == null)
					return "Only include active results";
					
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUPDETAIL_TEXTBLOCK_ONLYINCLUDEACTIVERESULTS"];
			}
		}

		/// <summary>
		/// The property is computed on every read, so a caller that stores the returned string
		/// keeps the old language if Translations is replaced later. Reading the property again
		/// returns the current text.
		/// </summary>
		public static string IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_CONVERSATIONCENTER
		{
			get
			{
				if (Translations == null)
					return "Conversation center";
					
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_PORTALJOBBOOK_TABITEM_CONVERSATIONCENTER"];
			}
		}

		/// <summary>
		/// Five Gantt column headers follow. Name, Start date and End date match texts in the
		/// scheduling resource task list further down, but they are looked up under portal keys and
		/// so can differ once translated.
		/// </summary>
		public static string IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_NAME
		{
			get
			{
				if (Translations == null)
					return "Name";
					
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_NAME"];
			}
		}

		public static string IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_STARTDATE
		{
			get
			{
				if (Translations == null)
					return "Start date";
					
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_STARTDATE"];
			}
		}

		public static string IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_ENDDATE
		{
			get
			{
				if (Translations == null)
					return "End date";
					
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_ENDDATE"];
			}
		}

		public static string IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_PROGRESS
		{
			get
			{
				if (Translations == null)
					return "Progress";
					
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_PROGRESS"];
			}
		}

		public static string IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_STATUS
		{
			get
			{
				if (Translations == null)
					return "Status";
					
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_GANTTTABLETEMPLATECOLUMN_STATUS"];
			}
		}

		/// <summary>
		/// Although the key's element segment is IMAGE, the getter returns plain text like every
		/// other property here.
		/// </summary>
		public static string IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_EMAILREPORT
		{
			get
			{
				if (Translations == null)
					return "Email report";
					
				return Translations["IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_EMAILREPORT"];
			}
		}

		/// <summary>
		/// Previous and Next are capitalized here, while the to-do task list's previous/next task
		/// fallbacks further down are lower case. Each getter returns its literal exactly as
		/// written.
		/// </summary>
		public static string IDS_VIEWS_SELVOVO_SELVOVO_BUTTON_PREVIOUS
		{
			get
			{
				if (Translations == null)
					return "Previous";
					
				return Translations["IDS_VIEWS_SELVOVO_SELVOVO_BUTTON_PREVIOUS"];
			}
		}

		public static string IDS_VIEWS_SELVOVO_SELVOVO_BUTTON_NEXT
		{
			get
			{
				if (Translations == null)
					return "Next";
					
				return Translations["IDS_VIEWS_SELVOVO_SELVOVO_BUTTON_NEXT"];
			}
		}

		public static string IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_PORTALSETUP
		{
			get
			{
				if (Translations == null)
					return "Portal setup";
					
				return Translations["IDS_VIEWS_SELVOVO_SELVOVO_TABITEM_PORTALSETUP"];
			}
		}

		/// <summary>
		/// The Business caption appears twice in this class, here and in the prospect filter
		/// sidebar, under different keys.
		/// </summary>
		public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_BUSINESS
		{
			get
			{
				if (Translations == null)
					return "Business";
					
				return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_BUSINESS"];
			}
		}

		public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_CHECKBOX_CREATETHEFIRSTACTIVITY
		{
			get
			{
				if (Translations == null)
					return "Create the first activity";
					
				return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_CHECKBOX_CREATETHEFIRSTACTIVITY"];
			}
		}

		/// <summary>
		/// The fallback "PortalSetup" has no space, unlike the tab caption "Portal setup" above.
		/// Each getter returns its own literal, so the two display differently until translations
		/// are present.
		/// </summary>
		public static string IDS_VIEWS_SELVOVO_PORTALSETUP_PORTALSETUP_TEXTBLOCK_PORTALSETUP
		{
			get
			{
				if (Translations == null)
					return "PortalSetup";
					
				return Translations["IDS_VIEWS_SELVOVO_PORTALSETUP_PORTALSETUP_TEXTBLOCK_PORTALSETUP"];
			}
		}

		/// <summary>
		/// These six resource task list column headers each have their own key, even where the
		/// fallback matches a header used elsewhere.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_NAME
		{
			get
			{
				if (Translations == null)
					return "Name";
					
				return Translations["IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_NAME"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_TASK
		{
			get
			{
				if (Translations == null)
					return "Task";
					
				return Translations["IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_TASK"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_HOURS
		{
			get
			{
				if (Translations == null)
					return "Hours";
					
				return Translations["IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_HOURS"];
			}
		}

		/// <summary>
		/// The fallback is returned exactly as written, without a space between the words, whenever
		/// Translations is null.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_TASKSCOUNT
		{
			get
			{
				if (Translations == null)
					return "TasksCount";
					
				return Translations["IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_TASKSCOUNT"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_STARTDATE
		{
			get
			{
				if (Translations == null)
					return "Start date";
					
				return Translations["IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_STARTDATE"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_ENDDATE
		{
			get
			{
				if (Translations == null)
					return "End date";
					
				return Translations["IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_DATAGRIDTEMPLATECOLUMN_ENDDATE"];
			}
		}

		/// <summary>
		/// This is a single caption string; the getter does not split it or look up any
		/// per-headline text.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_TEXTBLOCK_HEADLINES
		{
			get
			{
				if (Translations == null)
					return "Headlines";
					
				return Translations["IDS_VIEWS_SCHEDULING_RESOURCETASKLIST_TEXTBLOCK_HEADLINES"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TABITEM_GROUPS
		{
			get
			{
				if (Translations == null)
					return "Groups";
					
				return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TABITEM_GROUPS"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TABITEM_RESOURCES
		{
			get
			{
				if (Translations == null)
					return "Resources";
					
				return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TABITEM_RESOURCES"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TABITEM_CALENDAR
		{
			get
			{
				if (Translations == null)
					return "Calendar";
					
				return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TABITEM_CALENDAR"];
			}
		}

		/// <summary>
		/// The "(max. 4)" part is caption text only. This getter enforces no limit on weeks, so
		/// changing the number changes only the label.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_WEEKSMAX4
		{
			get
			{
				if (Translations == null)
					return "Weeks (max. 4)";
					
				return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_WEEKSMAX4"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_STARTDATE
		{
			get
			{
				if (Translations == null)
					return "Start date";
					
				return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_STARTDATE"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_WEEKS
		{
			get
			{
				if (Translations == null)
					return "Weeks";
					
				return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_WEEKS"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SHOWTASKS
		{
			get
			{
				if (Translations == null)
					return "Show tasks";
					
				return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_SHOWTASKS"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_RESOURCE
		{
			get
			{
				if (Translations == null)
					return "Resource";
					
				return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_RESOURCE"];
			}
		}

		/// <summary>
		/// The caption names an action on selected items, but the getter returns text only and
		/// performs no approval.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKCOMPLETIONPROCESS_BUTTON_APPROVESELECTED
		{
			get
			{
				if (Translations == null)
					return "Approve selected";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKCOMPLETIONPROCESS_BUTTON_APPROVESELECTED"];
			}
		}

		/// <summary>
		/// This fallback ends with a colon and a space, while the task schedule labels below end
		/// with the colon alone.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_RESOURCE
		{
			get
			{
				if (Translations == null)
					return "Resource: ";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_RESOURCE"];
			}
		}

		/// <summary>
		/// The task schedule labels from Customer through Other resources all end in a colon with
		/// no trailing space, so any gap before the value comes from the layout.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_CUSTOMER
		{
			get
			{
				if (Translations == null)
					return "Customer:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_CUSTOMER"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_JOB
		{
			get
			{
				if (Translations == null)
					return "Job:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_JOB"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_PLAN
		{
			get
			{
				if (Translations == null)
					return "Plan:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_PLAN"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_PHASE
		{
			get
			{
				if (Translations == null)
					return "Phase:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_PHASE"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_TASK
		{
			get
			{
				if (Translations == null)
					return "Task:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_TASK"];
			}
		}

		/// <summary>
		/// Only the caption comes from here; the period value itself is supplied by whatever
		/// displays it.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_TASKPERIOD
		{
			get
			{
				if (Translations == null)
					return "Task period:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_TASKPERIOD"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_RESPONSIBLE
		{
			get
			{
				if (Translations == null)
					return "Responsible:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_RESPONSIBLE"];
			}
		}

		/// <summary>
		/// Hours scheduled and Hours used are separate keys, so the two captions can be translated
		/// separately even though they sit side by side in the key naming.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_HOURSSCHEDULED
		{
			get
			{
				if (Translations == null)
					return "Hours scheduled:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_HOURSSCHEDULED"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_HOURSUSED
		{
			get
			{
				if (Translations == null)
					return "Hours used:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_HOURSUSED"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_OTHERRESOURCES
		{
			get
			{
				if (Translations == null)
					return "Other resources:";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_TEXTBLOCK_OTHERRESOURCES"];
			}
		}

		/// <summary>
		/// The two menu-bar action captions have no colon, unlike the field labels just above them.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_SETASCOMPLETED
		{
			get
			{
				if (Translations == null)
					return "Set as completed";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_SETASCOMPLETED"];
			}
		}

		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_ADDEXISTINGTASK
		{
			get
			{
				if (Translations == null)
					return "Add existing task";
					
				return Translations["IDS_VIEWS_SCHEDULING_TASKSCHEDULE_BARBUTTONITEM_ADDEXISTINGTASK"];
			}
		}

		/// <summary>
		/// Like its neighbours, this caption is read again on each access, so a replaced
		/// Translations takes effect at the next read.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULING_TEXTBLOCK_SHOWCONTACTS
		{
			get
			{
				if (Translations == null)
					return "Show contacts";
					
				return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULING_TEXTBLOCK_SHOWCONTACTS"];
			}
		}

		public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_SETTASKSTATUSTODONE
		{
			get
			{
				if (Translations == null)
					return "Set task status to done";
					
				return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_SETTASKSTATUSTODONE"];
			}
		}

		/// <summary>
		/// The previous and next task fallbacks are lower case, unlike the Previous and Next
		/// buttons earlier in this class.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_PREVIOUSTASK
		{
			get
			{
				if (Translations == null)
					return "previous task";
					
				return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_PREVIOUSTASK"];
			}
		}
	
		public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_NEXTTASK
		{
			get
			{
				if (Translations == null)
					return "next task";
					
				return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_BUTTON_NEXTTASK"];
			}
		}

		/// <summary>
		/// The fallback names a context menu action, but no grouping choice is made here. The
		/// getter only returns the caption.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBBUTTONCONTEXTMENU_SELECTGROUPING
		{
			get
			{
				if (Translations == null)
					return "Select grouping";
					
				return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBBUTTONCONTEXTMENU_SELECTGROUPING"];
			}
		}
	
		public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_CONVERSATIONS
		{
			get
			{
				if (Translations == null)
					return "Conversations";
					
				return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_TABITEM_CONVERSATIONS"];
			}
		}
	
		/// <summary>
		/// Both account column fallbacks begin with Talrator while their keys use WIP. Translated
		/// output comes from the key, and the fallback applies only while Translations is null.
		/// </summary>
		public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_WIPEXTPURCHASESALEACC
		{
			get
			{
				if (Translations == null)
					return "Talrator Ext Purchase Sale Acc";
					
				return Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_WIPEXTPURCHASESALEACC"];
			}
		}

		public static string IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_WIPEXTPURCHASECOSTACC
		{
			get
			{
				if (Translations == null)
					return "Talrator Ext Purchase Cost Acc";
					
				return Translations["IDS_VIEWS_SETUP_ACTIVITIES_DATAGRIDTEMPLATECOLUMN_WIPEXTPURCHASECOSTACC"];
			}
		}
	
		public static string IDS_VIEWS_SETUP_ACTIVITYADDDLG_WBCHILDWINDOW_CREATENEWACTIVITY
		{
			get
			{
				if (Translations == null)
					return "Create new activity";
					
				return Translations["IDS_VIEWS_SETUP_ACTIVITYADDDLG_WBCHILDWINDOW_CREATENEWACTIVITY"];
			}
		}

		/// <summary>
		/// The "ActivityId" fallback has no space, while the activity name label beside it does.
		/// Each getter returns its literal unchanged.
		/// </summary>
		public static string IDS_VIEWS_SETUP_ACTIVITYADDDLG_TEXTBLOCK_ACTIVITYID
		{
			get
			{
				if (Translations == null)
					return "ActivityId";
					
				return Translations["IDS_VIEWS_SETUP_ACTIVITYADDDLG_TEXTBLOCK_ACTIVITYID"];
			}
		}

		public static string IDS_VIEWS_SETUP_ACTIVITYADDDLG_TEXTBLOCK_ACTIVITYNAME
		{
			get
			{
				if (Translations == null)
					return "Activity name";
					
				return Translations["IDS_VIEWS_SETUP_ACTIVITYADDDLG_TEXTBLOCK_ACTIVITYNAME"];
			}
		}

		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_BUTTON_ADDCREDITORAPPROVER
		{
			get
			{
				if (Translations == null)
					return "Add creditor approver";
					
				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_BUTTON_ADDCREDITORAPPROVER"];
			}
		}

		/// <summary>
		/// The key ends in APPROVE while the fallback says "approvers". Only the exact key string
		/// matters for the lookup, so changing it would read a different entry.
		/// </summary>
		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_BUTTON_DEACTIVATESELECTEDAPPROVE
		{
			get
			{
				if (Translations == null)
					return "Deactivate selected approvers";
					
				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_BUTTON_DEACTIVATESELECTEDAPPROVE"];
			}
		}

		/// <summary>
		/// The key ends at PERSONALO while the fallback holds the full sentence. The lookup needs
		/// the key exactly as shown, whatever its length.
		/// </summary>
		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_IMAGE_DISPLAYACCOUNTINPERSONALO
		{
			get
			{
				if (Translations == null)
					return "Display account in Personal outlays status grid";
					
				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_IMAGE_DISPLAYACCOUNTINPERSONALO"];
			}
		}
	}
}
