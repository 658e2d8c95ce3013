namespace WorkBook.SharedResources.Language {
    using System;
    
    
    public partial class Strings {
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUP_TABITEM_SEARCHACTIVITYSETUP
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Search activity setup";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHSETUP_TABITEM_SEARCHACTIVITYSETUP"];
		        }
	        }
        }

        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_STATEPROVINCE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "State / province";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_STATEPROVINCE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_CREATEANEWTASK
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Create a new task";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_CREATEANEWTASK"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_ADDEXSISTINGTASK
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Add exsisting task";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_ADDEXSISTINGTASK"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_CHANGETIMEALLOCATIONTOTAS
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Change time allocation to task";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_CHANGETIMEALLOCATIONTOTAS"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_AUTOMATICLYRESCHEDULECAPA
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Automaticly re-schedule capacity usage";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_AUTOMATICLYRESCHEDULECAPA"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_MANUALEDITCAPACITYSCHEDUL
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Manual edit capacity schedule";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_MANUALEDITCAPACITYSCHEDUL"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_CHANGESTARTANDENDDATE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Change start and end date";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_CHANGESTARTANDENDDATE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_MOVETASKTOANOTHERRESOURCE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Move task to another resource";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_MOVETASKTOANOTHERRESOURCE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_ADDMORERESOURCESTOTHESELE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Add more resources to the selected task";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_ADDMORERESOURCESTOTHESELE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_SETTASKONHOLD
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Set task on hold";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_SETTASKONHOLD"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_SETTASKTODONE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Set task to \"Done\"";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_BUTTON_SETTASKTODONE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_CHILDWINDOW_TASKDLG
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "TaskDlg";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_CHILDWINDOW_TASKDLG"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_JOBCUSTOMER
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Job, customer";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_JOBCUSTOMER"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_PLANPHASE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Plan phase";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_PLANPHASE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_TASK
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Task";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_TASK"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_START
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Start";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_START"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_END
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "End";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_END"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_PRIORITY
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Priority";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_PRIORITY"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_HOURS
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Hours";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_TEXTBLOCK_HOURS"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_BUTTON_CANCEL
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Cancel";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_BUTTON_CANCEL"];
		        }
	        }
        }

        public static string IDS_VIEWS_SCHEDULING_TASKDLG_BUTTON_OK
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "OK";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SCHEDULING_TASKDLG_BUTTON_OK"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_APPROVELADDROLEDLG_WBCHILDWINDOW_APPROVELADDROLEDLG
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Add role";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_APPROVELADDROLEDLG_WBCHILDWINDOW_APPROVELADDROLEDLG"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_APPROVELADDROLEDLG_BUTTON_CANCEL
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Cancel";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_APPROVELADDROLEDLG_BUTTON_CANCEL"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_APPROVELADDROLEDLG_BUTTON_OK
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "OK";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_APPROVELADDROLEDLG_BUTTON_OK"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_APPROVELCONTROL_BUTTON_ADDROLE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Add role";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_APPROVELCONTROL_BUTTON_ADDROLE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_APPROVELCONTROL_BUTTON_UPDATEALLENTRIESWITHAPPRO
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Update all entries with approvers";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_APPROVELCONTROL_BUTTON_UPDATEALLENTRIESWITHAPPRO"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_AGENT_AGENTDLG_CHILDWINDOW_AGENTDIALOG
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Agent dialog";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_AGENT_AGENTDLG_CHILDWINDOW_AGENTDIALOG"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_AGENT_AGENTDLG_BUTTON_CANCEL
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Cancel";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_AGENT_AGENTDLG_BUTTON_CANCEL"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_AGENT_AGENTDLG_BUTTON_OK
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "OK";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_AGENT_AGENTDLG_BUTTON_OK"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_AGENT_AGENTDLG_RUN_CATEGORY
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Category";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_AGENT_AGENTDLG_RUN_CATEGORY"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_AGENT_AGENTDLG_WBTEXTCOLUMN_AGENTNAME
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Agent name";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_AGENT_AGENTDLG_WBTEXTCOLUMN_AGENTNAME"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_BUTTON_EXPORTCHANGELOGTOFILE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Export change log to file";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_BUTTON_EXPORTCHANGELOGTOFILE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_CHECKBOX_COMPRESSLOG
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Compress log";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_CHECKBOX_COMPRESSLOG"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_CHECKBOX_SAVEPASSWORDINDATABASE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Save password in database";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_APPLICATIONS_CHANGELOGEXPORT_CHECKBOX_SAVEPASSWORDINDATABASE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_PHASENAME
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Phase name";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_PHASENAME"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_PHASEDESCRIPTION
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Phase description";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_PHASEDESCRIPTION"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_EMPID
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Emp Id";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_EMPID"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_TXTTYPEID
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Txt Type ID";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_WBTEXTCOLUMN_TXTTYPEID"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_TEXTBLOCK_TASKCOLORSETTINGS
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Task color settings";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_TEXTBLOCK_TASKCOLORSETTINGS"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBFIXEDCOLUMN_ID
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "ID";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBFIXEDCOLUMN_ID"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_DATAGRIDTEMPLATECOLUMN_INDEX
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Index";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_DATAGRIDTEMPLATECOLUMN_INDEX"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_TITLE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Title";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_TITLE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_ALPHA
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Alpha";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_ALPHA"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_RED
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Red";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_RED"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_GREEN
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Green";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_GREEN"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_BLUE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Blue";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_BLUE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_COLORNO
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Color No";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_COLORNO"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_HTMLCOLOR
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "HTMLColor";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_HTMLCOLOR"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_R
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "R";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_R"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_G
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "G";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_G"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_B
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "B";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_WBTEXTCOLUMN_B"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TAX_NEWTAXRATECREATIONINPUTBOX_TEXTBLOCK_TAXRATE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Tax rate %";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TAX_NEWTAXRATECREATIONINPUTBOX_TEXTBLOCK_TAXRATE"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_WBCHECKBOXCOLUMN_TOTALTAX
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Total tax";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_WBCHECKBOXCOLUMN_TOTALTAX"];
		        }
	        }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_WBCHILDWINDOW_TIMEENTRYSUPPLENDARYDESCR
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Time entry supplendary description";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_WBCHILDWINDOW_TIMEENTRYSUPPLENDARYDESCR"];
		        }
	        }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_TIMEENTRYINSTRUCTION
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Time entry instruction:";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_TIMEENTRYINSTRUCTION"];
		        }
	        }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_PUBLICDESCRIPTION
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Public description:";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_PUBLICDESCRIPTION"];
		        }
	        }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_INTERNALCOMMENT
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Internal comment:";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_INTERNALCOMMENT"];
		        }
	        }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_CHECKBOX_ISBILLABLE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Is billable";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_CHECKBOX_ISBILLABLE"];
		        }
	        }
        }

        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_BUTTON_OK
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "OK";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_BUTTON_OK"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBDATEPICKERCOLUMN_UPDATED
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Updated";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBDATEPICKERCOLUMN_UPDATED"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_REPID
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Rep Id";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_REPID"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_SETUPID
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Setup Id";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_SETUPID"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_COMPID
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Comp Id";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_COMPID"];
		        }
	        }
        }

        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBCHECKBOXCOLUMN_CMP
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Cmp";
		        }
		        else
		        {
			        return Translations ["IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBCHECKBOXCOLUMN_CMP"];
		        }
	        }
        }

        public static string IDS_REPORT261_WBTEXTCOLUMN_NO
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "No";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT261_WBTEXTCOLUMN_NO"];
		        }
	        }
        }

        public static string IDS_REPORT261_WBTEXTCOLUMN_SPECIFICATION
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Specification";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT261_WBTEXTCOLUMN_SPECIFICATION"];
		        }
	        }
        }

        public static string IDS_REPORT261_WBTEXTCOLUMN_DESCRIPTION
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Description";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT261_WBTEXTCOLUMN_DESCRIPTION"];
		        }
	        }
        }

        public static string IDS_REPORT264_RUN_FINANCIALREPORT264
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Financial report 264";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_RUN_FINANCIALREPORT264"];
		        }
	        }
        }

        public static string IDS_REPORT264_WBTEXTCOLUMN_NAME
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Name";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_WBTEXTCOLUMN_NAME"];
		        }
	        }
        }

        public static string IDS_REPORT264_WBTEXTCOLUMN_DESCRIPTION
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Description";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_WBTEXTCOLUMN_DESCRIPTION"];
		        }
	        }
        }

        public static string IDS_REPORT264_WBTEXTCOLUMN_COLUMNLABEL
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Column label";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_WBTEXTCOLUMN_COLUMNLABEL"];
		        }
	        }
        }

        public static string IDS_REPORT264_DATAGRIDTEMPLATECOLUMN_FROMACCOUNT
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "From account";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_DATAGRIDTEMPLATECOLUMN_FROMACCOUNT"];
		        }
	        }
        }

        public static string IDS_REPORT264_DATAGRIDTEMPLATECOLUMN_TOACCOUNT
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "To account";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_DATAGRIDTEMPLATECOLUMN_TOACCOUNT"];
		        }
	        }
        }

        public static string IDS_REPORT264_DATAGRIDTEMPLATECOLUMN_ARGUMENT
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Argument";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_DATAGRIDTEMPLATECOLUMN_ARGUMENT"];
		        }
	        }
        }

        public static string IDS_REPORT264_DATAGRIDTEMPLATECOLUMN_DATESCALE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Date scale";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_DATAGRIDTEMPLATECOLUMN_DATESCALE"];
		        }
	        }
        }

        public static string IDS_REPORT264_WBTEXTCOLUMN_DATEOFFSET
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Date offset";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_WBTEXTCOLUMN_DATEOFFSET"];
		        }
	        }
        }

        public static string IDS_REPORT264_COL_WBTEXTCOLUMN_COLUMNLABEL
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Column label";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_COL_WBTEXTCOLUMN_COLUMNLABEL"];
		        }
	        }
        }

        public static string IDS_REPORT264_COL_DATAGRIDTEMPLATECOLUMN_FROMACCOUNT
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "From account";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_COL_DATAGRIDTEMPLATECOLUMN_FROMACCOUNT"];
		        }
	        }
        }

        public static string IDS_REPORT264_COL_DATAGRIDTEMPLATECOLUMN_TOACCOUNT
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "To account";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_COL_DATAGRIDTEMPLATECOLUMN_TOACCOUNT"];
		        }
	        }
        }

        public static string IDS_REPORT264_COL_DATAGRIDTEMPLATECOLUMN_ARGUMENT
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Argument";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_COL_DATAGRIDTEMPLATECOLUMN_ARGUMENT"];
		        }
	        }
        }

        public static string IDS_REPORT264_COL_DATAGRIDTEMPLATECOLUMN_DATESCALE
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Date scale";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_COL_DATAGRIDTEMPLATECOLUMN_DATESCALE"];
		        }
	        }
        }

        public static string IDS_REPORT264_COL_WBTEXTCOLUMN_DATEOFFSET
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Date offset";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT264_COL_WBTEXTCOLUMN_DATEOFFSET"];
		        }
	        }
        }

        public static string IDS_REPORT308_RUN_FINANCIALREPORT308
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Financial report 308";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT308_RUN_FINANCIALREPORT308"];
		        }
	        }
        }

        public static string IDS_REPORT308_WBTEXTCOLUMN_NAME
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Name";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT308_WBTEXTCOLUMN_NAME"];
		        }
	        }
        }

        public static string IDS_REPORT308_WBTEXTCOLUMN_COMMENT
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Comment";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT308_WBTEXTCOLUMN_COMMENT"];
		        }
	        }
        }

        public static string IDS_REPORT308_WBTEXTCOLUMN_FORMAT
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Format";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT308_WBTEXTCOLUMN_FORMAT"];
		        }
	        }
        }

        public static string IDS_REPORT308_WBTEXTCOLUMN_LINENO
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Line no.";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT308_WBTEXTCOLUMN_LINENO"];
		        }
	        }
        }

        public static string IDS_REPORT308_WBCHECKBOXCOLUMN_BOLD
        {
	        get
	        {
		        if (Translations == null)
		        {
			        return "Bold";
		        }
		        else
		        {
			        return Translations ["IDS_REPORT308_WBCHECKBOXCOLUMN_BOLD"];
		        }
	        }
        }
    }
}
