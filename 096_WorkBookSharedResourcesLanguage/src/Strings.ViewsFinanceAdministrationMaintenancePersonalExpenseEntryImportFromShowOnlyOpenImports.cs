/*
 * Supplies UI text as static read-only properties of the partial Strings class. Each getter checks
 * the class's Translations member. While it is null, the getter returns a built-in fallback
 * literal. Otherwise it returns what the Translations indexer gives for a key string identical to
 * the property's own name. Nothing is cached, so every read consults Translations afresh, and
 * translations assigned later show up on the next access. The properties do not depend on each
 * other, so callers may read them in any order, even before any translations exist.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        #region Strings

        /// <summary>
        /// Only a null Translations selects the literal "Deadline". Any non-null Translations is
        /// indexed, and its result is returned without further checks. The fallback is therefore
        /// chosen for the whole object being absent, never for a single key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBDATEPICKERCOLUMN_DEADLINE{ get { return Translations == null ? "Deadline" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBDATEPICKERCOLUMN_DEADLINE"]; } }

        /// <summary>
        /// The key is a separate string literal from the property name. Renaming the property alone
        /// leaves the lookup unchanged. Editing the key literal changes which entry the indexer is
        /// asked for, so both must be kept in step to preserve the name-equals-key pattern.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_DATAGRIDTEMPLATECOLUMN_RESOURCESNOTFINISHED{ get { return Translations == null ? "Resources not finished" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_DATAGRIDTEMPLATECOLUMN_RESOURCESNOTFINISHED"]; } }

        /// <summary>
        /// The key differs from the one above in its column segment as well as its last word. Each
        /// column label is therefore looked up independently, even though the two fallback texts
        /// differ only by "not".
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_RESOURCESFINISHED{ get { return Translations == null ? "Resources finished" : Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_WBTEXTCOLUMN_RESOURCESFINISHED"]; } }

        /// <summary>
        /// The fallback is a complete question and the getter does no formatting. It comes back
        /// exactly as written, and any wording change for a translated UI has to come from the
        /// Translations entry.
        /// </summary>
        public static string IDS_APPROVEALL{ get { return Translations == null ? "Are you sure you want to approve all selected?" : Translations["IDS_APPROVEALL"]; } }

        /// <summary>
        /// The number sits inside the literal text rather than in a placeholder. No formatting step
        /// runs, so the fallback always contains that exact figure, and only a translation entry
        /// can word it differently.
        /// </summary>
        public static string IDS_VOUCHERAWAITINGAPPROVAL{ get { return Translations == null ? "Voucher is awaiting approval - set to status 20" : Translations["IDS_VOUCHERAWAITINGAPPROVAL"]; } }

        /// <summary>
        /// The fallback ends in a colon and carries no value of its own. The getter returns just
        /// this prefix text and nothing is appended here.
        /// </summary>
        public static string IDS_PUBLICNUMBERALREADYUSED{ get { return Translations == null ? "Public number is also used on:" : Translations["IDS_PUBLICNUMBERALREADYUSED"]; } }

        public static string IDS_CONTROLS_ADDTAG_WBCHILDWINDOW_EDITTAGS{ get { return Translations == null ? "Edit Tags" : Translations["IDS_CONTROLS_ADDTAG_WBCHILDWINDOW_EDITTAGS"]; } }

        public static string IDS_CONTROLS_DATAGRIDCOLUMNPICKERCHILDWINDOW_WBCHILDWINDOW_PICKCOLUMNS{ get { return Translations == null ? "Pick columns" : Translations["IDS_CONTROLS_DATAGRIDCOLUMNPICKERCHILDWINDOW_WBCHILDWINDOW_PICKCOLUMNS"]; } }

        /// <summary>
        /// This property has the same "OK" fallback as the error-window button property further
        /// down, but it has its own key. The two can be translated differently, and editing one key
        /// does not affect the other.
        /// </summary>
        public static string IDS_CONTROLS_DATAGRIDCOLUMNPICKERCHILDWINDOW_BUTTON_OK{ get { return Translations == null ? "OK" : Translations["IDS_CONTROLS_DATAGRIDCOLUMNPICKERCHILDWINDOW_BUTTON_OK"]; } }

        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_ADD{ get { return Translations == null ? "Add" : Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_ADD"]; } }

        public static string IDS_CONTROLS_WBDATAEXPORTFINANCE_WBCHILDWINDOW_DATAEXPORT{ get { return Translations == null ? "Data export" : Translations["IDS_CONTROLS_WBDATAEXPORTFINANCE_WBCHILDWINDOW_DATAEXPORT"]; } }

        public static string IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_CSVCOMMASEPARATEDFILE{ get { return Translations == null ? "CSV (comma separated file)" : Translations["IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_CSVCOMMASEPARATEDFILE"]; } }

        /// <summary>
        /// The key differs from the next property's key only by the "UN" segment. When cloning a
        /// getter, both the property name and the key literal need changing, or two labels end up
        /// reading the same entry.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_XMLFILEUNFORMATTEDOUTPUT{ get { return Translations == null ? "XMl file (unformatted output)" : Translations["IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_XMLFILEUNFORMATTEDOUTPUT"]; } }

        /// <summary>
        /// The fallback differs from the previous one by a single word. A reader distinguishes the
        /// two radio buttons only by this text, whether it comes from the fallback or from
        /// Translations.
        /// </summary>
        public static string IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_XMLFILEFORMATTEDOUTPUT{ get { return Translations == null ? "XMl file (formatted output)" : Translations["IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_XMLFILEFORMATTEDOUTPUT"]; } }

        public static string IDS_CONTROLS_WBDATAEXPORTFINANCE_CHECKBOX_INCLUDEHEADERROW{ get { return Translations == null ? "Include header row" : Translations["IDS_CONTROLS_WBDATAEXPORTFINANCE_CHECKBOX_INCLUDEHEADERROW"]; } }

        public static string IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_CUSTOMIZE{ get { return Translations == null ? "Customize" : Translations["IDS_CONTROLS_WBDATAGRIDMOUSEPOPUP_MENUITEM_CUSTOMIZE"]; } }

        public static string IDS_CONTROLS_WBSHOWASCHILDWINDOW_WBCHILDWINDOW_WORKBOOK{ get { return Translations == null ? "WorkBook" : Translations["IDS_CONTROLS_WBSHOWASCHILDWINDOW_WBCHILDWINDOW_WORKBOOK"]; } }

        public static string IDS_CONTROLS_WBTASKREQUESTMORETIME_WBCHILDWINDOW_ETCREQUEST{ get { return Translations == null ? "ETC request" : Translations["IDS_CONTROLS_WBTASKREQUESTMORETIME_WBCHILDWINDOW_ETCREQUEST"]; } }

        public static string IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_DENNYERESSOURCEBOG{ get { return Translations == null ? "Den nye ressource bog" : Translations["IDS_CONTROLS_MENU_MAINMENU_MENUTITLE_DENNYERESSOURCEBOG"]; } }

        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_TEXTBLOCK_SAVE{ get { return Translations == null ? "Save" : Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_TEXTBLOCK_SAVE"]; } }

        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_SHOWHIDETOOLBARS{ get { return Translations == null ? "Show/hide toolbars" : Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_SHOWHIDETOOLBARS"]; } }

        public static string IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_CLOSE{ get { return Translations == null ? "Close" : Translations["IDS_CONTROLS_RICHTEXTEDITOR_WBRICHTEXTSTORAGEPREVIEW_BUTTON_CLOSE"]; } }

        /// <summary>
        /// The key stops partway through a word, while the fallback is the full sentence. Because
        /// the key is a fixed literal, not derived from the fallback, rewriting the English text
        /// leaves the lookup key unchanged.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_REMEMBERTHESELECTEDTASKTA{ get { return Translations == null ? "Remember the selected task tab in conversations" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_REMEMBERTHESELECTEDTASKTA"]; } }

        /// <summary>
        /// The apostrophe needs no escaping in a regular C# string literal. The fallback is
        /// returned verbatim, length and all, with no truncation by the getter.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_AUTOMATICALLYADDMEINBCCON{ get { return Translations == null ? "Automatically add me in BCC on all outgoing emails I'm sending from WorkBook" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_AUTOMATICALLYADDMEINBCCON"]; } }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWSUPPORTTICKETJOB{ get { return Translations == null ? "Allow support ticket job" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_CHECKBOX_ALLOWSUPPORTTICKETJOB"]; } }

        /// <summary>
        /// The text here has no colon, while the property with the key ending in "STATUS2" returns
        /// "Status:". That suffix is the only thing keeping the two keys apart.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_STATUS{ get { return Translations == null ? "Status" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_STATUS"]; } }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_JOBNAME{ get { return Translations == null ? "Job name:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_JOBNAME"]; } }

        /// <summary>
        /// The trailing 2 in the name and key distinguishes this entry from the plain STATUS one
        /// above. The colon is part of the fallback text itself.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_STATUS2{ get { return Translations == null ? "Status:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_STATUS2"]; } }

        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_NEXTSTEP{ get { return Translations == null ? "Next step:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_NEXTSTEP"]; } }

        /// <summary>
        /// The fallback includes its trailing colon, like the neighbouring status labels. A caller
        /// placing a value after it gets the punctuation from this string, not from layout code.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_NEXTSTEPDATE{ get { return Translations == null ? "Next step date:" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_STATUSCONTROL_TEXTBLOCK_NEXTSTEPDATE"]; } }

        /// <summary>
        /// Each of the six radio-button labels from here to DONE has its own key and getter.
        /// Nothing in this class groups them, so adding an option means adding another property of
        /// the same form.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_HIGH{ get { return Translations == null ? "High" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_HIGH"]; } }

        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_NORMAL{ get { return Translations == null ? "Normal" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_NORMAL"]; } }

        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_LOW{ get { return Translations == null ? "Low" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_LOW"]; } }

        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_TODO{ get { return Translations == null ? "To-do" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_TODO"]; } }

        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_STANDBY{ get { return Translations == null ? "Standby" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_STANDBY"]; } }

        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_DONE{ get { return Translations == null ? "Done" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_RADIOBUTTON_DONE"]; } }

        /// <summary>
        /// A long sentence is still just one key lookup. The whole message comes from a single
        /// entry, so a translation replaces it as a unit.
        /// </summary>
        public static string IDS_VIEWS_USERERRORWINDOW_TEXTBLOCK_ANERROROCCUREDTHATYOURSYS{ get { return Translations == null ? "An error occured that your system administrator will need to fix." : Translations["IDS_VIEWS_USERERRORWINDOW_TEXTBLOCK_ANERROROCCUREDTHATYOURSYS"]; } }

        public static string IDS_VIEWS_USERERRORWINDOW_EXPANDER_ERRORDETAILS{ get { return Translations == null ? "Error details" : Translations["IDS_VIEWS_USERERRORWINDOW_EXPANDER_ERRORDETAILS"]; } }

        /// <summary>
        /// The fallback is the same "OK" as the column-picker button's, yet the key is different. A
        /// translation set may give the two buttons different captions.
        /// </summary>
        public static string IDS_VIEWS_USERERRORWINDOW_BUTTON_OK{ get { return Translations == null ? "OK" : Translations["IDS_VIEWS_USERERRORWINDOW_BUTTON_OK"]; } }

        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_MENUITEM_FAVORITE{ get { return Translations == null ? "Favorite" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_MENUITEM_FAVORITE"]; } }

        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLISTBOXITEM_IMAGE_SUBSCRIBE{ get { return Translations == null ? "Subscribe" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLISTBOXITEM_IMAGE_SUBSCRIBE"]; } }

        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_CREDITORORDEBITOR{ get { return Translations == null ? "Creditor or Debitor" : Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_CREDITORORDEBITOR"]; } }

        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_WBCHILDWINDOW_CONVERTEMAILTOTICKET{ get { return Translations == null ? "Convert email to ticket" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_WBCHILDWINDOW_CONVERTEMAILTOTICKET"]; } }

        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_TICKET{ get { return Translations == null ? "Ticket" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_TICKET"]; } }

        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_TEAM{ get { return Translations == null ? "Team" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_TEAM"]; } }

        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_TYPE{ get { return Translations == null ? "Type" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_TYPE"]; } }

        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_CATEGORY{ get { return Translations == null ? "Category" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_CATEGORY"]; } }

        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_RESPONSIBLE{ get { return Translations == null ? "Responsible" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_TEXTBLOCK_RESPONSIBLE"]; } }

        /// <summary>
        /// The fallback here is written "Ok", unlike the "OK" of the other button properties. Which
        /// spelling a user sees without translations depends on which property the caller reads.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_BUTTON_OK{ get { return Translations == null ? "Ok" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_BUTTON_OK"]; } }

        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_CREATETICKETFROMSELECTEDE{ get { return Translations == null ? "Create ticket from selected email" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_BUTTON_CREATETICKETFROMSELECTEDE"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_GETSALESINVOICEDATA{ get { return Translations == null ? "Get salesinvoice data" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_GETSALESINVOICEDATA"]; } }

        /// <summary>
        /// The fallback text matches the button property just above, but the key differs. The
        /// dialog title and the button caption can be translated separately.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GETSALESINVOICEDATADLG_WBCHILDWINDOW_GETSALESINVOICEDATA{ get { return Translations == null ? "Get salesinvoice data" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GETSALESINVOICEDATADLG_WBCHILDWINDOW_GETSALESINVOICEDATA"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_GETSALESINVOICEDATADLG_RADIOBUTTON_CREATENEWLINE{ get { return Translations == null ? "Create new line" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GETSALESINVOICEDATADLG_RADIOBUTTON_CREATENEWLINE"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_GETSALESINVOICEDATADLG_RADIOBUTTON_GETDATATOCURRENTROW{ get { return Translations == null ? "Get data to current row" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_GETSALESINVOICEDATADLG_RADIOBUTTON_GETDATATOCURRENTROW"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_MAILS{ get { return Translations == null ? "Mails" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_MAILS"]; } }

        /// <summary>
        /// This shares the "Mails" fallback and tab-item suffix with the accounts-payable property
        /// above. Only the middle key segment separates them, so each tab's caption is looked up on
        /// its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_MAILS{ get { return Translations == null ? "Mails" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_MAILS"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBTEXTCOLUMN_REPORTWATERMARK{ get { return Translations == null ? "Report Watermark" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBTEXTCOLUMN_REPORTWATERMARK"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_BUTTON_GETNEWVOUCHERNUMBER{ get { return Translations == null ? "Get new voucher number" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_BUTTON_GETNEWVOUCHERNUMBER"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_WBTEXTCOLUMN_SOURCE{ get { return Translations == null ? "Source" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_WBTEXTCOLUMN_SOURCE"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_WBTEXTCOLUMN_VOUCHEROGEXPENSEENTRY{ get { return Translations == null ? "Voucher og Expense entry" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_WBTEXTCOLUMN_VOUCHEROGEXPENSEENTRY"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_ISEMPLOYEECREDITOR{ get { return Translations == null ? "Is employee creditor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_CHECKBOX_ISEMPLOYEECREDITOR"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_CHECKBOX_SHOWONLYOPENIMPORTS{ get { return Translations == null ? "Show only open imports" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_CHECKBOX_SHOWONLYOPENIMPORTS"]; } }

        /// <summary>
        /// The fallback is the two-letter "Id". Like every other getter here, it returns the
        /// indexer's value unchanged whenever Translations is set.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBFIXEDCOLUMN_ID{ get { return Translations == null ? "Id" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBFIXEDCOLUMN_ID"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_IMPORTNAME{ get { return Translations == null ? "Import name" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_IMPORTNAME"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_IMPORTEDBY{ get { return Translations == null ? "Imported by" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_IMPORTEDBY"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_RESCAN{ get { return Translations == null ? "Rescan" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_RESCAN"]; } }

        /// <summary>
        /// Park and the Unpark below are independent keys. Translating one has no effect on the
        /// other, and neither getter refers to the other.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_PARK{ get { return Translations == null ? "Park" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_PARK"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_UNPARK{ get { return Translations == null ? "Unpark" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_UNPARK"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_REJECT{ get { return Translations == null ? "Reject" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_BUTTON_REJECT"]; } }

        /// <summary>
        /// Same pattern as the earlier show-only checkbox of this view, with a different key and
        /// fallback. Each checkbox caption is resolved separately.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_CHECKBOX_SHOWONLYNONHANDLEDRECORDS{ get { return Translations == null ? "Show only non handled records" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_CHECKBOX_SHOWONLYNONHANDLEDRECORDS"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_EXPENSETYPE{ get { return Translations == null ? "Expense type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_EXPENSETYPE"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_LOCATION{ get { return Translations == null ? "Location" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_LOCATION"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_COUNTRY{ get { return Translations == null ? "Country" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_COUNTRY"]; } }

        /// <summary>
        /// The fallback is the bare acronym and is returned as written. No expansion happens in the
        /// getter, and any longer form must come from Translations.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_MCC{ get { return Translations == null ? "MCC" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_MCC"]; } }

        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_MERCHANTCODE{ get { return Translations == null ? "Merchant code" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_MERCHANTCODE"]; } }

        /// <summary>
        /// The last property of the region follows the same null-check-then-index form as the rest.
        /// A new entry added here needs a unique key, a fallback literal, and a property name equal
        /// to the key to match the pattern.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_TRANSACTION{ get { return Translations == null ? "Transaction" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_TRANSACTION"]; } }

        #endregion
    }
}
