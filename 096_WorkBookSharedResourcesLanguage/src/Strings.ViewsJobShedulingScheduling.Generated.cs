/*
 * Supplies user-interface label text through read-only static string properties, one per lookup
 * key. Each getter checks the class's shared Translations member at the moment it is read: while
 * that member is null it returns the English text written inline, and otherwise it returns
 * whatever Translations holds under the key literal. No getter caches a result, so a change to
 * Translations takes effect on the next read of any property without re-creating anything. The
 * properties do not depend on each other, and no call order is needed beyond whatever sets
 * Translations.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Example of the pattern used by every property below. With Translations null, this
        /// returns "Task". With Translations set, it returns
        /// Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEXTCOLUMN_TASK"], even if that
        /// entry holds the same English word. The null check runs on every get, so reading the
        /// property before and after Translations is assigned can give different results.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEXTCOLUMN_TASK { get { return Translations == null ? "Task" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEXTCOLUMN_TASK"]; } }
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEMPLATECOLUMN_TEXT { get { return Translations == null ? "Text" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEMPLATECOLUMN_TEXT"]; } }
        /// <summary>
        /// Quantity and Amount are plain labels here. The lookup only returns text, so any number
        /// formatting shown under these columns is done elsewhere.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEMPLATECOLUMN_QUANTITY { get { return Translations == null ? "Quantity" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEMPLATECOLUMN_QUANTITY"]; } }
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEMPLATECOLUMN_AMOUNT { get { return Translations == null ? "Amount" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEMPLATECOLUMN_AMOUNT"]; } }
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_CUSTOMDATAGRIDCHECKBOXCOLUMN_BILLABLE { get { return Translations == null ? "Billable" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_CUSTOMDATAGRIDCHECKBOXCOLUMN_BILLABLE"]; } }
        /// <summary>
        /// This entry and the next share the "Do ..." form but use separate keys. Each can be
        /// translated on its own and cannot affect the other.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_CUSTOMDATAGRIDCHECKBOXCOLUMN_SETTLE { get { return Translations == null ? "Do settle" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_CUSTOMDATAGRIDCHECKBOXCOLUMN_SETTLE"]; } }
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_CUSTOMDATAGRIDCHECKBOXCOLUMN_INVOICE { get { return Translations == null ? "Do invoice" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_CUSTOMDATAGRIDCHECKBOXCOLUMN_INVOICE"]; } }
        /// <summary>
        /// The key ends in SELECTED while the fallback reads "Invoice amount". Only the key literal
        /// takes part in the lookup, so the suffix and the displayed text do not need to agree.
        /// Renaming the property leaves the lookup unchanged as long as the literal stays the same.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEMPLATECOLUMN_SELECTED { get { return Translations == null ? "Invoice amount" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_DATAGRIDTEMPLATECOLUMN_SELECTED"]; } }
        /// <summary>
        /// Key suffix ATIME with fallback "Time", kept as it stands. The literal string inside the
        /// indexer, not the property name, decides which translation entry is returned.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_TEXTBLOCK_ATIME { get { return Translations == null ? "Time" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_TEXTBLOCK_ATIME"]; } }
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_TEXTBLOCK_EXTERNALPURCHASE { get { return Translations == null ? "External purchase" : Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_TEXTBLOCK_EXTERNALPURCHASE"]; } }
        /// <summary>
        /// The JOBLIST group starts here. Like every property in this class, its text is resolved
        /// per read, so a button label can change when Translations is replaced at runtime.
        /// </summary>
        public static string IDS_VIEWS_JOBLIST_JOBLISTNEW_BUTTON_CREATENEWJOB { get { return Translations == null ? "Create new job" : Translations["IDS_VIEWS_JOBLIST_JOBLISTNEW_BUTTON_CREATENEWJOB"]; } }
        public static string IDS_VIEWS_JOBLIST_JOBLISTNEW_BUTTON_COPYCURRENTJOB { get { return Translations == null ? "Copy current job" : Translations["IDS_VIEWS_JOBLIST_JOBLISTNEW_BUTTON_COPYCURRENTJOB"]; } }
        /// <summary>
        /// These keys contain JOBSHEDULING exactly as spelled. The indexer receives the literal
        /// unchanged, so editing the spelling in a literal changes which entry is looked up, even
        /// if the property name is left alone.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBPLANPOPUP_DATAGRIDTEXTCOLUMN_TITLE { get { return Translations == null ? "Title" : Translations["IDS_VIEWS_JOBSHEDULING_JOBPLANPOPUP_DATAGRIDTEXTCOLUMN_TITLE"]; } }
        /// <summary>
        /// OK and Cancel get popup-specific keys rather than one shared key. The same English word
        /// can therefore be translated differently per view without touching other screens.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_JOBPLANPOPUP_BUTTON_OK { get { return Translations == null ? "OK" : Translations["IDS_VIEWS_JOBSHEDULING_JOBPLANPOPUP_BUTTON_OK"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_JOBPLANPOPUP_BUTTON_CANCEL { get { return Translations == null ? "Cancel" : Translations["IDS_VIEWS_JOBSHEDULING_JOBPLANPOPUP_BUTTON_CANCEL"]; } }
        /// <summary>
        /// Column headers for the Gantt table. Start, End and ID each resolve independently, and a
        /// null Translations gives all three English fallbacks at once.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_START { get { return Translations == null ? "Start" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_START"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_END { get { return Translations == null ? "End" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_END"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_ID { get { return Translations == null ? "ID" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_GANTTTABLETEMPLATECOLUMN_ID"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_SETUP { get { return Translations == null ? "Setup" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_SETUP"]; } }
        /// <summary>
        /// The fallback carries its own trailing colon. A translated entry replaces the whole
        /// string, colon included, so it must supply its own punctuation; nothing appends it
        /// afterwards.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_PLANID { get { return Translations == null ? "Plan id:" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_PLANID"]; } }
        /// <summary>
        /// The fallback is a full sentence ending in a full stop. Checkbox text is returned whole,
        /// exactly like the short column headers.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_CHECKBOX_BEGINPLANATENDDATE { get { return Translations == null ? "Begin plan at end date." : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_CHECKBOX_BEGINPLANATENDDATE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_PHASES { get { return Translations == null ? "Phases" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_PHASES"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBTEXTCOLUMN_NAME { get { return Translations == null ? "Name" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBTEXTCOLUMN_NAME"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_DESCRIPTION { get { return Translations == null ? "Description" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_DESCRIPTION"]; } }
        /// <summary>
        /// Fallback spelled "Colour". Because it is only used while Translations is null, a
        /// translated entry under this key can use any spelling.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_COLOUR { get { return Translations == null ? "Colour" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_COLOUR"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_TASKS { get { return Translations == null ? "Tasks" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_TASKS"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_PHASE { get { return Translations == null ? "Phase" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_PHASE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_NO { get { return Translations == null ? "No" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_NO"]; } }
        /// <summary>
        /// The fallback "Act." is shorter than the key suffix ACTIVITY. Key and text are unrelated
        /// for the lookup, so an abbreviated header needs no special handling here.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_ACTIVITY { get { return Translations == null ? "Act." : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_ACTIVITY"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_STARTDATE { get { return Translations == null ? "Start date" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_STARTDATE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_STARTTIME { get { return Translations == null ? "Start time" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_STARTTIME"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_WORKDAYS { get { return Translations == null ? "Work days" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_WORKDAYS"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_ENDDATE { get { return Translations == null ? "End date" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_ENDDATE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_ENDTIME { get { return Translations == null ? "End time" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_ENDTIME"]; } }
        /// <summary>
        /// This property and the next both fall back to "Milestone" but look up different keys, one
        /// for a checkbox column and one for an image. A translation can give the two different
        /// text.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDCHECKBOXCOLUMN_MILESTONE { get { return Translations == null ? "Milestone" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDCHECKBOXCOLUMN_MILESTONE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_IMAGE_MILESTONE { get { return Translations == null ? "Milestone" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_IMAGE_MILESTONE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_STATUS { get { return Translations == null ? "Status" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_STATUS"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_PRIORITY { get { return Translations == null ? "Priority" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_PRIORITY"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_TYPE { get { return Translations == null ? "Type" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_TYPE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_IMAGE_SUPPLEMENTARYNOTE { get { return Translations == null ? "Supplementary note" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_IMAGE_SUPPLEMENTARYNOTE"]; } }
        /// <summary>
        /// The fallback "SD" equals the key suffix. It is returned verbatim when Translations is
        /// null, and the keyed entry is returned otherwise.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDCHECKBOXCOLUMN_SD { get { return Translations == null ? "SD" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDCHECKBOXCOLUMN_SD"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_SCHEDULEMETHOD { get { return Translations == null ? "Schedule method" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_SCHEDULEMETHOD"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_RESPONSIBLE { get { return Translations == null ? "Responsible" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_RESPONSIBLE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEXTCOLUMN_DANIE { get { return Translations == null ? "danieæ" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEXTCOLUMN_DANIE"]; } }
        /// <summary>
        /// The fallback ends with a space after "Resource". Neither branch trims, so with
        /// Translations null a caller receives that trailing space as part of the text.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_RESOURCE { get { return Translations == null ? "Resource " : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_RESOURCE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBDECIMALCOLUMN_BOOKING { get { return Translations == null ? "Booking" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_WBDECIMALCOLUMN_BOOKING"]; } }
        /// <summary>
        /// Paired with the Booking column above. The two keys are independent, so translating one
        /// leaves the other's fallback or entry unchanged.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_NOTBOOKED { get { return Translations == null ? "Not booked" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_NOTBOOKED"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_COMMENT { get { return Translations == null ? "Comment" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_COMMENT"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_DONE { get { return Translations == null ? "Done" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_DONE"]; } }
        /// <summary>
        /// Used time, remaining time and basic time each have their own key. The getters return
        /// labels only and do no time arithmetic.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_USEDTIME { get { return Translations == null ? "Used time" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_USEDTIME"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_TIMEREMAINING { get { return Translations == null ? "Time remaining" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_TIMEREMAINING"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_BASICTIME { get { return Translations == null ? "Basic time" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_BASICTIME"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_CAPACITY { get { return Translations == null ? "Capacity" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_CAPACITY"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_AVAILABLE { get { return Translations == null ? "Available" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_DATAGRIDTEMPLATECOLUMN_AVAILABLE"]; } }
        /// <summary>
        /// The tab captions from here to the Gantt plan tab are looked up one key per tab. A null
        /// Translations gives all of them their English fallback together.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_TASKNOTES { get { return Translations == null ? "Task notes" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_TASKNOTES"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_TASKJOURNAL { get { return Translations == null ? "Task journal" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_TASKJOURNAL"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_FILES { get { return Translations == null ? "Files" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_FILES"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_MANUALPLANNING { get { return Translations == null ? "Manual planning" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_MANUALPLANNING"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_GANTTPLAN { get { return Translations == null ? "Gantt plan" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TABITEM_GANTTPLAN"]; } }
        /// <summary>
        /// Checkbox label. Like every getter here it has no setter, so the text can only change
        /// through Translations.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_CHECKBOX_AUTOFOCUS { get { return Translations == null ? "Auto focus" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_CHECKBOX_AUTOFOCUS"]; } }
        /// <summary>
        /// Navigation button labels. Fallbacks are returned exactly as written, with no case change
        /// or trimming in either branch.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_FIRSTTASK { get { return Translations == null ? "First task" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_FIRSTTASK"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_PREVMONTH { get { return Translations == null ? "Prev month" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_PREVMONTH"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_NEXTMONTH { get { return Translations == null ? "Next month" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_NEXTMONTH"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_LASTTASK { get { return Translations == null ? "Last Task" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_LASTTASK"]; } }
        /// <summary>
        /// The bonus status group starts here. Most of its text-block fallbacks end in a colon,
        /// which belongs to the returned string itself rather than being added by the view.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_BONUSCALCULATIONSETTINGS { get { return Translations == null ? "Bonus calculation settings:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_BONUSCALCULATIONSETTINGS"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_BONUSTYPE { get { return Translations == null ? "Bonus type:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_BONUSTYPE"]; } }
        /// <summary>
        /// The key literal is identical to the property name, INCULDEEXTERNALEXPENSESME included.
        /// Only the literal matters for the lookup, so the two must be kept in step deliberately if
        /// either is edited.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_INCULDEEXTERNALEXPENSESME { get { return Translations == null ? "Include external expenses, method:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_INCULDEEXTERNALEXPENSESME"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_INCLUDEMATERIALMETHOD { get { return Translations == null ? "Include material method:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_INCLUDEMATERIALMETHOD"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_INCLUDEHOURSMETHOD { get { return Translations == null ? "Include hours method:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_INCLUDEHOURSMETHOD"]; } }
        /// <summary>
        /// The key suffix is shorter than the fallback text. The two are independent because only
        /// the key literal is passed to Translations.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_MINBONUSBEFOREBONUSALLOCA { get { return Translations == null ? "Min. bonus before bonus allocation:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_MINBONUSBEFOREBONUSALLOCA"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_BONUSBASIS { get { return Translations == null ? "Bonus basis:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_BONUSBASIS"]; } }
        /// <summary>
        /// Key suffix RESSBONUSTOALLOCATION, used as it stands; the fallback spells out "Resource".
        /// The lookup uses the literal unchanged.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_RESSBONUSTOALLOCATION { get { return Translations == null ? "Resource bonus to allocation:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_RESSBONUSTOALLOCATION"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_JOBBONUSBASIS { get { return Translations == null ? "Job bonus basis:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_JOBBONUSBASIS"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_JOBBONUSALLOCATION { get { return Translations == null ? "Job bonus allocation:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_JOBBONUSALLOCATION"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_JOBGROSSPROFIT { get { return Translations == null ? "Job gross profit:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_JOBGROSSPROFIT"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_TOTALBONUSFORALLOCATION { get { return Translations == null ? "Total bonus for allocation:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_TOTALBONUSFORALLOCATION"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_GROSSPROFITAFTERBONUS { get { return Translations == null ? "Gross profit after bonus:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_GROSSPROFITAFTERBONUS"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_VIEW { get { return Translations == null ? "View:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_VIEW"]; } }
        /// <summary>
        /// Unlike its neighbours, this fallback has no trailing colon. Whatever punctuation a
        /// translated entry carries is returned unchanged.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_LASTUPDATED { get { return Translations == null ? "Last updated" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_LASTUPDATED"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_TEAM { get { return Translations == null ? "Team:" : Translations["IDS_VIEWS_STATUS_BONUS_TEXTBLOCK_TEAM"]; } }
        /// <summary>
        /// The bonus grid column headers begin here. Each header resolves separately on every read,
        /// so they always follow the current Translations.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_INITIALS { get { return Translations == null ? "Initials" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_INITIALS"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDCHECKBOXCOLUMN_BONUS { get { return Translations == null ? "Bonus" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDCHECKBOXCOLUMN_BONUS"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_CONTRIBUTION { get { return Translations == null ? "Contribution" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_CONTRIBUTION"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_RESOURCEBONUS { get { return Translations == null ? "Resource bonus" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_RESOURCEBONUS"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_JOBBONUS { get { return Translations == null ? "Job bonus" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_JOBBONUS"]; } }
        /// <summary>
        /// My share and Max. share are separate keys. The getters return only labels, and nothing
        /// here derives or compares share values.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_MYSHARE { get { return Translations == null ? "My share" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_MYSHARE"]; } }
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_MAXSHARE { get { return Translations == null ? "Max. share" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_MAXSHARE"]; } }
        /// <summary>
        /// Same fallback as the scheduling Comment column but a different key. The two headers can
        /// be translated differently without affecting each other.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_COMMENT { get { return Translations == null ? "Comment" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_COMMENT"]; } }
        /// <summary>
        /// The last property in this part follows the same rule: "Total" while Translations is
        /// null, otherwise the entry stored under this exact key.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_TOTAL { get { return Translations == null ? "Total" : Translations["IDS_VIEWS_STATUS_BONUS_DATAGRIDTEXTCOLUMN_TOTAL"]; } }
    }
}
