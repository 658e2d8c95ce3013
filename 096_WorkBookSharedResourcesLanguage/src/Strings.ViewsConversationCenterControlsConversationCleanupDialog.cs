/*
 * Supplies user-interface texts for mail archive and import screens, task dialogs, error
 * reporting, the conversation center and document dialogs, each as a static read-only property of
 * Strings. Each property checks Translations on every read. While Translations is null, the
 * English literal written in the property is returned. Otherwise the value stored under the
 * property's key string is returned. Nothing is cached, so a table that is assigned or replaced
 * later is picked up by the next read. Translations is the only state these properties share, and
 * they only read it, never assign it.
 */
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        #region Texts
        /// <summary>
        /// The null test chooses the English fallback only when the whole table is missing. Once
        /// Translations is set, the indexer result is returned as it stands, even where the table
        /// holds no entry for this key. The key here is a separate literal that matches the
        /// property name. Renaming the property leaves the lookup key unchanged, and editing the
        /// literal breaks the link to the table entry.
        /// </summary>
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILREPLYALL => Translations == null ? "Mail reply all" : Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILREPLYALL"];
        /// <summary>
        /// Each read runs the null test again rather than remembering an earlier result. With no
        /// table this yields "Mail forward"; after a table is loaded, the same property yields the
        /// table's entry.
        /// </summary>
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILFORWARD => Translations == null ? "Mail forward" : Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILFORWARD"];
        /// <summary>
        /// The key string ends in ATTACHMENTS. Keys must match the table's entries character for
        /// character, so the spelling of each literal matters more than the readable fallback.
        /// </summary>
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILREPLYWITHATTACHMENTS => Translations == null ? "Mail reply with Attachments" : Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILREPLYWITHATTACHMENTS"];
        /// <summary>
        /// The key is cut short at ATTACHMEN and is used exactly as written. The fallback text is
        /// still the full phrase, because the key and the fallback are independent literals.
        /// </summary>
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILREPLYALLWITHATTACHMEN => Translations == null ? "Mail reply all with Attachments" : Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILREPLYALLWITHATTACHMEN"];
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILFORWARDWITHATTACHMENT => Translations == null ? "Mail forward with Attachments" : Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_MENUITEM_MAILFORWARDWITHATTACHMENT"];
        /// <summary>
        /// The key is truncated at IMPOR while the fallback is a whole sentence. Only the key takes
        /// part in the lookup; the fallback is shown only while Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_WBBUTTON_IMPORTEMAILFROMEMAILIMPOR => Translations == null ? "Import email from email import list" : Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_WBBUTTON_IMPORTEMAILFROMEMAILIMPOR"];
        /// <summary>
        /// Returns a column header label only. It holds no mail content and does no formatting.
        /// </summary>
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_WBTEXTCOLUMN_MAILBODY => Translations == null ? "Mail body" : Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_WBTEXTCOLUMN_MAILBODY"];

        /// <summary>
        /// Returns the window title string for the import dialog. Like every member here, it is a
        /// static getter that needs no instance of Strings.
        /// </summary>
        public static string IDS_CONTROLS_MAILIMPORTDIALOG_WBCHILDWINDOW_MYEMAILIMPORTS => Translations == null ? "My email imports" : Translations["IDS_CONTROLS_MAILIMPORTDIALOG_WBCHILDWINDOW_MYEMAILIMPORTS"];



        /// <summary>
        /// The fallback "resource(s)" covers singular and plural with one fixed text. No count is
        /// passed in, so any choice between forms is left to the translation table.
        /// </summary>
        public static string IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_IMAGE_SETRESOURCESTODONE => Translations == null ? "Set resource(s) to done" : Translations["IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_IMAGE_SETRESOURCESTODONE"];
        public static string IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_RESOURCESBOOKEDONTHISTICK => Translations == null ? "Resources booked on this ticket" : Translations["IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_RESOURCESBOOKEDONTHISTICK"];
        /// <summary>
        /// Two reads can give different results if Translations changes between them, because the
        /// value is computed on each access.
        /// </summary>
        public static string IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_USERPROGRESSSTATUS => Translations == null ? "User progress status" : Translations["IDS_CONTROLS_TRAFFICLIGHTDLG_TEXTBLOCK_USERPROGRESSSTATUS"];

        /// <summary>
        /// A short single-word label. Its key differs from other generic labels, so a translation
        /// can be set for this spot alone.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_TEXTBLOCK_ABOUT => Translations == null ? "About" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_TEXTBLOCK_ABOUT"];


        /// <summary>
        /// The greeting has no name placeholder. Any name shown beside it must be joined on by
        /// whatever displays it.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_TEXTBLOCK_HELLO => Translations == null ? "Hello" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MAILSIDEBAR_TEXTBLOCK_HELLO"];

        /// <summary>
        /// The fallback contains a slash and hyphen as plain characters. No escaping or format
        /// placeholders are involved, so the text is returned unchanged.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_WBCHECKBOXCOLUMN_INCLUDEJOBINICSETTLEMENT => Translations == null ? "Include job in I/C-settlement" : Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_INTERCOMPANYSETTINGSCONTROL_WBCHECKBOXCOLUMN_INCLUDEJOBINICSETTLEMENT"];


        /// <summary>
        /// The floatable window title and the dialog's text block on the next line use separate
        /// keys. They can be translated independently even though both concern contacts.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_CONTACTINFORMATIONDLG_FLOATABLEWINDOW_CONTACTINFORMATION => Translations == null ? "Contact information" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_CONTACTINFORMATIONDLG_FLOATABLEWINDOW_CONTACTINFORMATION"];
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_CONTACTINFORMATIONDLG_TEXTBLOCK_CONTACTS => Translations == null ? "Contacts" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_CONTACTINFORMATIONDLG_TEXTBLOCK_CONTACTS"];
        /// <summary>
        /// A window title whose key follows the same pattern as the contact dialog above. The two
        /// are kept apart by their distinct key literals.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_FLOATABLEWINDOW_RESOURCEINFORMATION => Translations == null ? "Resource information" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_FLOATABLEWINDOW_RESOURCEINFORMATION"];
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_TEXTBLOCK_COMPANY => Translations == null ? "Company" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_TEXTBLOCK_COMPANY"];
        /// <summary>
        /// A button caption only. This getter returns text and performs no action on any image.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_BUTTON_CLEARIMAGE => Translations == null ? "Clear image" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_BUTTON_CLEARIMAGE"];

        /// <summary>
        /// Returns the label for a text box. It does not read or set the text box's content.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBOX_CONVERTTASKTOANEWJOB => Translations == null ? "Convert task to a new job" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBOX_CONVERTTASKTOANEWJOB"];

        /// <summary>
        /// The keys in this group all share the TASKVIEWLOGDLG prefix. Each still maps to its own
        /// table entry, so adding a column means adding a property and a matching key.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_RADIOBUTTON_APPROVALLOG => Translations == null ? "Approval log" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_RADIOBUTTON_APPROVALLOG"];
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_TASKRESOURCE => Translations == null ? "Task resource" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_TASKRESOURCE"];
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_APPROVER => Translations == null ? "Approver" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_APPROVER"];
        /// <summary>
        /// Returns the header text for a date column. No date value or culture formatting is
        /// handled here.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBDATEPICKERCOLUMN_APPROVEDAT => Translations == null ? "Approved at" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBDATEPICKERCOLUMN_APPROVEDAT"];
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_APPROVEDBY => Translations == null ? "Approved by" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_APPROVEDBY"];
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_APPROVERSROLE => Translations == null ? "Approvers role" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_APPROVERSROLE"];
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBDATEPICKERCOLUMN_REJECTEDAT => Translations == null ? "Rejected at" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBDATEPICKERCOLUMN_REJECTEDAT"];
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_REJECTEDBY => Translations == null ? "Rejected by" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_REJECTEDBY"];
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_REJECTCOMMENT => Translations == null ? "Reject comment" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_REJECTCOMMENT"];

        /// <summary>
        /// The fallback text is returned exactly as written. A table entry, when Translations is
        /// set, replaces it completely.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_TINEENTRYSUMMARY => Translations == null ? "Tine entry summary" : Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_TINEENTRYSUMMARY"];

        /// <summary>
        /// A full sentence is returned as one string with no placeholders. Callers therefore need
        /// no string formatting, and any line wrapping is left to the display.
        /// </summary>
        public static string IDS_ERRORWINDOW_TEXTBLOCK_IFYOUWISHYOUCANWRITEANDES => Translations == null ? "If you wish, you can write an description of what you where doing, when the error occurred" : Translations["IDS_ERRORWINDOW_TEXTBLOCK_IFYOUWISHYOUCANWRITEANDES"];

        /// <summary>
        /// The dialog title. The report button and cancel button texts follow as their own keyed
        /// properties.
        /// </summary>
        public static string IDS_REPORTERRORWINDOW_WBCHILDWINDOW_REPORTERROR => Translations == null ? "Report error" : Translations["IDS_REPORTERRORWINDOW_WBCHILDWINDOW_REPORTERROR"];
        /// <summary>
        /// The long welcome text is a single literal. Changing its wording affects only the
        /// fallback and leaves the lookup key unchanged.
        /// </summary>
        public static string IDS_REPORTERRORWINDOW_TEXTBLOCK_WELCOMETOWORKBOOKERRORREP => Translations == null ? "Welcome to WorkBook Error Reporting, reporting an error using this dialog will provide Contoso Labs with usefull information that can assist in the debugger and troubleshooting of your issue" : Translations["IDS_REPORTERRORWINDOW_TEXTBLOCK_WELCOMETOWORKBOOKERRORREP"];
        public static string IDS_REPORTERRORWINDOW_TEXTBLOCK_YOURNAME => Translations == null ? "Your name" : Translations["IDS_REPORTERRORWINDOW_TEXTBLOCK_YOURNAME"];
        public static string IDS_REPORTERRORWINDOW_TEXTBLOCK_YOUREMAILADDRESS => Translations == null ? "Your email address" : Translations["IDS_REPORTERRORWINDOW_TEXTBLOCK_YOUREMAILADDRESS"];
        /// <summary>
        /// A generic single-word label, keyed per dialog. The same word elsewhere can carry a
        /// different translation.
        /// </summary>
        public static string IDS_REPORTERRORWINDOW_TEXTBLOCK_DESCRIPTION => Translations == null ? "Description" : Translations["IDS_REPORTERRORWINDOW_TEXTBLOCK_DESCRIPTION"];
        public static string IDS_REPORTERRORWINDOW_WBBUTTON_CANCEL => Translations == null ? "Cancel" : Translations["IDS_REPORTERRORWINDOW_WBBUTTON_CANCEL"];
        /// <summary>
        /// The key ends in WORKBOOKSOFTWARE while the fallback names a different party. The key is
        /// matched only as a literal, so its wording has no bearing on the displayed text.
        /// </summary>
        public static string IDS_REPORTERRORWINDOW_WBBUTTON_REPORTTOWORKBOOKSOFTWARE => Translations == null ? "Report to Contoso Labs" : Translations["IDS_REPORTERRORWINDOW_WBBUTTON_REPORTTOWORKBOOKSOFTWARE"];
        /// <summary>
        /// Starts the conversation-center group. These keys carry the longest prefixes, and any
        /// single character changed in one breaks its lookup.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDBYEMAILDIALOG_WBCHILDWINDOW_ADDPERSONBYEMAILADDRESS => Translations == null ? "Add person by email address" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDBYEMAILDIALOG_WBCHILDWINDOW_ADDPERSONBYEMAILADDRESS"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_WBBUTTON_ADDBYEMAIL => Translations == null ? "Add by e-mail" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONADDPERSONCHILDWINDOW_WBBUTTON_ADDBYEMAIL"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_WBCHILDWINDOW_CLEANUPCONVERSATIONS => Translations == null ? "Clean up conversations" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_WBCHILDWINDOW_CLEANUPCONVERSATIONS"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_TASKSWHEREIMDONE => Translations == null ? "Tasks where im done" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_TASKSWHEREIMDONE"];
        /// <summary>
        /// The fallback capitalisation "Done" is kept exactly as written. No case conversion
        /// happens on either path of the ternary.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_ALLDONETASKS => Translations == null ? "All Done tasks" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_ALLDONETASKS"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_TICKETSWHEREIMDONE => Translations == null ? "Tickets where im done" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_TICKETSWHEREIMDONE"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_CLOSEDTICKETS => Translations == null ? "Closed tickets" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_CLOSEDTICKETS"];
        /// <summary>
        /// The label ends without a value. Any date shown after it is supplied by whatever displays
        /// the label, not by this property.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_LATESTCOMMENTBEFORE => Translations == null ? "Latest comment before" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCLEANUPDIALOG_TEXTBLOCK_LATESTCOMMENTBEFORE"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOLORGROUPDIALOG_WBCHILDWINDOW_CLEANUPCONVERSATIONS => Translations == null ? "Clean up conversations" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOLORGROUPDIALOG_WBCHILDWINDOW_CLEANUPCONVERSATIONS"];

        /// <summary>
        /// The key is truncated at CONVERSATIO, while the fallback reads "conversation comment" in
        /// full.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTASKDIALOG_WBCHILDWINDOW_CREATETASKFROMCONVERSATIO => Translations == null ? "Create task from conversation comment" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTASKDIALOG_WBCHILDWINDOW_CREATETASKFROMCONVERSATIO"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTASKDIALOG_TEXTBLOCK_FIRSTCOMMENT => Translations == null ? "First comment" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTASKDIALOG_TEXTBLOCK_FIRSTCOMMENT"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTASKDIALOG_TEXTBLOCK_COPYRESOURCES => Translations == null ? "Copy resources" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCOMMENTTONEWTASKDIALOG_TEXTBLOCK_COPYRESOURCES"];

        /// <summary>
        /// A menu item caption only. Creating a task is not triggered by reading this property.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_CREATETASKFROMCOMMENT => Translations == null ? "Create task from comment" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_CREATETASKFROMCOMMENT"];
        /// <summary>
        /// One label covers both starting and stopping. Which action applies is not decided here,
        /// since the getter returns fixed or looked-up text.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_STARTSTOPTIMER => Translations == null ? "Start / stop timer" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_STARTSTOPTIMER"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_CLEANUPCONVERSATIONS => Translations == null ? "Cleanup conversations" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_CLEANUPCONVERSATIONS"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_GROUPING => Translations == null ? "Grouping" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_GROUPING"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_EDITGROUPSETTINGS => Translations == null ? "Edit group settings" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_EDITGROUPSETTINGS"];

        /// <summary>
        /// The two menu items for the resource-image context menu are separate keys. Their order
        /// here has no effect, because each property is read by name.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONRESOURCEIMAGECONTEXTMENU_MENUITEM_VIEWRESOURCEINFORMATION => Translations == null ? "View resource information" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONRESOURCEIMAGECONTEXTMENU_MENUITEM_VIEWRESOURCEINFORMATION"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONRESOURCEIMAGECONTEXTMENU_MENUITEM_EMAILCONVERSATIONPAGELINK => Translations == null ? "Email conversation page link to this user" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONRESOURCEIMAGECONTEXTMENU_MENUITEM_EMAILCONVERSATIONPAGELINK"];
        /// <summary>
        /// A search-list label. The keys on this and the next two lines share the
        /// CONVERSATIONSSEARCHLIST prefix.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSSEARCHLIST_TEXTBLOCK_CUSTOMER => Translations == null ? "Customer" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSSEARCHLIST_TEXTBLOCK_CUSTOMER"];
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSSEARCHLIST_TEXTBLOCK_TAGS => Translations == null ? "Tags" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSSEARCHLIST_TEXTBLOCK_TAGS"];
        /// <summary>
        /// The fallback shows hash-prefixed tags separated by a semicolon as sample text. The # and
        /// ; characters are returned literally, with no parsing or format placeholders.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSSEARCHLIST_TEXTBOX_EXAMPLETAGOTHERTAG => Translations == null ? "Example : #tag;#othertag" : Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONTABS_CONVERSATIONSSEARCHLIST_TEXTBOX_EXAMPLETAGOTHERTAG"];

        /// <summary>
        /// Starts the documents group. Its keys follow the same prefix pattern as the
        /// conversation-center keys above.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_FINDJOBBYNUMBER => Translations == null ? "Find job by number" : Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_RADIOBUTTON_FINDJOBBYNUMBER"];
        /// <summary>
        /// The colon is part of the returned text, so whatever shows the label receives it already
        /// punctuated.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_JOBNO => Translations == null ? "Job no:" : Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_JOBNO"];
        /// <summary>
        /// As with the job-number label, the trailing colon sits inside both the fallback and, if
        /// translated, the table's entry.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_RESULT => Translations == null ? "Result:" : Translations["IDS_VIEWS_DOCUMENTS_ARCHIVEMAILCHILDWINDOW_TEXTBLOCK_RESULT"];

        /// <summary>
        /// The key is truncated at CONVER. Lookup depends on this exact truncated literal.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_CHECKBOX_ADDCCEMAILACCOUNTTOCONVER => Translations == null ? "Add cc e-mail account to conversation" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_CHECKBOX_ADDCCEMAILACCOUNTTOCONVER"];
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_WBBUTTON_OKANDEDIT => Translations == null ? "OK and Edit" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOCONVERSATIONCOMMENTDLG_WBBUTTON_OKANDEDIT"];

        /// <summary>
        /// A long checkbox caption returned as one string. Any wording change in the fallback does
        /// not touch the translated value.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_CHECKBOX_DONOTSENDMAILNOTIFICATION => Translations == null ? "Do not send mail notification about new ticket is created" : Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTICKETDLG_CHECKBOX_DONOTSENDMAILNOTIFICATION"];
        /// <summary>
        /// The fallback spelling is returned as written. Only a table entry, when Translations is
        /// set, supplies different text.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBBUTTON_MAILIMPORTRECONIGTION => Translations == null ? "Mail import reconigtion" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBBUTTON_MAILIMPORTRECONIGTION"];
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILREPLY => Translations == null ? "Mail reply" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILREPLY"];
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILREPLYALL => Translations == null ? "Mail reply all" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILREPLYALL"];
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILFORWARD => Translations == null ? "Mail forward" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILFORWARD"];
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILREPLYWITHATTACHMENTS => Translations == null ? "Mail reply with Attachments" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILREPLYWITHATTACHMENTS"];
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILREPLYALLWITHATTACHMEN => Translations == null ? "Mail reply all with Attachments" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILREPLYALLWITHATTACHMEN"];
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILFORWARDWITHATTACHMENT => Translations == null ? "Mail forward with Attachments" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_MENUITEM_MAILFORWARDWITHATTACHMENT"];
        /// <summary>
        /// The last entry in the region. A new text is added as another static property with its
        /// own fallback and key, following this pattern.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_FLOATABLEWINDOW_CREATEEMAILRECONITIONRULE => Translations == null ? "Create email reconition rule" : Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORTRECOGNITIONDLG_FLOATABLEWINDOW_CREATEEMAILRECONITIONRULE"];
        #endregion Texts
    }
}
