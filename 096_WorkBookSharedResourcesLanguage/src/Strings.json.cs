/*
 * Supplies interface text for bonus status, pipeline management, scheduling and setup screens as
 * read-only static properties of the partial Strings class. Each getter checks the shared
 * Translations member on every read. While it is null, the getter returns a built-in English
 * literal. Otherwise, it indexes Translations with a key string identical to the property's own
 * name. Nothing is cached, so a property read before and after Translations is assigned can give
 * different text. These getters only read Translations and never assign it, so how and when it is
 * filled is decided elsewhere in the class.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// With Translations null this returns "Paid". Once Translations is set, the result is
        /// whatever it holds under "IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_PAID", and the
        /// English literal is no longer consulted at all. So the literal is not a per-key fallback
        /// when the table exists but lacks an entry.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_PAID { get => Translations == null ? "Paid" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_PAID"]; }
        /// <summary>
        /// The key is written out as a string literal, not taken from the property name with
        /// nameof. Renaming a property therefore leaves its key unchanged, and editing the key
        /// alone silently points the property at a different table entry.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_REMAIN { get => Translations == null ? "Remain" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_REMAIN"]; }
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_AMOUNT { get => Translations == null ? "Amount" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_AMOUNT"]; }
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_BONUSTEXT { get => Translations == null ? "Bonus text" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_BONUSTEXT"]; }
        /// <summary>
        /// The tab heading uses its own key, separate from the bonus grid columns above it, so a
        /// translation table can word the tab and its columns independently.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_TABITEM_BONUS { get => Translations == null ? "Bonus" : Translations["IDS_VIEWS_STATUS_STATUS_TABITEM_BONUS"]; }
        /// <summary>
        /// The trailing colon is part of the fallback text. A translated entry for this key must
        /// carry its own punctuation, because the getter adds nothing to the looked-up value.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_DIMENSION { get => Translations == null ? "Dimension:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_DIMENSION"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_SUBVALUE { get => Translations == null ? "Sub value:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_SUBVALUE"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_NA { get => Translations == null ? "" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEOVERVIEWFILTERSIDEBAR_TEXTBLOCK_NA"]; }
        /// <summary>
        /// The key spells ACTITVITY exactly as the property name does. Because the lookup uses this
        /// literal as written, a translation entry spelled ACTIVITY would not be matched by this
        /// getter.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_DATAGRIDTEMPLATECOLUMN_TYPE { get => Translations == null ? "Type" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_ACTITVITYFOLLOWUPLIST_DATAGRIDTEMPLATECOLUMN_TYPE"]; }
        /// <summary>
        /// Although the key strings together several view and window names, it is still one flat
        /// string handed to the Translations indexer, so the lookup sees no hierarchy in it.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_WBCHILDWINDOW_ADDJOBTOPIPELINE { get => Translations == null ? "Add job to pipeline" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_WBCHILDWINDOW_ADDJOBTOPIPELINE"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_STAGE { get => Translations == null ? "Stage:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_STAGE"]; }
        /// <summary>
        /// The entries from here through RESTAMOUNTPERDAY name columns of the job-in-process
        /// report. The column kind inside each key, such as text, date picker or decimal, is only
        /// part of the name and does not change how the getter works.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_JOBSTATUS { get => Translations == null ? "Job status" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_JOBSTATUS"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_COMPANYINITIALS { get => Translations == null ? "Company initials" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_COMPANYINITIALS"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_CUSTOMER { get => Translations == null ? "Customer" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_CUSTOMER"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_JOBNO { get => Translations == null ? "Job no." : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_JOBNO"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_JOBNAME { get => Translations == null ? "Job name" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBTEXTCOLUMN_JOBNAME"]; }
        /// <summary>
        /// "Start date" and "End date" appear again under the pipeline-project keys further down.
        /// Each pair is looked up separately, so the two reports can show different wording.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDATEPICKERCOLUMN_STARTDATE { get => Translations == null ? "Start date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDATEPICKERCOLUMN_STARTDATE"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDATEPICKERCOLUMN_ENDDATE { get => Translations == null ? "End date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDATEPICKERCOLUMN_ENDDATE"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_PRICEAMOUNT { get => Translations == null ? "Price amount" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_PRICEAMOUNT"]; }
        /// <summary>
        /// The built-in text is "TALRATOR amount" while the key ends in WIPAMOUNT. The fallback
        /// literal and the key are independent strings, so changing one never changes the other.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_WIPAMOUNT { get => Translations == null ? "TALRATOR amount" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_WIPAMOUNT"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_RESTAMOUNT { get => Translations == null ? "Rest amount" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_RESTAMOUNT"]; }
        /// <summary>
        /// This getter only supplies a heading. No amount or day count is computed here, whatever
        /// the wording says.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_RESTAMOUNTPERDAY { get => Translations == null ? "Rest amount per day" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_JOBINPROCESS_WBDECIMALCOLUMN_RESTAMOUNTPERDAY"]; }
        /// <summary>
        /// The pipeline-project column headings start here and run through MONTHALLOCATION. They
        /// mirror some job-in-process columns under distinct keys.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_DATAGRIDTEMPLATECOLUMN_STAGES { get => Translations == null ? "Stages" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_DATAGRIDTEMPLATECOLUMN_STAGES"]; }
        /// <summary>
        /// Same English text as the job-in-process company-initials column, but a separate key.
        /// Once Translations is set, the two columns can be translated differently.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBTEXTCOLUMN_COMPANYINITIALS { get => Translations == null ? "Company initials" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBTEXTCOLUMN_COMPANYINITIALS"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBTEXTCOLUMN_PIPELINERESOURCENAME { get => Translations == null ? "Pipeline resource name" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBTEXTCOLUMN_PIPELINERESOURCENAME"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBTEXTCOLUMN_PIPELINEPROJECT { get => Translations == null ? "Pipeline project" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBTEXTCOLUMN_PIPELINEPROJECT"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBTEXTCOLUMN_PROJECTMANAGER { get => Translations == null ? "Project manager" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBTEXTCOLUMN_PROJECTMANAGER"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBDATEPICKERCOLUMN_STARTDATE { get => Translations == null ? "Start date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBDATEPICKERCOLUMN_STARTDATE"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBDATEPICKERCOLUMN_ENDDATE { get => Translations == null ? "End date" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBDATEPICKERCOLUMN_ENDDATE"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBDECIMALCOLUMN_PIPELINEAMOUNT { get => Translations == null ? "Pipeline amount" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBDECIMALCOLUMN_PIPELINEAMOUNT"]; }
        /// <summary>
        /// The fallback is the same whether or not the key names a fixed column; the FIXEDCOLUMN
        /// part affects only which table entry is read.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBFIXEDCOLUMN_MONTHALLOCATION { get => Translations == null ? "Month allocation" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_WBFIXEDCOLUMN_MONTHALLOCATION"]; }
        /// <summary>
        /// The five summary-forecast tab headings are read one property at a time. Each read
        /// repeats the null check and a fresh indexer call, because no result is stored.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_SUMMARY { get => Translations == null ? "Summary" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_SUMMARY"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_COMPANYSUMMARY { get => Translations == null ? "Company summary" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_COMPANYSUMMARY"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_EMPLOYEESUMMARY { get => Translations == null ? "Employee summary" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_EMPLOYEESUMMARY"]; }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_JOBINPROCESS { get => Translations == null ? "Job in process" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_JOBINPROCESS"]; }
        /// <summary>
        /// "Pipeline project" is also the fallback for the pipeline-project report column above.
        /// The tab and the column still resolve through different keys.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_PIPELINEPROJECT { get => Translations == null ? "Pipeline project" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_SUMMARYFORECAST_TABITEM_PIPELINEPROJECT"]; }
        /// <summary>
        /// With Translations null this returns "N/A". With a table present, it returns the entry
        /// under the resource-search key, independent of the pipeline filter sidebar key that also
        /// ends in NA.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_TEXTBLOCK_NA { get => Translations == null ? "N/A" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWEXPRESSIONCRITERIA_TEXTBLOCK_NA"]; }
        /// <summary>
        /// SELVOVO is spelled this way in the key itself. The table entry has to use the same
        /// spelling for the lookup to match.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_GENERATEPASSWORD { get => Translations == null ? "Generate password:" : Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_GENERATEPASSWORD"]; }
        /// <summary>
        /// The employee task list strings start here. Headings, column titles and small text blocks
        /// are all served by the same null-check-then-index getter form.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_EMPLOYEESCHEDULING { get => Translations == null ? "Employee scheduling" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_EMPLOYEESCHEDULING"]; }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_DAYS { get => Translations == null ? "days" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_DAYS"]; }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_DATAGRIDTEMPLATECOLUMN_RESOURCE { get => Translations == null ? "Resource" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_DATAGRIDTEMPLATECOLUMN_RESOURCE"]; }
        /// <summary>
        /// The fallback holds two labels separated by a space in one string. A translation for this
        /// key replaces both together, since there is one key for the pair.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_CAPACITYVACATION { get => Translations == null ? "Capacity Vacation" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_CAPACITYVACATION"]; }
        /// <summary>
        /// Like the capacity entry above, this is two short labels in one string under one key. The
        /// abbreviation "cap." is part of the literal.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_ALLOCATEDFREECAP { get => Translations == null ? "Allocated Free cap." : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_ALLOCATEDFREECAP"]; }
        /// <summary>
        /// Both abbreviated labels come from a single key. Splitting them into separate
        /// translations would need separate properties and keys.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_TIMEREGTASKJOB { get => Translations == null ? "Reg. Task Reg. Job" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_TIMEREGTASKJOB"]; }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_DATAGRIDTEMPLATECOLUMN_SCHEDULE { get => Translations == null ? "Schedule" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_DATAGRIDTEMPLATECOLUMN_SCHEDULE"]; }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_CAPACITY { get => Translations == null ? "Capacity" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_CAPACITY"]; }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_TASK { get => Translations == null ? "Task" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_TASK"]; }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_FREE { get => Translations == null ? "Free" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_FREE"]; }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_DATAGRIDTEMPLATECOLUMN_JOBANDTASK { get => Translations == null ? "Job and task" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_DATAGRIDTEMPLATECOLUMN_JOBANDTASK"]; }
        /// <summary>
        /// Two labels again share one key. With Translations set, both come from a single table
        /// entry.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_TASKSTARTTASKDEADLINE { get => Translations == null ? "Task start Task deadline" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_TASKSTARTTASKDEADLINE"]; }
        /// <summary>
        /// This column heading and the text block on the next line have identical English fallbacks
        /// but different keys, DATAGRIDTEMPLATECOLUMN and TEXTBLOCK. The table needs an entry for
        /// each one read.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_DATAGRIDTEMPLATECOLUMN_ALLOCATIONTASKENTRY { get => Translations == null ? "Allocation task entry" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_DATAGRIDTEMPLATECOLUMN_ALLOCATIONTASKENTRY"]; }
        public static string IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_ALLOCATIONTASKENTRY { get => Translations == null ? "Allocation task entry" : Translations["IDS_VIEWS_SCHEDULING_EMPLOYEETASKLIST_TEXTBLOCK_ALLOCATIONTASKENTRY"]; }
        /// <summary>
        /// The setup entries begin here. The activities check-box column heading follows the same
        /// lookup as the text columns.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_TRAVELTIME { get => Translations == null ? "Travel time" : Translations["IDS_VIEWS_SETUP_ACTIVITIES_CUSTOMDATAGRIDCHECKBOXCOLUMN_TRAVELTIME"]; }
        /// <summary>
        /// APPROVELCONTROL is spelled this way in both the property name and the key literal. A
        /// table entry must repeat that spelling to be found.
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPROVELCONTROL_DATAGRIDTEXTCOLUMN_CURRENCY { get => Translations == null ? "Currency" : Translations["IDS_VIEWS_SETUP_APPROVELCONTROL_DATAGRIDTEXTCOLUMN_CURRENCY"]; }
        /// <summary>
        /// The agent setup grid column headings run from here through VERSION, and label and tab
        /// texts follow. Each is read independently from Translations.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_AGENTFAMILY { get => Translations == null ? "Agent Family" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_AGENTFAMILY"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_AGENTID { get => Translations == null ? "Agent Id" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_AGENTID"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_AGENTNAME { get => Translations == null ? "Agent Name" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_AGENTNAME"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_COMPID { get => Translations == null ? "Comp Id" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_COMPID"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_EMAILNOTICETO { get => Translations == null ? "Email Notice To" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_EMAILNOTICETO"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_EMAILNOTICETYPE { get => Translations == null ? "Email Notice Type" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_EMAILNOTICETYPE"]; }
        /// <summary>
        /// The key names a template column rather than a text column. That only changes the key
        /// string, not the lookup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_EXPIRYDATE { get => Translations == null ? "Expiry Date" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEMPLATECOLUMN_EXPIRYDATE"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_HELPFILEURL { get => Translations == null ? "Help File URL" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_HELPFILEURL"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_PROCNAME { get => Translations == null ? "Proc Name" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_PROCNAME"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_TESTEMAIL { get => Translations == null ? "Test Email" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_TESTEMAIL"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDCHECKBOXCOLUMN_TESTMODE { get => Translations == null ? "Test Mode" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDCHECKBOXCOLUMN_TESTMODE"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_VERSION { get => Translations == null ? "Version" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_DATAGRIDTEXTCOLUMN_VERSION"]; }
        /// <summary>
        /// The label keys repeat column wording with a colon added, but under LABEL instead of
        /// DATAGRIDTEXTCOLUMN. A translated table needs both entries if both properties are read.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_AGENTNAME { get => Translations == null ? "Agent Name:" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_AGENTNAME"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_PROCNAME { get => Translations == null ? "Proc Name:" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_PROCNAME"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_VERSION { get => Translations == null ? "Version:" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_VERSION"]; }
        /// <summary>
        /// The fallback "ID:" differs in case from the "Agent Id" column text. Each comes from its
        /// own literal, so nothing keeps their casing in step.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_ID { get => Translations == null ? "ID:" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_ID"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TABITEM_BASICCONFIGURATION { get => Translations == null ? "Basic configuration" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TABITEM_BASICCONFIGURATION"]; }
        /// <summary>
        /// The key stops at TESTMODEALLEMAILSAREBEING while the fallback sentence runs on. The
        /// table entry must match this shortened key, not the full English text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_CHECKBOX_TESTMODEALLEMAILSAREBEING { get => Translations == null ? "Test mode (all emails are being sent to one user only)" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_CHECKBOX_TESTMODEALLEMAILSAREBEING"]; }
        /// <summary>
        /// The fallback spells "E-mail" with a hyphen while neighbouring labels use "Email". Both
        /// are plain literals, so the difference passes through unchanged when Translations is
        /// null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_EMAILSENTTO { get => Translations == null ? "E-mail sent to:" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_EMAILSENTTO"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_EMAILNOTICETYPE { get => Translations == null ? "Email Notice Type:" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_EMAILNOTICETYPE"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_EMAILNOTICETO { get => Translations == null ? "Email Notice To:" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_LABEL_EMAILNOTICETO"]; }
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_COMPLETIONSCHEDULE { get => Translations == null ? "Completion schedule:" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_COMPLETIONSCHEDULE"]; }
        /// <summary>
        /// This final getter has the same form as every other one in this part of the class. A new
        /// string needs another property with its own English fallback and a key literal equal to
        /// its name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBCHECKBOXCOLUMN_ACTIVE { get => Translations == null ? "Active" : Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_WBCHECKBOXCOLUMN_ACTIVE"]; }
    }

}
