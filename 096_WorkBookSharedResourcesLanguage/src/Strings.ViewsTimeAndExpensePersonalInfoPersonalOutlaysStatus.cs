#pragma warning disable 1591

namespace WorkBook.SharedResources.Language
{
    using System.Diagnostics;

    /// <summary>
    /// This class uses a lamguage dictionary to return translated phrases. Using this class provides
    /// the capability to use Intellisense to write phrases in a language.
    /// </summary>
    public partial class Strings
    {
        /// <summary>
        /// The id s_ views time and expense_ personal info_ absence list_ WB date picker column_ end date
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_ENDDATE { get { return Translations == null ? @"End date" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBDATEPICKERCOLUMN_ENDDATE"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ absence list_ WB text column_ has approved
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_HASAPPROVED { get { return Translations == null ? @"Has approved" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_HASAPPROVED"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ absence list_ WB text column_ has not approved
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_HASNOTAPPROVED { get { return Translations == null ? @"Has not approved" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_ABSENCELIST_WBTEXTCOLUMN_HASNOTAPPROVED"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ text block_ personal outlays stauts
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_TEXTBLOCK_PERSONALOUTLAYSSTAUTS { get { return Translations == null ? @"Personal outlays stauts" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_TEXTBLOCK_PERSONALOUTLAYSSTAUTS"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ text block_ records from
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_TEXTBLOCK_RECORDSFROM { get { return Translations == null ? @"Records from:" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_TEXTBLOCK_RECORDSFROM"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ radio button_ show all
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_RADIOBUTTON_SHOWALL { get { return Translations == null ? @"Show all" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_RADIOBUTTON_SHOWALL"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ radio button_ show paid
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_RADIOBUTTON_SHOWPAID { get { return Translations == null ? @"Show paid" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_RADIOBUTTON_SHOWPAID"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ radio button_ show not paid
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_RADIOBUTTON_SHOWNOTPAID { get { return Translations == null ? @"Show not paid" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_RADIOBUTTON_SHOWNOTPAID"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ radio button_ under preparation
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_RADIOBUTTON_UNDERPREPARATION { get { return Translations == null ? @"Under preparation" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_RADIOBUTTON_UNDERPREPARATION"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ data grid template column_ type
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_DATAGRIDTEMPLATECOLUMN_TYPE { get { return Translations == null ? @"Type" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_DATAGRIDTEMPLATECOLUMN_TYPE"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB date picker column_ reg date
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDATEPICKERCOLUMN_REGDATE { get { return Translations == null ? @"Reg. date" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDATEPICKERCOLUMN_REGDATE"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB text column_ description
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_DESCRIPTION { get { return Translations == null ? @"Description" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_DESCRIPTION"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB decimal column_ amount
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDECIMALCOLUMN_AMOUNT { get { return Translations == null ? @"Amount" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDECIMALCOLUMN_AMOUNT"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB button checkbox column_ approved
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBBUTTONCHECKBOXCOLUMN_APPROVED { get { return Translations == null ? @"Approved" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBBUTTONCHECKBOXCOLUMN_APPROVED"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB text column_ company
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_COMPANY { get { return Translations == null ? @"Company" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_COMPANY"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB date picker column_ paid date
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDATEPICKERCOLUMN_PAIDDATE { get { return Translations == null ? @"Paid date" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDATEPICKERCOLUMN_PAIDDATE"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB decimal column_ paid amount
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDECIMALCOLUMN_PAIDAMOUNT { get { return Translations == null ? @"Paid amount" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDECIMALCOLUMN_PAIDAMOUNT"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB decimal column_ transfer amount
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDECIMALCOLUMN_TRANSFERAMOUNT { get { return Translations == null ? @"Transfer amount" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBDECIMALCOLUMN_TRANSFERAMOUNT"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB text column_ job
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_JOB { get { return Translations == null ? @"Job" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_JOB"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB text column_ has not approved
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_HASNOTAPPROVED { get { return Translations == null ? @"Has not approved" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_HASNOTAPPROVED"]; } }

        /// <summary>
        /// The id s_ views time and expense_ personal info_ personal outlays status_ WB text column_ has approved
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_HASAPPROVED { get { return Translations == null ? @"Has approved" : Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALINFO_PERSONALOUTLAYSSTATUS_WBTEXTCOLUMN_HASAPPROVED"]; } }

        /// <summary>
        /// The id s_ views_ t o d o_ book approval_ absence approval_ text block_ absence approval
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_TEXTBLOCK_ABSENCEAPPROVAL { get { return Translations == null ? @"Absence approval" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_TEXTBLOCK_ABSENCEAPPROVAL"]; } }

        /// <summary>
        /// The id s_ views_ t o d o_ book approval_ absence approval_ WB text column_ absence name
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_WBTEXTCOLUMN_ABSENCENAME { get { return Translations == null ? @"Absence name" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_WBTEXTCOLUMN_ABSENCENAME"]; } }

        /// <summary>
        /// The id s_ views_ t o d o_ book approval_ absence approval_ WB text column_ comment
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_WBTEXTCOLUMN_COMMENT { get { return Translations == null ? @"Comment" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_WBTEXTCOLUMN_COMMENT"]; } }

        /// <summary>
        /// The id s_ views_ t o d o_ book approval_ absence approval_ WB date picker column_ start date
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_WBDATEPICKERCOLUMN_STARTDATE { get { return Translations == null ? @"Start date" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_WBDATEPICKERCOLUMN_STARTDATE"]; } }

        /// <summary>
        /// The id s_ views_ t o d o_ book approval_ absence approval_ WB date picker column_ end date
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_WBDATEPICKERCOLUMN_ENDDATE { get { return Translations == null ? @"End date" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ABSENCEAPPROVAL_WBDATEPICKERCOLUMN_ENDDATE"]; } }

        /// <summary>
        /// The id s_ views_ t o d o_ book approval_ rejected approvals summary_ WB button column_ clear rejection reminder
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBBUTTONCOLUMN_CLEARREJECTIONREMINDER { get { return Translations == null ? @"Clear rejection reminder" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_WBBUTTONCOLUMN_CLEARREJECTIONREMINDER"]; } }

        /// <summary>
        /// The id s_ views_ t o d o_ book approval_ rejected approvals summary_ button_ clear rejection reminder
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_BUTTON_CLEARREJECTIONREMINDER { get { return Translations == null ? @"Clear rejection reminder" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_REJECTEDAPPROVALSSUMMARY_BUTTON_CLEARREJECTIONREMINDER"]; } }

        /// <summary>
        /// The id s_ mainpage_ button_ conversation
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_CONVERSATION { get { return Translations == null ? @"Conversation" : Translations["IDS_MAINPAGE_BUTTON_CONVERSATION"]; } }

        /// <summary>
        /// The id s_ mainpage_ button_ toggle translation mode
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_TOGGLETRANSLATIONMODE { get { return Translations == null ? @"Toggle Translation Mode" : Translations["IDS_MAINPAGE_BUTTON_TOGGLETRANSLATIONMODE"]; } }

        /// <summary>
        /// The id s_ controls_ mail control dialog box_ WB text column_ size
        /// </summary>
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_WBTEXTCOLUMN_SIZE { get { return Translations == null ? @"Size" : Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_WBTEXTCOLUMN_SIZE"]; } }

        /// <summary>
        /// The id s_ controls_ sidebars_ top bar_ my settings sidebar_ text block_ exchange server URL
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_EXCHANGESERVERURL { get { return Translations == null ? @"Exchange server URL" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_EXCHANGESERVERURL"]; } }

        /// <summary>
        /// The id s_ controls_ sidebars_ top bar_ translation sidebar_ checkbox_ include mainpage
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRANSLATIONSIDEBAR_CHECKBOX_INCLUDEMAINPAGE { get { return Translations == null ? @"Include mainpage" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRANSLATIONSIDEBAR_CHECKBOX_INCLUDEMAINPAGE"]; } }

        /// <summary>
        /// The id s_ controls_ sidebars_ top bar_ translation sidebar_ WB text column_ translation source
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRANSLATIONSIDEBAR_WBTEXTCOLUMN_TRANSLATIONSOURCE { get { return Translations == null ? @"Translation Source" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRANSLATIONSIDEBAR_WBTEXTCOLUMN_TRANSLATIONSOURCE"]; } }

        /// <summary>
        /// The id s_ controls_ sidebars_ top bar_ translation sidebar_ WB text column_ translation
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_TRANSLATIONSIDEBAR_WBTEXTCOLUMN_TRANSLATION { get { return Translations == null ? @"Translation" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_TRANSLATIONSIDEBAR_WBTEXTCOLUMN_TRANSLATION"]; } }

        /// <summary>
        /// The id s_ controls_ widgets_ online users_ checkbox_ auto refresh
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_ONLINEUSERS_CHECKBOX_AUTOREFRESH { get { return Translations == null ? @"Auto refresh" : Translations["IDS_CONTROLS_WBWIDGETS_ONLINEUSERS_CHECKBOX_AUTOREFRESH"]; } }

        /// <summary>
        /// The id s_ controls_ widgets_ online users_ button_ refresh now
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_ONLINEUSERS_BUTTON_REFRESHNOW { get { return Translations == null ? @"Refresh now" : Translations["IDS_CONTROLS_WBWIDGETS_ONLINEUSERS_BUTTON_REFRESHNOW"]; } }

        /// <summary>
        /// The id s_ controls_ widgets_ online users_ menu item_ poke
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_ONLINEUSERS_MENUITEM_POKE { get { return Translations == null ? @"Poke" : Translations["IDS_CONTROLS_WBWIDGETS_ONLINEUSERS_MENUITEM_POKE"]; } }

        /// <summary>
        /// The id s_ controls_ widgets_ online users_ button_ poke
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_ONLINEUSERS_BUTTON_POKE { get { return Translations == null ? @"Poke" : Translations["IDS_CONTROLS_WBWIDGETS_ONLINEUSERS_BUTTON_POKE"]; } }

        /// <summary>
        /// The id s_ controls_ widgets_ widgets_ widget setting control_ text block_ widget settings
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_WIDGETSETTINGSCONTROL_TEXTBLOCK_WIDGETSETTINGS { get { return Translations == null ? @"Widget Settings" : Translations["IDS_CONTROLS_WBWIDGETS_WIDGETSETTINGSCONTROL_TEXTBLOCK_WIDGETSETTINGS"]; } }

        /// <summary>
        /// The id s_ controls_ widgets_ widgets_ widget setting control_ button_ apply
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_WIDGETSETTINGSCONTROL_BUTTON_APPLY { get { return Translations == null ? @"Apply" : Translations["IDS_CONTROLS_WBWIDGETS_WIDGETSETTINGSCONTROL_BUTTON_APPLY"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversations list_ text block_ options
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_OPTIONS { get { return Translations == null ? @"Options" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_OPTIONS"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversations list_ tab item_ new entries on conversations
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_NEWENTRIESONCONVERSATIONS { get { return Translations == null ? @"New entries on conversations" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_NEWENTRIESONCONVERSATIONS"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversations list_ tab item_ favorit conversations
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_FAVORITCONVERSATIONS { get { return Translations == null ? @"Favorit conversations" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_FAVORITCONVERSATIONS"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversations list_ tab item_ subscriped conversations
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_SUBSCRIPEDCONVERSATIONS { get { return Translations == null ? @"Subscriped conversations" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_SUBSCRIPEDCONVERSATIONS"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversations list_ tab item_ filtered conversations
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_FILTEREDCONVERSATIONS { get { return Translations == null ? @"Filtered conversations" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_FILTEREDCONVERSATIONS"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversation writer control_ button_ mention users in this comment
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_MENTIONUSERSINTHISCOMMENT { get { return Translations == null ? @"Mention user(s) in this comment" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_MENTIONUSERSINTHISCOMMENT"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversation writer control_ button_ make a time entry
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_MAKEATIMEENTRY { get { return Translations == null ? @"Make a time entry" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_MAKEATIMEENTRY"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversation writer control_ button_ set task as done
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_SETTASKASDONE { get { return Translations == null ? @"Set task as done" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_SETTASKASDONE"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversation writer control_ button_ switch to rich text
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_SWITCHTORICHTEXT { get { return Translations == null ? @"Switch to rich text" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_SWITCHTORICHTEXT"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversation writer control_ button_ send message
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_SENDMESSAGE { get { return Translations == null ? @"Send message" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_BUTTON_SENDMESSAGE"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ conversation writer control_ text block_ send
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_TEXTBLOCK_SEND { get { return Translations == null ? @"Send" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONWRITERCONTROL_TEXTBLOCK_SEND"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ top bar conversation context menu_ menu item_ create a new conversation
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_CREATEANEWCONVERSATION { get { return Translations == null ? @"Create a new conversation" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_CREATEANEWCONVERSATION"]; } }

        /// <summary>
        /// The id s_ views_ conversation center_ controls_ top bar conversation context menu_ menu item_ join existing conversation
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_JOINEXISTINGCONVERSATION { get { return Translations == null ? @"Join existing conversation" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_JOINEXISTINGCONVERSATION"]; } }

        /// <summary>
        /// The id s_ views_ documents_ mail import_ button_ delete mail
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_DELETEMAIL { get { return Translations == null ? @"Delete mail" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_DELETEMAIL"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ udlignignsbalance
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_UDLIGNIGNSBALANCE { get { return Translations == null ? @"Udlignignsbalance:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_UDLIGNIGNSBALANCE"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ journalbalance
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_JOURNALBALANCE { get { return Translations == null ? @"Journalbalance:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_JOURNALBALANCE"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ sum
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_SUM { get { return Translations == null ? @"Sum" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_SUM"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ journal
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_JOURNAL { get { return Translations == null ? @"Journal" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_JOURNAL"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ total
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_TOTAL { get { return Translations == null ? @"Total" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_TOTAL"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ _372vallaveldanmark
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_372VALLAVELDANMARK { get { return Translations == null ? @"372 - Vallavel Danmark" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_372VALLAVELDANMARK"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ _29020_bank
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_29020BANK { get { return Translations == null ? @"29020 - Bank" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_29020BANK"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ _29010_kasse
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_29010KASSE { get { return Translations == null ? @"29010 - Kasse" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_29010KASSE"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ _29030_giro
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_29030GIRO { get { return Translations == null ? @"29030 - Giro" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_29030GIRO"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ finance journal entry_ text block_ moms
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_MOMS { get { return Translations == null ? @"Moms" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_TEXTBLOCK_MOMS"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ daily_ transaction subgrid_ text block_ vouch no
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_VOUCHNO { get { return Translations == null ? @"Vouch no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_VOUCHNO"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ daily_ transaction subgrid_ text block_ invoice no
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_INVOICENO { get { return Translations == null ? @"Invoice no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_INVOICENO"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ daily_ transaction subgrid_ text block_ text
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_TEXT { get { return Translations == null ? @"Text:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_TEXT"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ daily_ transaction subgrid_ text block_ payment method
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTMETHOD { get { return Translations == null ? @"Payment method:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTMETHOD"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ daily_ transaction subgrid_ text block_ payment creditor
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTCREDITOR { get { return Translations == null ? @"Payment creditor:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTCREDITOR"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ daily_ transaction subgrid_ text block_ payment identifying no
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTIDENTIFYINGNO { get { return Translations == null ? @"Payment identifying no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_PAYMENTIDENTIFYINGNO"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ daily_ transaction subgrid_ text block_ bank reg no
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_BANKREGNO { get { return Translations == null ? @"Bank reg no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_BANKREGNO"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ daily_ transaction subgrid_ text block_ bank acc no
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_BANKACCNO { get { return Translations == null ? @"Bank acc no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_BANKACCNO"]; } }

        /// <summary>
        /// The id s_ views_ finance administration_ daily_ transaction subgrid_ text block_ swift no
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_SWIFTNO { get { return Translations == null ? @"Swift no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_TEXTBLOCK_SWIFTNO"]; } }
    }
}
