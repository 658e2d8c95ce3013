/*
 * Supplies user-interface text through static read-only string properties on the partial Strings
 * class, one property per text key. Each getter reads the shared static Translations member at the
 * moment it is called. While that member is null, the getter returns a fixed English literal. Once
 * it is non-null, the getter returns whatever Translations yields when indexed with the key
 * literal. Nothing is cached, so assigning or replacing Translations changes every later read at
 * once. No call order is required either: reading a property before Translations is set yields the
 * English text rather than failing in these getters. The key passed to the indexer is its own
 * string literal, written to match the property name character for character.
 */
using System;
using System.Windows;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Every getter here follows this pattern: test Translations for null, return the English
        /// literal in that case, and otherwise index Translations with the key. Traced both ways
        /// for this property: with Translations null it returns "Delete record". With Translations
        /// set, it returns
        /// Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_BUTTON_DELETERECORD"],
        /// and the English literal plays no part in the result.
        /// </summary>
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_BUTTON_DELETERECORD { get { if (Translations == null) { return "Delete record"; } else return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDJOBPHASETEXT_BUTTON_DELETERECORD"]; } }
        /// <summary>
        /// The property name and the lookup key are two separate texts that happen to be equal.
        /// Renaming the property leaves the key unchanged, so lookups keep working. Editing only
        /// the key literal silently points the property at a different translation entry, because
        /// the compiler does not check that a key exists.
        /// </summary>
        public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_SALE { get { if (Translations == null) { return "Sale"; } else return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_WBDECIMALCOLUMN_SALE"]; } }
        public static string IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBPERCENTAGECOLUMN_ADDITIONALICBILLING { get { if (Translations == null) { return "Additional IC billing"; } else return Translations["IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBPERCENTAGECOLUMN_ADDITIONALICBILLING"]; } }
        /// <summary>
        /// "Company" is also the fallback for the voucher grid key further down. Each property
        /// indexes Translations with its own key, so the two can be translated differently even
        /// though their English fallbacks are identical.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBTEXTCOLUMN_COMPANY { get { if (Translations == null) { return "Company"; } else return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBTEXTCOLUMN_COMPANY"]; } }
        /// <summary>
        /// The lookup uses the key exactly as spelled in this literal. A translation entry is only
        /// read if its key matches this text character for character.
        /// </summary>
        public static string IDS_SUBSISTENCEALLOWANCECREATENEW_WBCHILDWINDOW_SUBSISTANCEALLOWANCE { get { if (Translations == null) { return "Subsistance allowance"; } else return Translations["IDS_SUBSISTENCEALLOWANCECREATENEW_WBCHILDWINDOW_SUBSISTANCEALLOWANCE"]; } }
        /// <summary>
        /// The dialog title here and the label on the next line share the ADDAPPROVERDLG prefix but
        /// are separate entries. Translating one has no effect on what the other returns.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ADDAPPROVERDLG_WBCHILDWINDOW_ADDAPPROVER { get { if (Translations == null) { return "Add approver"; } else return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ADDAPPROVERDLG_WBCHILDWINDOW_ADDAPPROVER"]; } }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_ADDAPPROVERDLG_LABEL_APPROVER { get { if (Translations == null) { return "Approver"; } else return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_ADDAPPROVERDLG_LABEL_APPROVER"]; } }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_COMPANY { get { if (Translations == null) { return "Company"; } else return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_COMPANY"]; } }
        /// <summary>
        /// These COLUMNHEADER keys carry no view path, unlike most keys here. The lookup treats
        /// them the same way, and any screen that reads the property gets the same text.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRICE { get { if (Translations == null) { return "Price"; } else return Translations["IDS_COLUMNHEADER_PRICE"]; } }
        public static string IDS_COLUMNHEADER_EXPENSE { get { if (Translations == null) { return "Expense"; } else return Translations["IDS_COLUMNHEADER_EXPENSE"]; } }
        /// <summary>
        /// When Translations is null, the fallback is returned verbatim, including its mixed
        /// casing. The getter does no splitting, spacing or other formatting.
        /// </summary>
        public static string IDS_COLUMNHEADER_JOBBESKRIVELSE { get { if (Translations == null) { return "JobBeskrivelse"; } else return Translations["IDS_COLUMNHEADER_JOBBESKRIVELSE"]; } }
        /// <summary>
        /// The trailing colon is part of the fallback value itself. With Translations set,
        /// punctuation comes from whatever the translation entry holds for this key, because the
        /// getter adds nothing.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_TEXTBLOCK_POSTTO { get { if (Translations == null) { return "Post to:"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_TEXTBLOCK_POSTTO"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_SUBSCRIBE { get { if (Translations == null) { return "Subscribe"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_SUBSCRIBE"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_UNSUBSCRIBE { get { if (Translations == null) { return "Unsubscribe"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_UNSUBSCRIBE"]; } }
        /// <summary>
        /// The key ends exactly as written here, cut off mid-word. An entry stored under the full
        /// phrase would not be the one this getter reads; it must use this shorter text.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_ADDUSERTOCURRENTCONVERSAT { get { if (Translations == null) { return "Add user to current conversation"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_ADDUSERTOCURRENTCONVERSAT"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_EDITTAGS { get { if (Translations == null) { return "Edit tags"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_EDITTAGS"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_SENDCONVERSATIONASEMAIL { get { if (Translations == null) { return "Send conversation as email"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_SENDCONVERSATIONASEMAIL"]; } }
        /// <summary>
        /// This key is likewise shorter than its English text. Only the literal inside the indexer
        /// decides which translation entry is returned.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_SAVECONVERSATIONASADOCUME { get { if (Translations == null) { return "Save conversation as a document"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_TOPBARCONVERSATIONCONTEXTMENU_MENUITEM_SAVECONVERSATIONASADOCUME"]; } }
        /// <summary>
        /// The three CONVERSATIONMESSAGESCONTROL properties from here on are independent lookups.
        /// Their order in the file has no effect on results, since each getter touches only
        /// Translations and its own key.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONMESSAGESCONTROL_TABITEM_CONVERSATION { get { if (Translations == null) { return "Conversation"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONMESSAGESCONTROL_TABITEM_CONVERSATION"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONMESSAGESCONTROL_BUTTON_CONVERSATIONSETTINGS { get { if (Translations == null) { return "Conversation settings"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONMESSAGESCONTROL_BUTTON_CONVERSATIONSETTINGS"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONMESSAGESCONTROL_TABITEM_TASKDETAILS { get { if (Translations == null) { return "Task details"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONMESSAGESCONTROL_TABITEM_TASKDETAILS"]; } }
        /// <summary>
        /// The CONVERSATIONSLIST group starts here and runs down to the search button. It includes
        /// two properties with the English fallback "Search": the tab item key and the button key.
        /// Each reads its own entry, so the two need not match once translated.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_BUTTON_CREATEANEWCONVERSATION { get { if (Translations == null) { return "Create a new conversation"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_BUTTON_CREATEANEWCONVERSATION"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_SEARCH { get { if (Translations == null) { return "Search"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TABITEM_SEARCH"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_TYPE { get { if (Translations == null) { return "Type"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_TYPE"]; } }
        /// <summary>
        /// This TEXTBLOCK key and the TEXTBOX key a few properties below share the same English
        /// fallback but are distinct keys. A translation entry for one leaves the other returning
        /// whatever its own entry holds.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_PUTDROPDOWNHERE { get { if (Translations == null) { return "PUT DROPDOWN HERE"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_PUTDROPDOWNHERE"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_RESOURCE { get { if (Translations == null) { return "Resource"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_RESOURCE"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_PERIOD { get { if (Translations == null) { return "Period"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_PERIOD"]; } }
        /// <summary>
        /// As with every getter here, the null test applies to Translations as a whole, not to this
        /// key. Once Translations is non-null, this property never falls back to "Search text",
        /// whatever the lookup yields.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_SEARCHTEXT { get { if (Translations == null) { return "Search text"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBLOCK_SEARCHTEXT"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBOX_PUTDROPDOWNHERE { get { if (Translations == null) { return "PUT DROPDOWN HERE"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_TEXTBOX_PUTDROPDOWNHERE"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_BUTTON_SEARCH { get { if (Translations == null) { return "Search"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONSLIST_BUTTON_SEARCH"]; } }
        /// <summary>
        /// The fallback on the next line extends this one with "summary", but nothing links the
        /// two. Each is a complete, separate string under its own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_SHOWPOSTINGSUGGESTIONS { get { if (Translations == null) { return "Show posting suggestions"; } else return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_SHOWPOSTINGSUGGESTIONS"]; } }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_SHOWPOSTINGSUGGESTIONSSUM { get { if (Translations == null) { return "Show posting suggestions summary"; } else return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_BUTTON_SHOWPOSTINGSUGGESTIONSSUM"]; } }
        /// <summary>
        /// These two keys belong to the NEWTASKNAMEDLG group. The key text is matched exactly as
        /// written, including the spelling of the JOBSHEDULING segment.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_NEWTASKNAMEDLG_TEXTBLOCK_PHASE { get { if (Translations == null) { return "Phase"; } else return Translations["IDS_VIEWS_JOBSHEDULING_NEWTASKNAMEDLG_TEXTBLOCK_PHASE"]; } }
        public static string IDS_VIEWS_JOBSHEDULING_NEWTASKNAMEDLG_TEXTBLOCK_ACTIVITY { get { if (Translations == null) { return "Activity"; } else return Translations["IDS_VIEWS_JOBSHEDULING_NEWTASKNAMEDLG_TEXTBLOCK_ACTIVITY"]; } }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWCONTACTDLGINACTIVITYDLG_TEXTBLOCK_EMAIL { get { if (Translations == null) { return "Email"; } else return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWCONTACTDLGINACTIVITYDLG_TEXTBLOCK_EMAIL"]; } }
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBBUTTONCHECKBOXCOLUMN_AUTOADD { get { if (Translations == null) { return "Auto add"; } else return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBBUTTONCHECKBOXCOLUMN_AUTOADD"]; } }
        public static string IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_TEXTBLOCK_NOTIFICATIONSETUP { get { if (Translations == null) { return "Notification Setup"; } else return Translations["IDS_VIEWS_SETUP_NOTIFICATIONSROLES_NOTIFICATIONROLES_TEXTBLOCK_NOTIFICATIONSETUP"]; } }
        /// <summary>
        /// The five CALENDARVIEW properties form one set of view names. Because each getter checks
        /// only whether Translations is null, all five switch to translated text together. Through
        /// these getters it is not possible to show some view names translated and others in
        /// English.
        /// </summary>
        public static string IDS_CALENDARVIEW_DAYVIEW { get { if (Translations == null) { return "Day view"; } else return Translations["IDS_CALENDARVIEW_DAYVIEW"]; } }
        public static string IDS_CALENDARVIEW_WORKWEEKVIEW { get { if (Translations == null) { return "Work week view"; } else return Translations["IDS_CALENDARVIEW_WORKWEEKVIEW"]; } }
        public static string IDS_CALENDARVIEW_WEEKVIEW { get { if (Translations == null) { return "Week view"; } else return Translations["IDS_CALENDARVIEW_WEEKVIEW"]; } }
        public static string IDS_CALENDARVIEW_MONTHVIEW { get { if (Translations == null) { return "Month view"; } else return Translations["IDS_CALENDARVIEW_MONTHVIEW"]; } }
        public static string IDS_CALENDARVIEW_TIMELINEVIEW { get { if (Translations == null) { return "Timeline view"; } else return Translations["IDS_CALENDARVIEW_TIMELINEVIEW"]; } }
        /// <summary>
        /// The JOBCONSUMPTIONSTATUSWIDGET group starts here. "Job" also appears as a fallback under
        /// a PURCHASEORDER key below, but the two keys are read independently.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_DATAGRIDTEMPLATECOLUMN_JOB { get { if (Translations == null) { return "Job"; } else return Translations["IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_DATAGRIDTEMPLATECOLUMN_JOB"]; } }
        public static string IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_WBDECIMALCOLUMN_PRICEHOURS { get { if (Translations == null) { return "Price hours"; } else return Translations["IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_WBDECIMALCOLUMN_PRICEHOURS"]; } }
        public static string IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_WBDECIMALCOLUMN_SCHEDULEHOURS { get { if (Translations == null) { return "Schedule hours"; } else return Translations["IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_WBDECIMALCOLUMN_SCHEDULEHOURS"]; } }
        public static string IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_WBDECIMALCOLUMN_EXPENDITURESHOURS { get { if (Translations == null) { return "Expenditures hours"; } else return Translations["IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_WBDECIMALCOLUMN_EXPENDITURESHOURS"]; } }
        /// <summary>
        /// The angle brackets are plain characters inside a C# string literal and need no escaping
        /// here. This getter returns them unchanged when Translations is null.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_TEXTBLOCK_PRICEEXPENDITURES { get { if (Translations == null) { return "Price <> Expenditures"; } else return Translations["IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_TEXTBLOCK_PRICEEXPENDITURES"]; } }
        public static string IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_TEXTBLOCK_SCHEDULEEXPENDITURES { get { if (Translations == null) { return "Schedule <> Expenditures"; } else return Translations["IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_TEXTBLOCK_SCHEDULEEXPENDITURES"]; } }
        /// <summary>
        /// This is the last key of the JOBCONSUMPTIONSTATUSWIDGET group. As with the others, its
        /// result depends only on whether Translations is null and, if it is not, on the entry for
        /// this exact key.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_WBPROGRESSBARCOLUMN_COMPLETIONRATE { get { if (Translations == null) { return "Completion rate"; } else return Translations["IDS_CONTROLS_WBWIDGETS_JOBCONSUMPTIONSTATUSWIDGET_WBPROGRESSBARCOLUMN_COMPLETIONRATE"]; } }
        /// <summary>
        /// The TIMESHEETOVERVIEWWIDGET group follows the same pattern. Its four hour-column keys
        /// and the employee key are each looked up separately on every read.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_DATAGRIDTEMPLATECOLUMN_EMPLOYEE { get { if (Translations == null) { return "Employee"; } else return Translations["IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_DATAGRIDTEMPLATECOLUMN_EMPLOYEE"]; } }
        public static string IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_WBDECIMALCOLUMN_CAPACITYHOURS { get { if (Translations == null) { return "Capacity hours"; } else return Translations["IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_WBDECIMALCOLUMN_CAPACITYHOURS"]; } }
        public static string IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_WBDECIMALCOLUMN_REGISTEREDHOURS { get { if (Translations == null) { return "Registered hours"; } else return Translations["IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_WBDECIMALCOLUMN_REGISTEREDHOURS"]; } }
        public static string IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_WBDECIMALCOLUMN_APPROVEDHOURS { get { if (Translations == null) { return "Approved hours"; } else return Translations["IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_WBDECIMALCOLUMN_APPROVEDHOURS"]; } }
        public static string IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_WBDECIMALCOLUMN_DEVIATIONHOURS { get { if (Translations == null) { return "Deviation hours"; } else return Translations["IDS_CONTROLS_WBWIDGETS_TIMESHEETOVERVIEWWIDGET_WBDECIMALCOLUMN_DEVIATIONHOURS"]; } }
        /// <summary>
        /// The child-window title here and the PURCHASEORDER button key below both fall back to
        /// "Copy data from other job". They remain two keys with two translation entries.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBCHILDWINDOW_COPYDATAFROMOTHERJOB { get { if (Translations == null) { return "Copy data from other job"; } else return Translations["IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBCHILDWINDOW_COPYDATAFROMOTHERJOB"]; } }
        public static string IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBTEXTCOLUMN_PONUMBER { get { if (Translations == null) { return "PO number"; } else return Translations["IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBTEXTCOLUMN_PONUMBER"]; } }
        public static string IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBTEXTCOLUMN_POTITLE { get { if (Translations == null) { return "PO Title"; } else return Translations["IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBTEXTCOLUMN_POTITLE"]; } }
        public static string IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBTEXTCOLUMN_JOB { get { if (Translations == null) { return "Job"; } else return Translations["IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBTEXTCOLUMN_JOB"]; } }
        public static string IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBDECIMALCOLUMN_PRICE { get { if (Translations == null) { return "Price"; } else return Translations["IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_WBDECIMALCOLUMN_PRICE"]; } }
        /// <summary>
        /// The whole option sentence, parentheses included, is one returned string. Nothing in the
        /// getter splits or formats it, so a translation entry must hold the complete sentence.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_RADIOBUTTON_COPYONLYPOLINESTOEXISTING { get { if (Translations == null) { return "Copy only PO details to existing PO (do not copy header information)"; } else return Translations["IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_RADIOBUTTON_COPYONLYPOLINESTOEXISTING"]; } }
        public static string IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_RADIOBUTTON_COPYALLCONTENTTOEXISTINGP { get { if (Translations == null) { return "Copy all content to existing PO"; } else return Translations["IDS_VIEWS_PURCHASEORDER_COPYPURCHASEORDERFROMJOB_RADIOBUTTON_COPYALLCONTENTTOEXISTINGP"]; } }
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_COPYDATAFROMOTHERJOB { get { if (Translations == null) { return "Copy data from other job"; } else return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_COPYDATAFROMOTHERJOB"]; } }
        /// <summary>
        /// The fallback is returned exactly as written. When Translations is set, only the entry
        /// for this key determines the text, and this literal is not consulted.
        /// </summary>
        public static string IDS_CONVERSATION_GOTOINVOICE { get { if (Translations == null) { return "Go to invoice managment for completion"; } else return Translations["IDS_CONVERSATION_GOTOINVOICE"]; } }
        public static string IDS_CONVERSATION_GOTOSALESTAX { get { if (Translations == null) { return "Go to sales tax setup"; } else return Translations["IDS_CONVERSATION_GOTOSALESTAX"]; } }
        /// <summary>
        /// The prefix here is CONVERSATIONS, unlike the CONVERSATION prefix on the two keys above.
        /// The lookup matches the full key exactly, so these count as different key families.
        /// </summary>
        public static string IDS_CONVERSATIONS_JUMPTO_PIPELINE_ACTIVITYLIST { get { if (Translations == null) { return "Go to Pipeline activity list"; } else return Translations["IDS_CONVERSATIONS_JUMPTO_PIPELINE_ACTIVITYLIST"]; } }
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_BUTTON_MOVEEMAIL { get { if (Translations == null) { return "Move email"; } else return Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_BUTTON_MOVEEMAIL"]; } }
        public static string IDS_CONTROLS_MAILARCHIVEBROWSER_BUTTON_DOWNLOADMAIL { get { if (Translations == null) { return "Download mail"; } else return Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_BUTTON_DOWNLOADMAIL"]; } }
        public static string IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_RENAMECURRENTFILE { get { if (Translations == null) { return "Rename current file"; } else return Translations["IDS_CONTROLS_MAILCONTROLDIALOGBOX_BUTTON_RENAMECURRENTFILE"]; } }
        /// <summary>
        /// The TEXTBLOCK key here and the IMAGE key on the next line share one fallback. Each is
        /// still looked up under its own key.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_TASKSUMMERY { get { if (Translations == null) { return "Task summery"; } else return Translations["IDS_CONTROLS_WBTASKCONTROL_TEXTBLOCK_TASKSUMMERY"]; } }
        public static string IDS_CONTROLS_WBTASKCONTROL_IMAGE_TASKSUMMERY { get { if (Translations == null) { return "Task summery"; } else return Translations["IDS_CONTROLS_WBTASKCONTROL_IMAGE_TASKSUMMERY"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_STARTPAGE { get { if (Translations == null) { return "Start page"; } else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_STARTPAGE"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SETCURRENTPAGE { get { if (Translations == null) { return "Set current page"; } else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SETCURRENTPAGE"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_RESETTODEFAULT { get { if (Translations == null) { return "Reset to default"; } else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_RESETTODEFAULT"]; } }
        /// <summary>
        /// The two CHECKBOX keys in the MYSETTINGSSIDEBAR group return only label text. These
        /// getters store no setting and read nothing except Translations.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_DISABLESCREENNOTIFICATION { get { if (Translations == null) { return "Disable screen notification"; } else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_DISABLESCREENNOTIFICATION"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_DISABLENOTIFICATIONSOUND { get { if (Translations == null) { return "Disable notification sound"; } else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_CHECKBOX_DISABLENOTIFICATIONSOUND"]; } }
        /// <summary>
        /// This key also ends shorter than its English text. A translation entry must use the key
        /// exactly as it appears in this literal.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_SHOWSYNCHRONIZEDTASKSINTA { get { if (Translations == null) { return "Show synchronized tasks in task list"; } else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_SHOWSYNCHRONIZEDTASKSINTA"]; } }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SHOWLOG { get { if (Translations == null) { return "Show log"; } else return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_BUTTON_SHOWLOG"]; } }
        /// <summary>
        /// This key joins the CREATENEWCONVERSATION group together with the "Post to:" key near the
        /// top. Where a property sits in the file has no effect; each key is resolved on its own at
        /// read time.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_WBCHILDWINDOW_CREATENEWCONVERSATION { get { if (Translations == null) { return "Create new conversation"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_WBCHILDWINDOW_CREATENEWCONVERSATION"]; } }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_TEXTBLOCK_GROUP { get { if (Translations == null) { return "Group:"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_TEXTBLOCK_GROUP"]; } }
        /// <summary>
        /// This is the last property in this part of Strings. The parentheses in "Link(s)" are
        /// ordinary characters returned unchanged when Translations is null.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_HYPERLINKBUTTON_LINKS { get { if (Translations == null) { return "Link(s)"; } else return Translations["IDS_VIEWS_CONVERSATIONCENTER_CREATENEWCONVERSATION_HYPERLINKBUTTON_LINKS"]; } }
    }
}
