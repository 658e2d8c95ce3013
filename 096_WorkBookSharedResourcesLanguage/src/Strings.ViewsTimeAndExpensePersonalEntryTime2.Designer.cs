namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///    A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
		
		/// <summary>
		///   Looks up a localized string similar to Select hours to move.
		/// </summary>
		public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TABITEM_SELECTHOURSTOMOVE {
			get {
				if (Translations == null) return "Select hours to move";
				return Translations[ "IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TABITEM_SELECTHOURSTOMOVE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Create new debtor.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_TEXTBLOCK_CREATENEWDEBTOR {
			get {
				if (Translations == null) return "Create new debtor";
				return Translations[ "IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_TEXTBLOCK_CREATENEWDEBTOR"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Edit debtor settings.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEEDITDEBTORDLG_WBCHILDWINDOW_EDITDEBTORSETTINGS {
			get {
				if (Translations == null) return "Edit debtor settings";
				return Translations[ "IDS_VIEWS_INVOICE_INVOICEEDITDEBTORDLG_WBCHILDWINDOW_EDITDEBTORSETTINGS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Edit address data.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_BUTTON_EDITADDRESSDATA {
			get {
				if (Translations == null) return "Edit address data";
				return Translations[ "IDS_VIEWS_INVOICE_INVOICEHEADER_BUTTON_EDITADDRESSDATA"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Dimension filter.
		/// </summary>
		public static string IDS_VIEWS_JOBLIST_JOBLISTDIMENSIONFILTERDLG_FLOATABLEWINDOW_DIMENSIONFILTER {
			get {
				if (Translations == null) return "Dimension filter";
				return Translations[ "IDS_VIEWS_JOBLIST_JOBLISTDIMENSIONFILTERDLG_FLOATABLEWINDOW_DIMENSIONFILTER"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Add phase.
		/// </summary>
		public static string IDS_SCHEDULINGGANTTTAB_WBMENUITEM_ADDPHASE {
			get {
				if (Translations == null) return "Add phase";
				return Translations[ "IDS_SCHEDULINGGANTTTAB_WBMENUITEM_ADDPHASE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to View resource allocation settings.
		/// </summary>
		public static string IDS_SCHEDULINGGANTTTAB_WBMENUITEM_VIEWRESOURCEALLOCATIONSET {
			get {
				if (Translations == null) return "View resource allocation settings";
				return Translations[ "IDS_SCHEDULINGGANTTTAB_WBMENUITEM_VIEWRESOURCEALLOCATIONSET"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Show / hide table data.
		/// </summary>
		public static string IDS_SCHEDULINGGANTTTAB_WBMENUITEM_SHOWHIDETABLEDATA {
			get {
				if (Translations == null) return "Show / hide table data";
				return Translations[ "IDS_SCHEDULINGGANTTTAB_WBMENUITEM_SHOWHIDETABLEDATA"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to View baseline start and end date.
		/// </summary>
		public static string IDS_SCHEDULINGGANTTTAB_WBMENUITEM_VIEWBASELINESTARTANDENDDA {
			get {
				if (Translations == null) return "View baseline start and end date";
				return Translations[ "IDS_SCHEDULINGGANTTTAB_WBMENUITEM_VIEWBASELINESTARTANDENDDA"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to View task log.
		/// </summary>
		public static string IDS_SCHEDULINGGANTTTAB_WBMENUITEM_VIEWTASKLOG {
			get {
				if (Translations == null) return "View task log";
				return Translations[ "IDS_SCHEDULINGGANTTTAB_WBMENUITEM_VIEWTASKLOG"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Show base line.
		/// </summary>
		public static string IDS_SCHEDULINGGANTTTAB_CHECKBOX_SHOWBASELINE {
			get {
				if (Translations == null) return "Show base line";
				return Translations[ "IDS_SCHEDULINGGANTTTAB_CHECKBOX_SHOWBASELINE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Hours can not be allocated in the past.
		/// </summary>
		public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_TEXTBLOCK_HOURSCANNOTBEALLOCATEDINT {
			get {
				if (Translations == null) return "Hours can not be allocated in the past";
				return Translations[ "IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_TEXTBLOCK_HOURSCANNOTBEALLOCATEDINT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to VAT/Tax rate:.
		/// </summary>
		public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_VATTAXRATE {
			get {
				if (Translations == null) return "VAT/Tax rate:";
				return Translations[ "IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_VATTAXRATE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Start:.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_TEXTBLOCK_START {
			get {
				if (Translations == null) return "Start:";
				return Translations[ "IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_TEXTBLOCK_START"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to End:.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_TEXTBLOCK_END {
			get {
				if (Translations == null) return "End:";
				return Translations[ "IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYDLG_TEXTBLOCK_END"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Merge contact.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_BUTTON_MERGECONTACT {
			get {
				if (Translations == null) return "Merge contact";
				return Translations[ "IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_BUTTON_MERGECONTACT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Merge contact to another contact.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTMERGEDLG_WBCHILDWINDOW_MERGECONTACTTOANOTHERCONT {
			get {
				if (Translations == null) return "Merge contact to another contact";
				return Translations[ "IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTMERGEDLG_WBCHILDWINDOW_MERGECONTACTTOANOTHERCONT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Contact:.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTMERGEDLG_TEXTBLOCK_CONTACT {
			get {
				if (Translations == null) return "Contact:";
				return Translations[ "IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTMERGEDLG_TEXTBLOCK_CONTACT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Merge into:.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTMERGEDLG_TEXTBLOCK_MERGEINTO {
			get {
				if (Translations == null) return "Merge into:";
				return Translations[ "IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTMERGEDLG_TEXTBLOCK_MERGEINTO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Start point.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TEXTBLOCK_STARTPOINT {
			get {
				if (Translations == null) return "Start point";
				return Translations[ "IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TEXTBLOCK_STARTPOINT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Create new portal.
		/// </summary>
		public static string IDS_VIEWS_RESOURCEBOOK3_TABS_PORTALSETUPCREATENEWDLG_WBCHILDWINDOW_CREATENEWPORTAL {
			get {
				if (Translations == null) return "Create new portal";
				return Translations[ "IDS_VIEWS_RESOURCEBOOK3_TABS_PORTALSETUPCREATENEWDLG_WBCHILDWINDOW_CREATENEWPORTAL"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Portal name:.
		/// </summary>
		public static string IDS_VIEWS_RESOURCEBOOK3_TABS_PORTALSETUPCREATENEWDLG_TEXTBLOCK_PORTALNAME {
			get {
				if (Translations == null) return "Portal name:";
				return Translations[ "IDS_VIEWS_RESOURCEBOOK3_TABS_PORTALSETUPCREATENEWDLG_TEXTBLOCK_PORTALNAME"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Merge contact.
		/// </summary>
		public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_BUTTON_MERGECONTACT {
			get {
				if (Translations == null) return "Merge contact";
				return Translations[ "IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_BUTTON_MERGECONTACT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Booking level.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_BOOKINGLEVEL {
			get {
				if (Translations == null) return "Booking level";
				return Translations[ "IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_BOOKINGLEVEL"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Select all.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKSCHEDULE_CHECKBOX_SELECTALL {
			get {
				if (Translations == null) return "Select all";
				return Translations[ "IDS_VIEWS_SCHEDULING_TASKSCHEDULE_CHECKBOX_SELECTALL"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Service line.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_SERVICELINE {
			get {
				if (Translations == null) return "Service line";
				return Translations[ "IDS_VIEWS_SCHEDULING_TICKETVIEW_TEXTBLOCK_SERVICELINE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Service line.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_SERVICELINE {
			get {
				if (Translations == null) return "Service line";
				return Translations[ "IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_SERVICELINE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Assigned to.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_DATAGRIDTEMPLATECOLUMN_ASSIGNEDTO {
			get {
				if (Translations == null) return "Assigned to";
				return Translations[ "IDS_VIEWS_SCHEDULING_TICKETVIEW_DATAGRIDTEMPLATECOLUMN_ASSIGNEDTO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Reload basic settings.
		/// </summary>
		public static string IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_BUTTON_RELOADBASICSETTINGS {
			get {
				if (Translations == null) return "Reload basic settings";
				return Translations[ "IDS_VIEWS_SETUP_BASICSETTING_BASICSETTINGS_BUTTON_RELOADBASICSETTINGS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Hide inactive.
		/// </summary>
		public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_CHECKBOX_HIDEINACTIVE {
			get {
				if (Translations == null) return "Hide inactive";
				return Translations[ "IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORAPPROVALCONTROL_CHECKBOX_HIDEINACTIVE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Conversation group setup.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CONVERSATIONSETTINGS_CONVERSATIONGROUPSETUP_TEXTBLOCK_CONVERSATIONGROUPSETUP {
			get {
				if (Translations == null) return "Conversation group setup";
				return Translations[ "IDS_VIEWS_SETUP_CONVERSATIONSETTINGS_CONVERSATIONGROUPSETUP_TEXTBLOCK_CONVERSATIONGROUPSETUP"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Name.
		/// </summary>
		public static string IDS_VIEWS_SETUP_CONVERSATIONSETTINGS_CONVERSATIONGROUPSETUP_WBTEXTCOLUMN_NAME {
			get {
				if (Translations == null) return "Name";
				return Translations[ "IDS_VIEWS_SETUP_CONVERSATIONSETTINGS_CONVERSATIONGROUPSETUP_WBTEXTCOLUMN_NAME"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Save existing data to the import table.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_SAVEEXISTINGDATATOTHEIMPO {
			get {
				if (Translations == null) return "Save existing data to the import table";
				return Translations[ "IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_SAVEEXISTINGDATATOTHEIMPO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Is LDAP User.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_ISLDAPUSER {
			get {
				if (Translations == null) return "Is LDAP User";
				return Translations[ "IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_ISLDAPUSER"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Start new capacity profile at.
		/// </summary>
		public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEDLG_WBCHILDWINDOW_STARTNEWCAPACITYPROFILEAT {
			get {
				if (Translations == null) return "Start new capacity profile at";
				return Translations[ "IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEDLG_WBCHILDWINDOW_STARTNEWCAPACITYPROFILEAT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Date scale.
		/// </summary>
		public static string IDS_REPORT264_WBAUTOCOMPLETECOLUMN_DATESCALE {
			get {
				if (Translations == null) return "Date scale";
				return Translations[ "IDS_REPORT264_WBAUTOCOMPLETECOLUMN_DATESCALE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to System.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SYSTEM {
			get {
				if (Translations == null) return "System";
				return Translations[ "IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SYSTEM"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to When writing on a conversation, add it to my time sheet.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_WHENWRITINGONACONVERSATIO {
			get {
				if (Translations == null) return "When writing on a conversation, add it to my time sheet";
				return Translations[ "IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_WHENWRITINGONACONVERSATIO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Automatically add me to the task if I am mentioned in a task conversation.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_AUTOMATICALLYADDMETOTHETA {
			get {
				if (Translations == null) return "Automatically add me to the task if I am mentioned in a task conversation";
				return Translations[ "IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_AUTOMATICALLYADDMETOTHETA"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to All.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_RADIOBUTTON_ALL {
			get {
				if (Translations == null) return "All";
				return Translations[ "IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_RADIOBUTTON_ALL"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Do not notify me by e-mail when I am online.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_DONOTNOTIFYMEBYEMAILWHENI {
			get {
				if (Translations == null) return "Do not notify me by e-mail when I am online";
				return Translations[ "IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_DONOTNOTIFYMEBYEMAILWHENI"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Misc.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_MISC {
			get {
				if (Translations == null) return "Misc";
				return Translations[ "IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_MISC"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Default personal expense type: .
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_DEFAULTPERSONALEXPENSETYP {
			get {
				if (Translations == null) return "Default personal expense type: ";
				return Translations[ "IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_DEFAULTPERSONALEXPENSETYP"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Ask for time registration when tasks are set to done.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_ASKFORTIMEREGISTRATIONWHE {
			get {
				if (Translations == null) return "Ask for time registration when tasks are set to done";
				return Translations[ "IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_ASKFORTIMEREGISTRATIONWHE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to WorkBook.
		/// </summary>
		public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_FORECASTFINANCEACCOUNTADDDLG_WBCHILDWINDOW_WORKBOOK {
			get {
				if (Translations == null) return "WorkBook";
				return Translations[ "IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_FORECASTFINANCEACCOUNTADDDLG_WBCHILDWINDOW_WORKBOOK"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Pipeline forecast summary finance accounts.
		/// </summary>
		public static string IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_FORECASTFINANCEACCOUNTS_TEXTBLOCK_PIPELINEFORECASTSUMMARYFI {
			get {
				if (Translations == null) return "Pipeline forecast summary finance accounts";
				return Translations[ "IDS_VIEWS_SETUP_PIPELINEMANAGEMENT_FORECASTFINANCEACCOUNTS_TEXTBLOCK_PIPELINEFORECASTSUMMARYFI"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Progress status.
		/// </summary>
		public static string IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBTEXTCOLUMN_PROGRESSSTATUS {
			get {
				if (Translations == null) return "Progress status";
				return Translations[ "IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBTEXTCOLUMN_PROGRESSSTATUS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Sort index.
		/// </summary>
		public static string IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBTEXTCOLUMN_SORTINDEX {
			get {
				if (Translations == null) return "Sort index";
				return Translations[ "IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBTEXTCOLUMN_SORTINDEX"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Is default status.
		/// </summary>
		public static string IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBBUTTONCHECKBOXCOLUMN_ISDEFAULTSTATUS {
			get {
				if (Translations == null) return "Is default status";
				return Translations[ "IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBBUTTONCHECKBOXCOLUMN_ISDEFAULTSTATUS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Is done status.
		/// </summary>
		public static string IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBBUTTONCHECKBOXCOLUMN_ISDONESTATUS {
			get {
				if (Translations == null) return "Is done status";
				return Translations[ "IDS_VIEWS_SETUP_PROJECT_TASKRESPROGRESSSTATUS_WBBUTTONCHECKBOXCOLUMN_ISDONESTATUS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Default user settings.
		/// </summary>
		public static string IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_TEXTBLOCK_DEFAULTUSERSETTINGS {
			get {
				if (Translations == null) return "Default user settings";
				return Translations[ "IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_TEXTBLOCK_DEFAULTUSERSETTINGS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Add new default setting.
		/// </summary>
		public static string IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_BUTTON_ADDNEWDEFAULTSETTING {
			get {
				if (Translations == null) return "Add new default setting";
				return Translations[ "IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_BUTTON_ADDNEWDEFAULTSETTING"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Remove selected default setting.
		/// </summary>
		public static string IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_BUTTON_REMOVESELECTEDDEFAULTSETT {
			get {
				if (Translations == null) return "Remove selected default setting";
				return Translations[ "IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_BUTTON_REMOVESELECTEDDEFAULTSETT"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Name.
		/// </summary>
		public static string IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_WBAUTOCOMPLETECOLUMN_NAME {
			get {
				if (Translations == null) return "Name";
				return Translations[ "IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_WBAUTOCOMPLETECOLUMN_NAME"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Value.
		/// </summary>
		public static string IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_WBTEXTCOLUMN_VALUE {
			get {
				if (Translations == null) return "Value";
				return Translations[ "IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_WBTEXTCOLUMN_VALUE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Override user settings.
		/// </summary>
		public static string IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_WBBUTTONCHECKBOXCOLUMN_OVERRIDEUSERSETTINGS {
			get {
				if (Translations == null) return "Override user settings";
				return Translations[ "IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTING_WBBUTTONCHECKBOXCOLUMN_OVERRIDEUSERSETTINGS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to WorkBook.
		/// </summary>
		public static string IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTINGADDDLG_WBCHILDWINDOW_WORKBOOK {
			get {
				if (Translations == null) return "WorkBook";
				return Translations[ "IDS_VIEWS_SETUP_SYSTEMSETUP_DEFAULTUSERSETTINGADDDLG_WBCHILDWINDOW_WORKBOOK"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Ticket service line.
		/// </summary>
		public static string IDS_VIEWS_SETUP_TICKET_TICKETSERVICELINEPAGE_TEXTBLOCK_TICKETSERVICELINE {
			get {
				if (Translations == null) return "Ticket service line";
				return Translations[ "IDS_VIEWS_SETUP_TICKET_TICKETSERVICELINEPAGE_TEXTBLOCK_TICKETSERVICELINE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Add job number or search for job name.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BORDER_ADDJOBNUMBERORSEARCHFORJO {
			get {
				if (Translations == null) return "Add job number or search for job name";
				return Translations[ "IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BORDER_ADDJOBNUMBERORSEARCHFORJO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Add job number or search for job name.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBOX_ADDJOBNUMBERORSEARCHFORJO {
			get {
				if (Translations == null) return "Add job number or search for job name";
				return Translations[ "IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_TEXTBOX_ADDJOBNUMBERORSEARCHFORJO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Further options.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_FURTHEROPTIONS {
			get {
				if (Translations == null) return "Further options";
				return Translations[ "IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_BUTTON_FURTHEROPTIONS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Add job number or search for job name.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_BORDER_ADDJOBNUMBERORSEARCHFORJO {
			get {
				if (Translations == null) return "Add job number or search for job name";
				return Translations[ "IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_BORDER_ADDJOBNUMBERORSEARCHFORJO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Add job number or search for job name.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_TEXTBOX_ADDJOBNUMBERORSEARCHFORJO {
			get {
				if (Translations == null) return "Add job number or search for job name";
				return Translations[ "IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_TEXTBOX_ADDJOBNUMBERORSEARCHFORJO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Add job number or search for job name.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_IMAGE_ADDJOBNUMBERORSEARCHFORJO {
			get {
				if (Translations == null) return "Add job number or search for job name";
				return Translations[ "IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_IMAGE_ADDJOBNUMBERORSEARCHFORJO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Add job number or search for job name.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_TEXTBOX_ADDJOBNUMBERORSEARCHFORJO {
			get {
				if (Translations == null) return "Add job number or search for job name";
				return Translations[ "IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_TEXTBOX_ADDJOBNUMBERORSEARCHFORJO"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Pin this job/task to future timesheets.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBBUTTONCOLUMN_PINTHISJOBTASKTOFUTURETIM {
			get {
				if (Translations == null) return "Pin this job/task to future timesheets";
				return Translations[ "IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_WBBUTTONCOLUMN_PINTHISJOBTASKTOFUTURETIM"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Pin this job/task to future timesheets.
		/// </summary>
		public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_PINTHISJOBTASKTOFUTURETIM {
			get {
				if (Translations == null) return "Pin this job/task to future timesheets";
				return Translations[ "IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_PINTHISJOBTASKTOFUTURETIM"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Only jobs with exceeded expenditures.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_RADIOBUTTON_ONLYJOBSWITHEXCEEDEDEXPEN {
			get {
				if (Translations == null) return "Only jobs with exceeded expenditures";
				return Translations[ "IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_RADIOBUTTON_ONLYJOBSWITHEXCEEDEDEXPEN"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to All ticket coupons.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_RADIOBUTTON_ALLTICKETCOUPONS {
			get {
				if (Translations == null) return "All ticket coupons";
				return Translations[ "IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_RADIOBUTTON_ALLTICKETCOUPONS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Copy job entry.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_COPYJOBENTRY {
			get {
				if (Translations == null) return "Copy job entry";
				return Translations[ "IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRYSUBGRIDCONTROL_BUTTON_COPYJOBENTRY"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Set focus on todays date.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BUTTON_SETFOCUSONTODAYSDATE {
			get {
				if (Translations == null) return "Set focus on todays date";
				return Translations[ "IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BUTTON_SETFOCUSONTODAYSDATE"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Show:.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_TEXTBLOCK_SHOW {
			get {
				if (Translations == null) return "Show:";
				return Translations[ "IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_TEXTBLOCK_SHOW"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Tasks.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_RADIOBUTTON_TASKS {
			get {
				if (Translations == null) return "Tasks";
				return Translations[ "IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_RADIOBUTTON_TASKS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Tickets.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_RADIOBUTTON_TICKETS {
			get {
				if (Translations == null) return "Tickets";
				return Translations[ "IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_RADIOBUTTON_TICKETS"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Both.
		/// </summary>
		public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_RADIOBUTTON_BOTH {
			get {
				if (Translations == null) return "Both";
				return Translations[ "IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_RADIOBUTTON_BOTH"];
			}
		}

		/// <summary>
		///   Looks up a localized string similar to Spell Check.
		/// </summary>
		public static string IDS_MAINPAGE_BUTTON_SPELLCHECK {
			get {
				if (Translations == null) return "Spell Check";
				return Translations[ "IDS_MAINPAGE_BUTTON_SPELLCHECK"];
			}
		}
	}
}
