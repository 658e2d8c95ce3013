/*
 * Supplies user-interface label text for job scheduling, task moving, price quote copying,
 * pipeline, portal, resource, scheduling and setup screens as static read-only string properties
 * on the shared Strings class. Every getter follows one pattern. While the static Translations
 * member is null, it returns a built-in English literal. Otherwise it returns Translations indexed
 * by a key string identical to the property's own name. No getter caches its result, so each read
 * reflects the state of Translations at that moment, and the properties share no other state and
 * can be read in any order.
 */
namespace WorkBook.SharedResources.Language
{
	public partial class Strings
	{
		/// <summary>
		/// Reads Translations twice: once to choose between the fallback and the table, and once
		/// for the lookup. For example, with Translations null this returns "Include non active
		/// plans"; once Translations is set, that literal is ignored and the entry stored under the
		/// key is returned.
		/// </summary>
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_CHECKBOX_INCLUDENONACTIVEPLANS
		{
			get
			{
				if (Translations == null)
				{
					// The literal is returned only while no translation table is present; once
					// Translations is non-null it is not used as a default for a missing entry.
					return "Include non active plans";
				}
				// The key is a hand-written copy of the property name, so renaming the property
				// does not rename the key; change both together or the lookup will target a
				// different entry.
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_CHECKBOX_INCLUDENONACTIVEPLANS"];
			}
		}
		/// <summary>
		/// The key is used exactly as it stands, including its abrupt ending, and the table must
		/// hold that same spelling; the fallback carries literal single quotes around on hold.
		/// </summary>
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_CHECKBOX_INCLUDETASKWITHSTATUSONHO
		{
			get
			{
				if (Translations == null)
				{
					return "Include task with status 'on hold'";
				}
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_CHECKBOX_INCLUDETASKWITHSTATUSONHO"];
			}
		}
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_CHECKBOX_SHOWONLYTASKFROMTHISJOB
		{
			get
			{
				if (Translations == null)
				{
					return "Show only task from this job";
				}
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_CHECKBOX_SHOWONLYTASKFROMTHISJOB"];
			}
		}
		/// <summary>
		/// Job and Task, the next property, are column headers for the same dialog; each has its
		/// own key, so the two can be translated independently.
		/// </summary>
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBTEXTCOLUMN_JOB
		{
			get
			{
				if (Translations == null)
				{
					return "Job";
				}
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBTEXTCOLUMN_JOB"];
			}
		}
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBTEXTCOLUMN_TASK
		{
			get
			{
				if (Translations == null)
				{
					return "Task";
				}
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBTEXTCOLUMN_TASK"];
			}
		}
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBAUTOCOMPLETECOLUMN_TORESOURCETARGET
		{
			get
			{
				if (Translations == null)
				{
					return "To resource (target)";
				}
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBAUTOCOMPLETECOLUMN_TORESOURCETARGET"];
			}
		}
		/// <summary>
		/// Booking is the header for a decimal column; the getter returns only the caption and
		/// plays no part in formatting the numbers shown beneath it.
		/// </summary>
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBDECIMALCOLUMN_BOOKING
		{
			get
			{
				if (Translations == null)
				{
					return "Booking";
				}
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBDECIMALCOLUMN_BOOKING"];
			}
		}
		/// <summary>
		/// Start also appears under the price estimate key family further down with the same
		/// English fallback; the keys are looked up separately, so folding them into one property
		/// would change which table entry each screen shows.
		/// </summary>
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBDATEPICKERCOLUMN_START
		{
			get
			{
				if (Translations == null)
				{
					return "Start";
				}
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBDATEPICKERCOLUMN_START"];
			}
		}
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBDATEPICKERCOLUMN_DEADLINE
		{
			get
			{
				if (Translations == null)
				{
					return "Deadline";
				}
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_WBDATEPICKERCOLUMN_DEADLINE"];
			}
		}
		/// <summary>
		/// This key ends partway through a word and is matched verbatim; do not complete it, since
		/// the table entry is stored under this exact string.
		/// </summary>
		public static string IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_CHECKBOX_ALLOWOVERBOOKINGONTARGETR
		{
			get
			{
				if (Translations == null)
				{
					return "Allow overbooking on target resource";
				}
				return Translations["IDS_MULTIMOVETASKBOOKINGSTOANOTHERRESOURCEDLG_CHECKBOX_ALLOWOVERBOOKINGONTARGETR"];
			}
		}
		/// <summary>
		/// This key and the next belong to the JOBSHEDULING family, spelled without a C, while keys
		/// near the end use SCHEDULING; the two spellings are distinct strings and a lookup under
		/// one will not reach the other.
		/// </summary>
		public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TEXTBLOCK_MOVETASKFROMONEUSERTOANOT
		{
			get
			{
				if (Translations == null)
				{
					return "Move task from one user to another";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TEXTBLOCK_MOVETASKFROMONEUSERTOANOT"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TEXTBLOCK_CONVERTTASKTOANEWJOB
		{
			get
			{
				if (Translations == null)
				{
					return "Convert task to a new job";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TEXTBLOCK_CONVERTTASKTOANEWJOB"];
			}
		}
		/// <summary>
		/// Sits between JOBSHEDULING keys but carries the CONTROLS prefix; its position in the file
		/// has no effect, because the lookup depends only on the key text.
		/// </summary>
		public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBBUTTON_DELETESELECTEDLINES
		{
			get
			{
				if (Translations == null)
				{
					return "Delete selected lines";
				}
				return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBBUTTON_DELETESELECTEDLINES"];
			}
		}
		/// <summary>
		/// The key is very long, and only exact equality with the table key matters, so any copy of
		/// it must keep every underscore-separated segment.
		/// </summary>
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBCHILDWINDOW_COPYPRICEQUOTETOSCHEDULE
		{
			get
			{
				if (Translations == null)
				{
					return "Copy price quote to schedule";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBCHILDWINDOW_COPYPRICEQUOTETOSCHEDULE"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTABITEM_PRICEQUOTE
		{
			get
			{
				if (Translations == null)
				{
					return "Price quote";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTABITEM_PRICEQUOTE"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTABITEM_TASKS
		{
			get
			{
				if (Translations == null)
				{
					return "Tasks";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTABITEM_TASKS"];
			}
		}
		/// <summary>
		/// The fallback contains parentheses as part of the label; nothing here escapes or trims
		/// it, so it is returned character for character.
		/// </summary>
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_INSERTONLYNEWLINESACTIVIT
		{
			get
			{
				if (Translations == null)
				{
					return "Insert only new lines (activity already exists)";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_INSERTONLYNEWLINESACTIVIT"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_SUGGESTAEMPLOYEE
		{
			get
			{
				if (Translations == null)
				{
					return "Suggest an employee";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_CHECKBOX_SUGGESTAEMPLOYEE"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBBUTTONCHECKBOXCOLUMN_INSERT
		{
			get
			{
				if (Translations == null)
				{
					return "Insert";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBBUTTONCHECKBOXCOLUMN_INSERT"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTEXTCOLUMN_PHASE
		{
			get
			{
				if (Translations == null)
				{
					return "Phase";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTEXTCOLUMN_PHASE"];
			}
		}
		/// <summary>
		/// The fallback is the three-letter Act as written; the getter returns it unchanged.
		/// </summary>
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTEXTCOLUMN_ACT
		{
			get
			{
				if (Translations == null)
				{
					return "Act";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTEXTCOLUMN_ACT"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTEXTCOLUMN_TASKNAME
		{
			get
			{
				if (Translations == null)
				{
					return "Task name";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTEXTCOLUMN_TASKNAME"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBAUTOCOMPLETECOLUMN_RESOURCE
		{
			get
			{
				if (Translations == null)
				{
					return "Resource";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBAUTOCOMPLETECOLUMN_RESOURCE"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBDECIMALCOLUMN_HOURS
		{
			get
			{
				if (Translations == null)
				{
					return "Hours";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBDECIMALCOLUMN_HOURS"];
			}
		}
		/// <summary>
		/// This is the second Start fallback in the file; as with the earlier start column,
		/// duplicate English texts still keep separate keys.
		/// </summary>
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBDATEPICKERCOLUMN_START
		{
			get
			{
				if (Translations == null)
				{
					return "Start";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBDATEPICKERCOLUMN_START"];
			}
		}
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTEXTCOLUMN_WORKDAYS
		{
			get
			{
				if (Translations == null)
				{
					return "Work days";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBTEXTCOLUMN_WORKDAYS"];
			}
		}
		/// <summary>
		/// The End header pairs with the Start and Work days columns above, but each getter is
		/// independent and none computes anything from the others.
		/// </summary>
		public static string IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBDATEPICKERCOLUMN_END
		{
			get
			{
				if (Translations == null)
				{
					return "End";
				}
				return Translations["IDS_VIEWS_JOBSHEDULING_DATACOPY_MESSAGEBOXINSERTPRICEESTIMATE_WBDATEPICKERCOLUMN_END"];
			}
		}
		/// <summary>
		/// From here the keys switch to price, status, pipeline and portal screens with the same
		/// pattern. Adding a key means copying one block and editing the property name and indexer
		/// key, which must agree, plus the fallback literal.
		/// </summary>
		public static string IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_PURCHASE
		{
			get
			{
				if (Translations == null)
				{
					return "Purchase";
				}
				return Translations["IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_PURCHASE"];
			}
		}
		public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_ACTIVATENEWPLAN
		{
			get
			{
				if (Translations == null)
				{
					return "Activate new plan";
				}
				return Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_ACTIVATENEWPLAN"];
			}
		}
		public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_COPYTASKRESOURCES
		{
			get
			{
				if (Translations == null)
				{
					return "Copy task resources";
				}
				return Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_COPYTASKRESOURCES"];
			}
		}
		public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_COPYRESOURCEHOURSALLOCATI
		{
			get
			{
				if (Translations == null)
				{
					return "Copy resource hours allocation";
				}
				return Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_COPYRESOURCEHOURSALLOCATI"];
			}
		}
		/// <summary>
		/// The trailing colon is part of the fallback text, so a label showing it adds no
		/// punctuation of its own; a translation entry needs its own colon to look the same.
		/// </summary>
		public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_NEWSTARTDATE
		{
			get
			{
				if (Translations == null)
				{
					return "New start date:";
				}
				return Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_NEWSTARTDATE"];
			}
		}
		public static string IDS_VIEWS_STATUS_LOG_WBTEXTCOLUMN_REFERENCEID
		{
			get
			{
				if (Translations == null)
				{
					return "Reference ID";
				}
				return Translations["IDS_VIEWS_STATUS_LOG_WBTEXTCOLUMN_REFERENCEID"];
			}
		}
		/// <summary>
		/// Contact person is the fallback for three keys in this class: this one and two under
		/// ACTIVEPIPELINE below. Each reads its own entry, so changing one translation leaves the
		/// others as they are.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_WBTEXTCOLUMN_CONTACTPERSON
		{
			get
			{
				if (Translations == null)
				{
					return "Contact person";
				}
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEW_WBTEXTCOLUMN_CONTACTPERSON"];
			}
		}
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_CONVERSATION
		{
			get
			{
				if (Translations == null)
				{
					return "Conversation";
				}
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_PIPELINEDETAILCONTROL_TABITEM_CONVERSATION"];
			}
		}
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CONVERTLISTDIALOG_WBCHILDWINDOW_SELECTPROSPECTCUSTOMER
		{
			get
			{
				if (Translations == null)
				{
					return "Select prospect customer";
				}
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CONVERTLISTDIALOG_WBCHILDWINDOW_SELECTPROSPECTCUSTOMER"];
			}
		}
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TEXTBLOCK_CONTACTPERSON
		{
			get
			{
				if (Translations == null)
				{
					return "Contact person";
				}
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TEXTBLOCK_CONTACTPERSON"];
			}
		}
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_CONTACT
		{
			get
			{
				if (Translations == null)
				{
					return "Contact";
				}
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_CONTACT"];
			}
		}
		/// <summary>
		/// The NONACTIVEPIPELINE segment sits inside the ACTIVEPIPELINE path here; both segments
		/// are part of the single lookup string and must stay in this order.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_CHECKBOX_SHOWPROJECTWON
		{
			get
			{
				if (Translations == null)
				{
					return "Show project won";
				}
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_CHECKBOX_SHOWPROJECTWON"];
			}
		}
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_WBAUTOCOMPLETECOLUMN_CONTACTPERSON
		{
			get
			{
				if (Translations == null)
				{
					return "Contact person";
				}
				return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_NONACTIVEPIPELINE_WBAUTOCOMPLETECOLUMN_CONTACTPERSON"];
			}
		}
		/// <summary>
		/// The four progress bar headers that follow keep their capitalised words in the fallback;
		/// each getter supplies only caption text, not the bar value.
		/// </summary>
		public static string IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_WBPROGRESSBARCOLUMN_SCHEDULEPROGRESS
		{
			get
			{
				if (Translations == null)
				{
					return "Schedule Progress";
				}
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_WBPROGRESSBARCOLUMN_SCHEDULEPROGRESS"];
			}
		}
		public static string IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_WBPROGRESSBARCOLUMN_EVALUATEDPROGRESS
		{
			get
			{
				if (Translations == null)
				{
					return "Evaluated Progress";
				}
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_WBPROGRESSBARCOLUMN_EVALUATEDPROGRESS"];
			}
		}
		public static string IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_WBPROGRESSBARCOLUMN_PRICEGPPROGRESS
		{
			get
			{
				if (Translations == null)
				{
					// GP is returned as part of the literal exactly as written; the getter
					// attaches no meaning to it.
					return "Price GP Progress";
				}
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_WBPROGRESSBARCOLUMN_PRICEGPPROGRESS"];
			}
		}
		public static string IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_WBPROGRESSBARCOLUMN_PRICETOPROGRESS
		{
			get
			{
				if (Translations == null)
				{
					return "Price TO Progress";
				}
				return Translations["IDS_VIEWS_PORTAL_PORTALJOB_JOBCONTENT_JOBSLIST_WBPROGRESSBARCOLUMN_PRICETOPROGRESS"];
			}
		}
		public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_WBBUTTON_COPYCUSTOMER
		{
			get
			{
				if (Translations == null)
				{
					return "Copy customer";
				}
				return Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_WBBUTTON_COPYCUSTOMER"];
			}
		}
		/// <summary>
		/// This is one of three keys with the fallback Facebook user, in the resource list, master
		/// data tab and contacts tab; they are read as separate entries.
		/// </summary>
		public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_FACEBOOKUSER
		{
			get
			{
				if (Translations == null)
				{
					return "Facebook user";
				}
				return Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_FACEBOOKUSER"];
			}
		}
		public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_WBBUTTONCHECKBOXCOLUMN_POENABLE
		{
			get
			{
				if (Translations == null)
				{
					return "PO enable";
				}
				return Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_WBBUTTONCHECKBOXCOLUMN_POENABLE"];
			}
		}
		/// <summary>
		/// The parentheses and the word or are literal text in the fallback; the getter does not
		/// build the label from parts.
		/// </summary>
		public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_EXPORTDATACSVORXML
		{
			get
			{
				if (Translations == null)
				{
					return "Export data (csv or xml)";
				}
				return Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_EXPORTDATACSVORXML"];
			}
		}
		public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_FACEBOOKUSER
		{
			get
			{
				if (Translations == null)
				{
					return "Facebook user";
				}
				return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_FACEBOOKUSER"];
			}
		}
		public static string IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_FACEBOOKUSER
		{
			get
			{
				if (Translations == null)
				{
					return "Facebook user";
				}
				return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_TEXTBLOCK_FACEBOOKUSER"];
			}
		}
		/// <summary>
		/// "SELVOVO" is spelled differently from "RESOURCEBOOK3" above. These are separate
		/// key families and must each match their own table entries exactly.
		/// </summary>
		public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERSETTINGSWITHTABSDLG_WBCHILDWINDOW_CUSTOMERSETTINGS
		{
			get
			{
				if (Translations == null)
				{
					// The fallback keeps the #*# marker as literal text. This getter performs no
					// substitution, so any value placed into it is handled by the code that reads
					// the property.
					return "Customer settings: #*#";
				}
				return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERSETTINGSWITHTABSDLG_WBCHILDWINDOW_CUSTOMERSETTINGS"];
			}
		}
		/// <summary>
		/// "Copy customer" also exists under the RESOURCEBOOK3 resource list key. This key belongs
		/// to the SELVOVO list and is translated separately.
		/// </summary>
		public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBBUTTON_COPYCUSTOMER
		{
			get
			{
				if (Translations == null)
				{
					return "Copy customer";
				}
				return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBBUTTON_COPYCUSTOMER"];
			}
		}
		/// <summary>
		/// PO enable here has the same English text as the RESOURCEBOOK3 column above but a
		/// different key, so each list reads its own entry.
		/// </summary>
		public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBBUTTONCHECKBOXCOLUMN_POENABLE
		{
			get
			{
				if (Translations == null)
				{
					return "PO enable";
				}
				return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBBUTTONCHECKBOXCOLUMN_POENABLE"];
			}
		}
		public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBBUTTON_SHOWINTERESTS
		{
			get
			{
				if (Translations == null)
				{
					return "Show interests";
				}
				return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBBUTTON_SHOWINTERESTS"];
			}
		}
		/// <summary>
		/// Keys from this point use SCHEDULING with a C, unlike the JOBSHEDULING keys earlier; both
		/// spellings must be kept exactly as they are.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_COLUMNORDER
		{
			get
			{
				if (Translations == null)
				{
					return "Column order:";
				}
				return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_COLUMNORDER"];
			}
		}
		/// <summary>
		/// The fallback's apostrophe needs no escaping in a C# string literal; the key is cut off
		/// after BO and is matched as written.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_THETASKISADDEDINTHEPASTBO
		{
			get
			{
				if (Translations == null)
				{
					return "The task is added in the past, booking can't be done";
				}
				return Translations["IDS_VIEWS_SCHEDULING_TASKADDDLG_TEXTBLOCK_THETASKISADDEDINTHEPASTBO"];
			}
		}
		/// <summary>
		/// The fallback names two effects in one label, but this getter only returns text; it sets
		/// neither booking nor overbooking behaviour.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKDLG_CHECKBOX_FORCEHOURBOOKINGANDACCEPT
		{
			get
			{
				if (Translations == null)
				{
					return "Force hour booking and accept overbooking";
				}
				return Translations["IDS_VIEWS_SCHEDULING_TASKDLG_CHECKBOX_FORCEHOURBOOKINGANDACCEPT"];
			}
		}
		public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_CHECKBOX_HIDEFUTURECASES
		{
			get
			{
				if (Translations == null)
				{
					return "Hide future cases";
				}
				return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_CHECKBOX_HIDEFUTURECASES"];
			}
		}
		/// <summary>
		/// Paging is a checkbox caption only; reading the property has no effect on how rows are
		/// paged.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_CHECKBOX_PAGING
		{
			get
			{
				if (Translations == null)
				{
					return "Paging";
				}
				return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_CHECKBOX_PAGING"];
			}
		}
		public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_DATAGRIDTEMPLATECOLUMN_RESOURCES
		{
			get
			{
				if (Translations == null)
				{
					return "Resources";
				}
				return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_DATAGRIDTEMPLATECOLUMN_RESOURCES"];
			}
		}
		public static string IDS_VIEWS_SCHEDULING_WEEKSCHEDULE2_TEXTBLOCK_FROM
		{
			get
			{
				if (Translations == null)
				{
					return "From:";
				}
				return Translations["IDS_VIEWS_SCHEDULING_WEEKSCHEDULE2_TEXTBLOCK_FROM"];
			}
		}
		/// <summary>
		/// Periode is returned exactly as spelled; changing the literal alters only the text shown
		/// while Translations is null, not the key or any translated entry.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_WEEKSCHEDULE2_TEXTBLOCK_PERIODE
		{
			get
			{
				if (Translations == null)
				{
					return "Periode:";
				}
				return Translations["IDS_VIEWS_SCHEDULING_WEEKSCHEDULE2_TEXTBLOCK_PERIODE"];
			}
		}
		public static string IDS_VIEWS_SCHEDULING_WEEKSCHEDULE2_WBTEMPLATECOLUMN_RESOURCE
		{
			get
			{
				if (Translations == null)
				{
					return "Resource";
				}
				return Translations["IDS_VIEWS_SCHEDULING_WEEKSCHEDULE2_WBTEMPLATECOLUMN_RESOURCE"];
			}
		}
		public static string IDS_VIEWS_SCHEDULING_WEEKSCHEDULETASKLIST_WBTEXTCOLUMN_PLAN
		{
			get
			{
				if (Translations == null)
				{
					return "Plan";
				}
				return Translations["IDS_VIEWS_SCHEDULING_WEEKSCHEDULETASKLIST_WBTEXTCOLUMN_PLAN"];
			}
		}
		/// <summary>
		/// Phase is also the fallback for the price estimate phase column; the two keys are
		/// independent entries.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_WEEKSCHEDULETASKLIST_WBTEXTCOLUMN_PHASE
		{
			get
			{
				if (Translations == null)
				{
					return "Phase";
				}
				return Translations["IDS_VIEWS_SCHEDULING_WEEKSCHEDULETASKLIST_WBTEXTCOLUMN_PHASE"];
			}
		}
		public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPBOTTOM_WBTEXTCOLUMN_ERRORDATE
		{
			get
			{
				if (Translations == null)
				{
					return "Error date";
				}
				return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPBOTTOM_WBTEXTCOLUMN_ERRORDATE"];
			}
		}
		/// <summary>
		/// This button label and the following column headers belong to one settings view's change
		/// log. Each is a separate key, so the order of the properties has no effect on which text
		/// a control receives.
		/// </summary>
		public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBBUTTON_SHOWCHANGELOG
		{
			get
			{
				if (Translations == null)
				{
					return "Show change log";
				}
				return Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBBUTTON_SHOWCHANGELOG"];
			}
		}
		public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_TEXTBLOCK_CHANGELOG
		{
			get
			{
				if (Translations == null)
				{
					return "Change log";
				}
				return Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_TEXTBLOCK_CHANGELOG"];
			}
		}
		public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBTEXTCOLUMN_UPDATEDBY
		{
			get
			{
				if (Translations == null)
				{
					return "Updated by";
				}
				return Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBTEXTCOLUMN_UPDATEDBY"];
			}
		}
		public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBDATEPICKERCOLUMN_UPDATEDATE
		{
			get
			{
				if (Translations == null)
				{
					return "Update date";
				}
				return Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBDATEPICKERCOLUMN_UPDATEDATE"];
			}
		}
		public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBTEXTCOLUMN_PREVIOUSVALUE
		{
			get
			{
				if (Translations == null)
				{
					return "Previous value";
				}
				return Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBTEXTCOLUMN_PREVIOUSVALUE"];
			}
		}
		public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBTEXTCOLUMN_NEWVALUE
		{
			get
			{
				if (Translations == null)
				{
					return "New value";
				}
				return Translations["IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_WBTEXTCOLUMN_NEWVALUE"];
			}
		}
		/// <summary>
		/// The key repeats JOBADJUSTMENTAPPROVAL, once as the view name and once as the text block;
		/// both occurrences belong to the single lookup string.
		/// </summary>
		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBADJUSTMENTAPPROVAL_TEXTBLOCK_JOBADJUSTMENTAPPROVAL
		{
			get
			{
				if (Translations == null)
				{
					return "Job adjustment approval";
				}
				return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBADJUSTMENTAPPROVAL_TEXTBLOCK_JOBADJUSTMENTAPPROVAL"];
			}
		}
		/// <summary>
		/// The key segment spells COLOR while the fallback spells colour with a u; key and fallback
		/// are independent strings, so aligning one does not affect the other.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CONVERSATIONSETTINGS_CONVERSATIONSCOLORGROUPSETUP_TEXTBLOCK_CONVERSATIONCOLOURGROUPSE
		{
			get
			{
				if (Translations == null)
				{
					return "Conversation colour group setup";
				}
				return Translations["IDS_VIEWS_SETUP_CONVERSATIONSETTINGS_CONVERSATIONSCOLORGROUPSETUP_TEXTBLOCK_CONVERSATIONCOLOURGROUPSE"];
			}
		}
		/// <summary>
		/// This is the last entry in this part of the class; like the others, it returns the
		/// English literal only while Translations is null and the table entry at all other times.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_ENABLEVATONPRICEQUOTE
		{
			get
			{
				if (Translations == null)
				{
					return "Enable VAT on price quote";
				}
				return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERPRICEQUOTESETTINGS_CHECKBOX_ENABLEVATONPRICEQUOTE"];
			}
		}
	}
}
