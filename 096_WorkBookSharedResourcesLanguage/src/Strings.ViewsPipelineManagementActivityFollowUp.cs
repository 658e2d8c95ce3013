/*
 * Supplies English user-interface labels for job scheduling, the management dashboard, the new-job
 * form and the pipeline and activity follow-up views, as one part of the partial Strings class.
 * Every property follows the same rule: if the shared Translations member is null it returns a
 * fixed English default, and otherwise it returns Translations indexed by a key literal. No value
 * is stored here, so each read looks at Translations again and a change to it shows on the next
 * read. The properties do not depend on each other, and their getters can be read in any order.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Read-only and static, so views read it directly from the class with no instance. Setting
        /// or replacing Translations elsewhere is the only way to change what it returns.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_CREATENEWSCHEDULE
        {
            get
            {
                // For example, with Translations null this returns "Create new schedule". Once
                // Translations is set, the result comes only from its indexer with the key below,
                // so a key absent there does not fall back to this English text.
                return Translations == null ? "Create new schedule" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_CREATENEWSCHEDULE"];
            }
        }

        /// <summary>
        /// Same pattern as the property above. The key literal repeats the property name letter for
        /// letter, but the two are separate: renaming the property leaves the lookup key unchanged,
        /// and editing the literal changes which entry is read.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_DELETECURRENTPLAN
        {
            get
            {
                return Translations == null ? "Delete current plan" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_DELETECURRENTPLAN"];
            }
        }

        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_NEXTITEM
        {
            get
            {
                // Paired with the "Previous item" property below. Each reads its own key, so a
                // translation can change one without the other.
                return Translations == null ? "Next item" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_NEXTITEM"];
            }
        }

        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_PREVIOUSITEM
        {
            get
            {
                // The key is passed exactly as written, including the spelling of every segment.
                // Whatever supplies Translations must use the same spelling for this entry to be
                // found.
                return Translations == null ? "Previous item" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_PREVIOUSITEM"];
            }
        }

        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_SELECTITEM
        {
            get
            {
                return Translations == null ? "Select item" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_SELECTITEM"];
            }
        }

        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_BOOKINGSTATUS
        {
            get
            {
                // One of two tab header texts for the scheduling view. The other, "Resource
                // scheduling", follows.
                return Translations == null ? "Booking status" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_BOOKINGSTATUS"];
            }
        }

        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_RESOURCESCHEDULING
        {
            get
            {
                return Translations == null ? "Resource scheduling" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_RESOURCESCHEDULING"];
            }
        }

        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_NOSCHEDULEHASBEENMADEYETC
        {
            get
            {
                // The full two-sentence message is one entry. A translation therefore replaces
                // both sentences together and can reword or reorder them freely.
                return Translations == null ? "No schedule has been made yet. Click to create a new." : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_NOSCHEDULEHASBEENMADEYETC"];
            }
        }

        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_PLANISACTIVE
        {
            get
            {
                // Status text with no trailing punctuation, unlike the colon-ended labels further
                // down.
                return Translations == null ? "Plan is active" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_PLANISACTIVE"];
            }
        }

        public static string IDS_VIEWS_MANAGEMENTINFORMATION_DASHBOARD_BUTTON_ADDWIDGET
        {
            get
            {
                // First of the dashboard entries. Each button text below has its own key.
                return Translations == null ? "Add widget" : Translations["IDS_VIEWS_MANAGEMENTINFORMATION_DASHBOARD_BUTTON_ADDWIDGET"];
            }
        }

        public static string IDS_VIEWS_MANAGEMENTINFORMATION_DASHBOARD_BUTTON_DELETEDASHBOARD
        {
            get
            {
                return Translations == null ? "Delete dashboard" : Translations["IDS_VIEWS_MANAGEMENTINFORMATION_DASHBOARD_BUTTON_DELETEDASHBOARD"];
            }
        }

        public static string IDS_VIEWS_MANAGEMENTINFORMATION_DASHBOARD_BUTTON_NEWDASHBOARD
        {
            get
            {
                // Its default is the same as the dialog title default below, but the two keys
                // differ, so a translation can word the button and the dialog title differently.
                return Translations == null ? "New dashboard" : Translations["IDS_VIEWS_MANAGEMENTINFORMATION_DASHBOARD_BUTTON_NEWDASHBOARD"];
            }
        }

        public static string IDS_VIEWS_MANAGEMENTINFORMATION_NEWDASHBOARDDIALOG_WBCHILDWINDOW_NEWDASHBOARD
        {
            get
            {
                // Returns "New dashboard" when Translations is null, the same text as the button
                // property above. The two are looked up separately once Translations is set.
                return Translations == null ? "New dashboard" : Translations["IDS_VIEWS_MANAGEMENTINFORMATION_NEWDASHBOARDDIALOG_WBCHILDWINDOW_NEWDASHBOARD"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_BUTTON_SHOWHIDDENOPTIONS
        {
            get
            {
                // Button text for the new-job form. The new-job entries run from here to "Create
                // new job".
                return Translations == null ? "Show hidden options" : Translations["IDS_VIEWS_NEWJOBFORM_BUTTON_SHOWHIDDENOPTIONS"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_CHECKBOX_JOBISBILLABLE
        {
            get
            {
                // The two checkbox entries that follow are looked up independently, like every
                // property in this class.
                return Translations == null ? "Job is billable" : Translations["IDS_VIEWS_NEWJOBFORM_CHECKBOX_JOBISBILLABLE"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_CHECKBOX_RETAINERJOB
        {
            get
            {
                return Translations == null ? "Retainer job" : Translations["IDS_VIEWS_NEWJOBFORM_CHECKBOX_RETAINERJOB"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_IMAGE_ADDANEWPROJECT
        {
            get
            {
                return Translations == null ? "Add a new project" : Translations["IDS_VIEWS_NEWJOBFORM_IMAGE_ADDANEWPROJECT"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_ADMINISTRATIONFEE
        {
            get
            {
                // The default ends in a colon, and the colon belongs to the translatable text. A
                // translation therefore sets its own punctuation, and code placing it before a
                // field gets whatever the entry holds.
                return Translations == null ? "Administration fee:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_ADMINISTRATIONFEE"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_COMPANY
        {
            get
            {
                // "Company:" also appears as the pipeline detail default further down. These are
                // two separate keys, not a shared value.
                return Translations == null ? "Company:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_COMPANY"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_CUSTOMERCONTACT
        {
            get
            {
                return Translations == null ? "Customer contact:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_CUSTOMERCONTACT"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_DEPARTMENT
        {
            get
            {
                return Translations == null ? "Department:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_DEPARTMENT"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_EAN
        {
            get
            {
                // Its default ends with a space after the dash, and that whitespace is part of the
                // returned value. Trimming the literal changes the text exactly as it is shown.
                return Translations == null ? "EAN - " : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_EAN"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBFOLDERNAME
        {
            get
            {
                // Like the other new-job form labels, it returns "Job folder name:" with its colon
                // when no Translations is set.
                return Translations == null ? "Job folder name:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBFOLDERNAME"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBNAME
        {
            get
            {
                return Translations == null ? "Job name:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBNAME"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBSTATUS
        {
            get
            {
                return Translations == null ? "Job status:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBSTATUS"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBTYPE
        {
            get
            {
                return Translations == null ? "Job type:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_JOBTYPE"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_PRICELIST
        {
            get
            {
                return Translations == null ? "Price list:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_PRICELIST"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_PROJECT
        {
            get
            {
                // "Project:" is the plain label. The image entry above supplies the separate "Add
                // a new project" text.
                return Translations == null ? "Project:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_PROJECT"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_TEAM
        {
            get
            {
                return Translations == null ? "Team:" : Translations["IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_TEAM"];
            }
        }

        public static string IDS_VIEWS_NEWJOBFORM_WBCHILDWINDOW_CREATENEWJOB
        {
            get
            {
                // Window title for the new-job form. Its default repeats no other entry in this
                // class.
                return Translations == null ? "Create new job" : Translations["IDS_VIEWS_NEWJOBFORM_WBCHILDWINDOW_CREATENEWJOB"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_BUTTON_CREATENEWACTIVITY
        {
            get
            {
                // "Create new activity" is also the sidebar header default further down. Changing
                // one literal or entry leaves the other untouched.
                return Translations == null ? "Create new activity" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_BUTTON_CREATENEWACTIVITY"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_BUTTON_CREATENEXTACTIVITY
        {
            get
            {
                // Differs from the entry above by one word, "next" against "new". Each has its own
                // key, so the two must be translated one by one.
                return Translations == null ? "Create next activity" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_BUTTON_CREATENEXTACTIVITY"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_BUTTON_MARKACTIVITYASDONE
        {
            get
            {
                // Button text for the activity list. Its default is a complete phrase with no
                // trailing colon.
                return Translations == null ? "Mark activity as done" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_BUTTON_MARKACTIVITYASDONE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_BUTTON_OPENFILTERSIDEBAR
        {
            get
            {
                return Translations == null ? "Open filter sidebar" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_BUTTON_OPENFILTERSIDEBAR"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_DATAGRIDTEMPLATECOLUMN_ACTIVITYDATE
        {
            get
            {
                // The next three properties give the data grid column headers Activity date,
                // Contact and Source. Each header is looked up on its own.
                return Translations == null ? "Activity date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_DATAGRIDTEMPLATECOLUMN_ACTIVITYDATE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_DATAGRIDTEMPLATECOLUMN_CONTACT
        {
            get
            {
                return Translations == null ? "Contact" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_DATAGRIDTEMPLATECOLUMN_CONTACT"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_DATAGRIDTEMPLATECOLUMN_SOURCE
        {
            get
            {
                return Translations == null ? "Source" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_DATAGRIDTEMPLATECOLUMN_SOURCE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_TEXTBLOCK_ACTIVITYLIST
        {
            get
            {
                // Heading text for the activity list. It reads its own key even though nearby
                // entries share the same prefix.
                return Translations == null ? "Activity list" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_TEXTBLOCK_ACTIVITYLIST"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_BUTTON_CLEARFILTER
        {
            get
            {
                // First of the filter sidebar entries. Their keys use the
                // ACTITVITYFOLLOWUPLISTFILTERSIDEBAR segment instead of ACTITVITYFOLLOWUPLIST, so
                // a source holding only the list keys would not serve them.
                return Translations == null ? "Clear filter" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_BUTTON_CLEARFILTER"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYATTRIBUTE
        {
            get
            {
                // The filter labels from here through "To:" end in a colon in their defaults,
                // matching the new-job form labels.
                return Translations == null ? "Activity attribute:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYATTRIBUTE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYCATEGORY
        {
            get
            {
                return Translations == null ? "Activity category:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYCATEGORY"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYRESPONSIBLE
        {
            get
            {
                return Translations == null ? "Activity responsible:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYRESPONSIBLE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYSTATUS
        {
            get
            {
                return Translations == null ? "Activity status:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYSTATUS"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYTEXT
        {
            get
            {
                // "Activity text:" is also the default of the create-activity sidebar label below.
                // The keys differ, so the filter and the sidebar can show different wording.
                return Translations == null ? "Activity text:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYTEXT"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYTYPE
        {
            get
            {
                // Same default as the sidebar's "Activity type:" label. It is still looked up
                // under its own filter sidebar key.
                return Translations == null ? "Activity type:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_ACTIVITYTYPE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_RESOURCESEARCH
        {
            get
            {
                return Translations == null ? "Resource search:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_RESOURCESEARCH"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_TO
        {
            get
            {
                // The shortest default in this class. Being a single word, a translation may need
                // a different form depending on what sits next to it.
                return Translations == null ? "To:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLISTFILTERSIDEBAR_TEXTBLOCK_TO"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_BASESIDEBAR_CREATENEWACTIVITY
        {
            get
            {
                // Its default is written as one unspaced word, unlike the spaced "Create new
                // activity" header default below. The two are separate keys and return different
                // defaults when Translations is null.
                return Translations == null ? "CreateNewActivity" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_BASESIDEBAR_CREATENEWACTIVITY"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_CHECKBOX_SETASDONE
        {
            get
            {
                // First of the two checkbox texts in the create-activity sidebar. The second adds
                // the word "old".
                return Translations == null ? "Set as done" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_CHECKBOX_SETASDONE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_CHECKBOX_SETOLDACTIVITYASDONE
        {
            get
            {
                // Independent of "Set as done" above. Each checkbox reads its own entry.
                return Translations == null ? "Set old activity as done" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_CHECKBOX_SETOLDACTIVITYASDONE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_ACTIVITYTEXT
        {
            get
            {
                // Duplicates the filter sidebar default "Activity text:" under a key with a LABEL
                // segment.
                return Translations == null ? "Activity text:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_ACTIVITYTEXT"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_ACTIVITYTYPE
        {
            get
            {
                return Translations == null ? "Activity type:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_ACTIVITYTYPE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_CONTACTPERSON
        {
            get
            {
                return Translations == null ? "Contact person:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_CONTACTPERSON"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_DATE
        {
            get
            {
                return Translations == null ? "Date:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_DATE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_RESOURCE
        {
            get
            {
                return Translations == null ? "Resource:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_RESOURCE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_WARNINGSETTINGITTODONEWIL
        {
            get
            {
                // The whole warning sentence, exclamation included, is a single entry. A
                // translation replaces the full message as one piece.
                return Translations == null ? "Warning! Setting it to done will remove the activity from your activity list." : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_LABEL_WARNINGSETTINGITTODONEWIL"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_SIDEBARHEADER_CREATENEWACTIVITY
        {
            get
            {
                // Same default as the activity list button "Create new activity". Only this key's
                // entry is read here.
                return Translations == null ? "Create new activity" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWACTIVITYSIDEBAR_SIDEBARHEADER_CREATENEWACTIVITY"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_DATAGRIDTEMPLATECOLUMN_JOBID
        {
            get
            {
                // Column header default "Job Id". It is a separate entry from the "Customer ID"
                // header default further down.
                return Translations == null ? "Job Id" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_DATAGRIDTEMPLATECOLUMN_JOBID"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARERESOURCE_WBCHILDWINDOW_ADDBUDGETSHARERESOURCE
        {
            get
            {
                return Translations == null ? "Add budget share resource" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARERESOURCE_WBCHILDWINDOW_ADDBUDGETSHARERESOURCE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_BUTTON_EVENOUTTO100
        {
            get
            {
                // The default contains a literal percent sign, which is returned exactly as
                // written along with the rest of the text.
                return Translations == null ? "Even-out to 100%" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_BUTTON_EVENOUTTO100"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_DATAGRIDTEMPLATECOLUMN_SHARE
        {
            get
            {
                return Translations == null ? "Share" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_DATAGRIDTEMPLATECOLUMN_SHARE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_TEXTBLOCK_BUDGETSHARE
        {
            get
            {
                return Translations == null ? "Budget share" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_BUDGETSHARETAB_TEXTBLOCK_BUDGETSHARE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CONVERTLISTDIALOG_CHILDWINDOW_SELECTCUSTOMER
        {
            get
            {
                // Title text for the customer selection dialog. The Customer ID column header that
                // follows is its own entry.
                return Translations == null ? "Select customer" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CONVERTLISTDIALOG_CHILDWINDOW_SELECTCUSTOMER"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CONVERTLISTDIALOG_DATAGRIDTEXTCOLUMN_CUSTOMERID
        {
            get
            {
                return Translations == null ? "Customer ID" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CONVERTLISTDIALOG_DATAGRIDTEXTCOLUMN_CUSTOMERID"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_WBCHILDWINDOW_CREATENEWPIPELINE
        {
            get
            {
                // "Create new pipeline" is also the detail button default below. One key belongs
                // to the window title and the other to the button.
                return Translations == null ? "Create new pipeline" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_WBCHILDWINDOW_CREATENEWPIPELINE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_BUTTON_CREATENEWPIPELINE
        {
            get
            {
                // Returns the same default as the window title above. Its lookup uses the
                // DETAILPIPELINE key instead.
                return Translations == null ? "Create new pipeline" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_BUTTON_CREATENEWPIPELINE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_BUTTON_NEXTPIPELINE
        {
            get
            {
                // Next and Previous pipeline are paired buttons, each with its own key.
                return Translations == null ? "Next pipeline" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_BUTTON_NEXTPIPELINE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_BUTTON_PREVIOUSPIPELINE
        {
            get
            {
                return Translations == null ? "Previous pipeline" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_BUTTON_PREVIOUSPIPELINE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_ACTIVE
        {
            get
            {
                return Translations == null ? "Active:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_ACTIVE"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_ALLOCATION
        {
            get
            {
                // The unit "(months)" is part of the default text. A translation that drops or
                // changes it changes the unit shown to the user.
                return Translations == null ? "Allocation (months):" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_ALLOCATION"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_COMPANY
        {
            get
            {
                // Same default as the new-job form "Company:" label. The two are looked up under
                // different keys.
                return Translations == null ? "Company:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_COMPANY"];
            }
        }

        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_MONTHLYVALUE
        {
            get
            {
                // Last entry in this part of the class. It follows the same null check and key
                // lookup as every property above.
                return Translations == null ? "Monthly value:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_MONTHLYVALUE"];
            }
        }
    }
}
