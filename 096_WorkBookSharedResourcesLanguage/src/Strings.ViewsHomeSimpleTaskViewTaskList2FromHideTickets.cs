/*
 * Supplies read-only static label texts for many views, dialogs and controls, one property per
 * text id. Each getter checks the shared Translations member of the partial Strings class when it
 * is read. While that member is null, the getter returns a hard-coded English text. Otherwise it
 * returns the entry stored under a key string that repeats the property's own name. Nothing is
 * cached, so every read reflects whatever Translations holds at that moment, and labels read
 * before the table is assigned come out in English.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.SharedResources.Language
{
    /// <summary>
    /// This class is a "Helper Class" for string translations.
    /// The static class Strings contains a member variable holding
    /// all strings in a dictionary.
    /// 
    /// To use this class, use string id's instead of strings everywhere
    /// in WorkBook, e&g. Strings.IDS_UP_AND_RUNNING_GENERAL_LABEL
    /// </summary>
    public partial class Strings
    {

        /// <summary>
        /// Example: before Translations is assigned, this returns "Hide tickets"; afterwards it
        /// returns Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETICKETS"].
        /// Once Translations is non-null, the English literal is no longer consulted at all. The
        /// loaded table must therefore hold this exact key for the label to resolve. The same null
        /// test followed by an indexer lookup is repeated in every property down to the end of the
        /// class.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETICKETS { get { return Translations == null ? "Hide tickets" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDETICKETS"]; } }
        /// <summary>
        /// The key literal and the property name match only by convention; the compiler does not
        /// link them. Renaming the property without editing the string, or the other way round,
        /// still compiles but changes which table entry is read, or which name callers must use.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDEIMPORTEDCALENDARTASKS { get { return Translations == null ? "Hide imported calendar tasks" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_HIDEIMPORTEDCALENDARTASKS"]; } }
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_SHOWQUICKTIMEENTRY { get { return Translations == null ? "Show quick time entry" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_CHECKBOX_SHOWQUICKTIMEENTRY"]; } }
        /// <summary>
        /// Column header texts for the task list grid start here. Each header has its own key, so
        /// editing a fallback literal changes only what is shown while Translations is null and
        /// never touches a translated entry.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEXTCOLUMN_PRIORITY { get { return Translations == null ? "Priority" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEXTCOLUMN_PRIORITY"]; } }
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBDECIMALCOLUMN_HOURSBOOKEDTODAY { get { return Translations == null ? "Hours booked today" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBDECIMALCOLUMN_HOURSBOOKEDTODAY"]; } }
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBDATEPICKERCOLUMN_ADDED { get { return Translations == null ? "Added" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBDATEPICKERCOLUMN_ADDED"]; } }
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEMPLATECOLUMN_TASKANDJOB { get { return Translations == null ? "Task and job" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST2_WBTEMPLATECOLUMN_TASKANDJOB"]; } }
        /// <summary>
        /// The two ticket view radio buttons read two separate keys, so a translation table can
        /// word each alternative on its own.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_MYTICKETS { get { return Translations == null ? "My Tickets" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_MYTICKETS"]; } }
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_UNASSIGNEDTICKETS { get { return Translations == null ? "Unassigned tickets" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_RADIOBUTTON_UNASSIGNEDTICKETS"]; } }
        /// <summary>
        /// The lookup uses the key text exactly as written here, so the table entry must match it
        /// character for character. The English fallback wording is a separate literal and is not
        /// derived from the key.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_CHECKBOX_HIDEAWAITINGAUTHORRESPONS { get { return Translations == null ? "Hide awaiting author response" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_CHECKBOX_HIDEAWAITINGAUTHORRESPONS"]; } }
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_CHECKBOX_HIDELOWPRIO { get { return Translations == null ? "Hide low prio" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_CHECKBOX_HIDELOWPRIO"]; } }
        /// <summary>
        /// "Date:" is returned here and by the status time entry box below, while the material
        /// dialog returns "Date" without a colon. Each is a distinct key, so the same English text
        /// can still be translated differently per dialog.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TIMEENTRYDLG_TEXTBLOCK_DATE { get { return Translations == null ? "Date:" : Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TIMEENTRYDLG_TEXTBLOCK_DATE"]; } }
        /// <summary>
        /// The fallback for this copy dialog title includes the trailing "..." as part of the
        /// returned string. Callers get it verbatim, with nothing appended or trimmed by the
        /// getter.
        /// </summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_WBCHILDWINDOW_COPYFROM { get { return Translations == null ? "Copy from..." : Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_WBCHILDWINDOW_COPYFROM"]; } }
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_TEXTBLOCK_JOB { get { return Translations == null ? "Job" : Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_TEXTBLOCK_JOB"]; } }
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_TEXTBLOCK_DESCRIPTION { get { return Translations == null ? "Description" : Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_TEXTBLOCK_DESCRIPTION"]; } }
        /// <summary>
        /// The two description radio options, add to existing and make new, are independent keys.
        /// Changing one leaves the other's translated or fallback text unaffected.
        /// </summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_RADIOBUTTON_ADDTOEXISTINGDESCRIPTION { get { return Translations == null ? "Add to existing description" : Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_RADIOBUTTON_ADDTOEXISTINGDESCRIPTION"]; } }
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_RADIOBUTTON_MAKEANEWDESCRIPTION { get { return Translations == null ? "Make a new description" : Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONCOPYFROMDLG_RADIOBUTTON_MAKEANEWDESCRIPTION"]; } }
        /// <summary>
        /// The material entry dialog title, its type choices and its field labels follow. Each is
        /// resolved on its own read, so a dialog built before Translations is set keeps the English
        /// texts it already read.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_WBCHILDWINDOW_ADDMATERIALENTRYTOJOB { get { return Translations == null ? "Add material entry to job" : Translations["IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_WBCHILDWINDOW_ADDMATERIALENTRYTOJOB"]; } }
        public static string IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_RADIOBUTTON_MATERIAL { get { return Translations == null ? "Material" : Translations["IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_RADIOBUTTON_MATERIAL"]; } }
        /// <summary>
        /// This is one of the two type options of the material dialog, paired with the material
        /// option just above and kept under its own key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_RADIOBUTTON_ADMINISTRATIONFEE { get { return Translations == null ? "Administration fee" : Translations["IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_RADIOBUTTON_ADMINISTRATIONFEE"]; } }
        public static string IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_TEXTBLOCK_TYPE { get { return Translations == null ? "Type" : Translations["IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_TEXTBLOCK_TYPE"]; } }
        public static string IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_TEXTBLOCK_DATE { get { return Translations == null ? "Date" : Translations["IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_TEXTBLOCK_DATE"]; } }
        public static string IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_TEXTBLOCK_QUANTITY { get { return Translations == null ? "Quantity" : Translations["IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_TEXTBLOCK_QUANTITY"]; } }
        public static string IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_TEXTBLOCK_COMMENT { get { return Translations == null ? "Comment" : Translations["IDS_VIEWS_EXPENDITURES_MATERIALSADDMATERIALENTRYTOJOBDLG_TEXTBLOCK_COMMENT"]; } }
        /// <summary>
        /// The invoice contact dialog texts follow: a window title and four field labels, each
        /// returned verbatim from the fallback or from the table.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_ADDINVOICECONTACT_WBCHILDWINDOW_ADDNEWCONTACT { get { return Translations == null ? "Add new contact" : Translations["IDS_VIEWS_INVOICE_ADDINVOICECONTACT_WBCHILDWINDOW_ADDNEWCONTACT"]; } }
        public static string IDS_VIEWS_INVOICE_ADDINVOICECONTACT_TEXTBLOCK_PARENTRESOURCE { get { return Translations == null ? "Parent resource" : Translations["IDS_VIEWS_INVOICE_ADDINVOICECONTACT_TEXTBLOCK_PARENTRESOURCE"]; } }
        public static string IDS_VIEWS_INVOICE_ADDINVOICECONTACT_TEXTBLOCK_CONTACTNAME { get { return Translations == null ? "Contact Name" : Translations["IDS_VIEWS_INVOICE_ADDINVOICECONTACT_TEXTBLOCK_CONTACTNAME"]; } }
        public static string IDS_VIEWS_INVOICE_ADDINVOICECONTACT_TEXTBLOCK_CONTACTEMAIL { get { return Translations == null ? "Contact e-mail" : Translations["IDS_VIEWS_INVOICE_ADDINVOICECONTACT_TEXTBLOCK_CONTACTEMAIL"]; } }
        public static string IDS_VIEWS_INVOICE_ADDINVOICECONTACT_TEXTBLOCK_CONTACTIMAGE { get { return Translations == null ? "Contact image" : Translations["IDS_VIEWS_INVOICE_ADDINVOICECONTACT_TEXTBLOCK_CONTACTIMAGE"]; } }
        /// <summary>
        /// The "Task: " fallback keeps a trailing space, unlike "Start:" and "End:" just below. The
        /// space is part of the returned English string and is not added by the getter.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESIZEINFOPOPUP_TEXTBLOCK_TASK { get { return Translations == null ? "Task: " : Translations["IDS_VIEWS_JOBSHEDULING_RESIZEINFOPOPUP_TEXTBLOCK_TASK"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_RESIZEINFOPOPUP_TEXTBLOCK_START { get { return Translations == null ? "Start:" : Translations["IDS_VIEWS_JOBSHEDULING_RESIZEINFOPOPUP_TEXTBLOCK_START"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_RESIZEINFOPOPUP_TEXTBLOCK_END { get { return Translations == null ? "End:" : Translations["IDS_VIEWS_JOBSHEDULING_RESIZEINFOPOPUP_TEXTBLOCK_END"]; } }
        /// <summary>
        /// These keys do not begin with IDS_VIEWS_. The lookup places no rule on the shape of a
        /// key; any string present in the table resolves. The tooltip task label again keeps a
        /// trailing space in its fallback.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_TASK2 { get { return Translations == null ? "Task: " : Translations["IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_TASK2"]; } }
        public static string IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_END { get { return Translations == null ? "End:" : Translations["IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_END"]; } }
        /// <summary>
        /// The tab header for resource planning is distinct from the resource allocation control
        /// texts that follow, even though they sit close in the scheduling screens.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TABITEM_RESOURCEPLANNING { get { return Translations == null ? "Resource planning" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TABITEM_RESOURCEPLANNING"]; } }
        /// <summary>
        /// The resource allocation control texts follow: one check box label and two grid column
        /// headers.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_CHECKBOX_ALLOWOVERBOOKING { get { return Translations == null ? "Allow overbooking" : Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_CHECKBOX_ALLOWOVERBOOKING"]; } }
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBDECIMALCOLUMN_ETCREQUEST { get { return Translations == null ? "ETC request" : Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBDECIMALCOLUMN_ETCREQUEST"]; } }
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBTEXTCOLUMN_RESOURCE { get { return Translations == null ? "Resource" : Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBTEXTCOLUMN_RESOURCE"]; } }
        /// <summary>
        /// The pricing activity line texts follow. The short fallbacks "GP" and "CM" are returned
        /// exactly as written; the getter does no expansion or formatting.
        /// </summary>
        public static string IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_ROUNDPRICE { get { return Translations == null ? "Round price" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_BUTTON_ROUNDPRICE"]; } }
        public static string IDS_VIEWS_PRICE_ACTIVITYLINES_WBDECIMALCOLUMN_GP { get { return Translations == null ? "GP" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_WBDECIMALCOLUMN_GP"]; } }
        public static string IDS_VIEWS_PRICE_ACTIVITYLINES_WBDECIMALCOLUMN_CM { get { return Translations == null ? "CM" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_WBDECIMALCOLUMN_CM"]; } }
        /// <summary>
        /// The rounding dialog labels keep their trailing colons in the fallback. The Up and Down
        /// radio options below are separate keys for the two rounding directions.
        /// </summary>
        public static string IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_TEXTBLOCK_ROUNDPRICETONEAREST { get { return Translations == null ? "Round price to nearest:" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_TEXTBLOCK_ROUNDPRICETONEAREST"]; } }
        public static string IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_TEXTBLOCK_ROUNDAMOUNT { get { return Translations == null ? "Round amount:" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_TEXTBLOCK_ROUNDAMOUNT"]; } }
        public static string IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_RADIOBUTTON_UP { get { return Translations == null ? "Up" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_RADIOBUTTON_UP"]; } }
        public static string IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_RADIOBUTTON_DOWN { get { return Translations == null ? "Down" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_RADIOBUTTON_DOWN"]; } }
        /// <summary>
        /// "Change name" is returned under two different keys, this dialog title and the material
        /// calculation button further down. They are translated independently even though the
        /// English text matches.
        /// </summary>
        public static string IDS_VIEWS_PRICE_CHANGENAMEDLG_WBCHILDWINDOW_CHANGENAME { get { return Translations == null ? "Change name" : Translations["IDS_VIEWS_PRICE_CHANGENAMEDLG_WBCHILDWINDOW_CHANGENAME"]; } }
        public static string IDS_VIEWS_PRICE_CHANGENAMEDLG_TEXTBLOCK_NAME { get { return Translations == null ? "Name:" : Translations["IDS_VIEWS_PRICE_CHANGENAMEDLG_TEXTBLOCK_NAME"]; } }
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_CHANGENAME { get { return Translations == null ? "Change name" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_CHANGENAME"]; } }
        public static string IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_DATE { get { return Translations == null ? "Date:" : Translations["IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_DATE"]; } }
        /// <summary>
        /// The key ends after a few words while the fallback is a full sentence. A key need not
        /// encode its text, only match an entry in the table.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_UPDATEHOURCOSTANDSALESPRI { get { return Translations == null ? "Update hour cost and sales prices on invoice and price quote lines" : Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_UPDATEHOURCOSTANDSALESPRI"]; } }
        public static string IDS_VIEWS_STATUS_PROJECTDLG_WBCHILDWINDOW_PROJECTSETTINGS { get { return Translations == null ? "Project settings" : Translations["IDS_VIEWS_STATUS_PROJECTDLG_WBCHILDWINDOW_PROJECTSETTINGS"]; } }
        /// <summary>
        /// The long pipeline keys follow the same pattern. Length makes no difference to the lookup
        /// beyond the exact match it requires.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_RADIOBUTTON_SHOWONLYPROSPECTJOBS { get { return Translations == null ? "Show only prospect jobs" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_RADIOBUTTON_SHOWONLYPROSPECTJOBS"]; } }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_RADIOBUTTON_SHOWALLCUSTOMERJOBS { get { return Translations == null ? "Show all customer jobs" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDJOBPIPELINECHILDWINDOW_RADIOBUTTON_SHOWALLCUSTOMERJOBS"]; } }
        /// <summary>
        /// The contact control labels follow: a deactivated contacts check box and four social
        /// profile names. The same English names appear again below under the resource book keys.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_CHECKBOX_SHOWDEACTIVATEDCONTACTS { get { return Translations == null ? "Show deactivated contacts" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_CHECKBOX_SHOWDEACTIVATEDCONTACTS"]; } }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TEXTBLOCK_LINKEDIN { get { return Translations == null ? "LinkedIn" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TEXTBLOCK_LINKEDIN"]; } }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TEXTBLOCK_SKYPE { get { return Translations == null ? "Skype" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TEXTBLOCK_SKYPE"]; } }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TEXTBLOCK_FACEBOOK { get { return Translations == null ? "Facebook" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TEXTBLOCK_FACEBOOK"]; } }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TEXTBLOCK_TWITTER { get { return Translations == null ? "Twitter" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_TEXTBLOCK_TWITTER"]; } }
        /// <summary>
        /// This check box text contains a slash; it is an ordinary character in the returned string
        /// and needs no escaping in C#.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_CHECKBOX_SHOWSALESPROPOSALPROJECTW { get { return Translations == null ? "Show sales proposal/project won" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECT_CHECKBOX_SHOWSALESPROPOSALPROJECTW"]; } }
        /// <summary>
        /// The RESOURCEBOOK2 resource list keys start here. Skype has both a text block key and a
        /// grid template column key, so header and field label can differ once translated.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_TEXTBLOCK_SKYPE { get { return Translations == null ? "Skype" : Translations["IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_TEXTBLOCK_SKYPE"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_SKYPE { get { return Translations == null ? "Skype" : Translations["IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_SKYPE"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_TEXTBLOCK_FACEBOOK { get { return Translations == null ? "Facebook" : Translations["IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_TEXTBLOCK_FACEBOOK"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_TEXTBLOCK_TWITTER { get { return Translations == null ? "Twitter" : Translations["IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_TEXTBLOCK_TWITTER"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_TEXTBLOCK_LINKEDIN { get { return Translations == null ? "LinkedIn" : Translations["IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_TEXTBLOCK_LINKEDIN"]; } }
        /// <summary>
        /// The RESOURCEBOOK3 search list texts follow: a tab header, a menu button and a group of
        /// filter radio buttons. Each is read through its own key.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_TABITEM_RESOURCESEARCH { get { return Translations == null ? "Resource search" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_TABITEM_RESOURCESEARCH"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_BUTTON_SHOWRESOURCEMENU { get { return Translations == null ? "Show resource menu" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_BUTTON_SHOWRESOURCEMENU"]; } }
        /// <summary>
        /// These four radio options, All, Employees, Customers and Favorite, are independent
        /// entries. The getter does not enforce that they belong together; the table simply needs
        /// all four keys.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_RADIOBUTTON_ALL { get { return Translations == null ? "All" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_RADIOBUTTON_ALL"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_RADIOBUTTON_EMPLOYEES { get { return Translations == null ? "Employees" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_RADIOBUTTON_EMPLOYEES"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_RADIOBUTTON_CUSTOMERS { get { return Translations == null ? "Customers" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_RADIOBUTTON_CUSTOMERS"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_RADIOBUTTON_FAVORITE { get { return Translations == null ? "Favorite" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_RADIOBUTTON_FAVORITE"]; } }
        /// <summary>
        /// The tab item headers follow. Some keys use TABITEM and others WBTABITEM, and each is
        /// looked up exactly as spelled.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_TABITEM_LIST { get { return Translations == null ? "List" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_TABITEM_LIST"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_WBTABITEM_CONTACTS { get { return Translations == null ? "Contacts" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_WBTABITEM_CONTACTS"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_WBTABITEM_MASTERDATA { get { return Translations == null ? "Master data" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_WBTABITEM_MASTERDATA"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_WBTABITEM_PROJECTS { get { return Translations == null ? "Projects" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_WBTABITEM_PROJECTS"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_WBTABITEM_DOMAIN { get { return Translations == null ? "Domain" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCEBOOKSEARCHLIST_WBTABITEM_DOMAIN"]; } }
        /// <summary>
        /// The RESOURCEBOOK3 resource list keys repeat the RESOURCEBOOK2 social labels under new
        /// keys. Both sets must exist in a loaded table for both books to show translated text.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_SKYPE { get { return Translations == null ? "Skype" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_SKYPE"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_SKYPE { get { return Translations == null ? "Skype" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_DATAGRIDTEMPLATECOLUMN_SKYPE"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_FACEBOOK { get { return Translations == null ? "Facebook" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_FACEBOOK"]; } }
        public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_TWITTER { get { return Translations == null ? "Twitter" : Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_TWITTER"]; } }
        /// <summary>
        /// This context menu entry is the last text in the class. It follows the same rule as the
        /// rest: the English literal while Translations is null, otherwise the table entry for this
        /// exact key.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_STARTANEWCONVERSATION { get { return Translations == null ? "Start a new conversation" : Translations["IDS_VIEWS_RESOURCEBOOK3_CONTROLS_RESOURCECONTEXTMENU_MENUITEM_STARTANEWCONVERSATION"]; } }
    }
}
