/*
 * Supplies short user-interface texts, such as column headers, button captions, window titles and
 * labels, as static read-only properties of the partial Strings class. Every getter reads the
 * shared static Strings.Translations each time it is called. While that table is null, the getter
 * returns the English literal written beside it. Once the table is set, the getter looks up the
 * entry whose key is the property's own name. Nothing is cached and no call order is needed, so a
 * table assigned or replaced later is used by the very next read.
 */
using System;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// All properties below follow this pattern. The ternary tests only whether the whole table
        /// is null, so the English literal is returned without the indexer being reached. With a
        /// non-null table the indexer is always used and the literal is ignored. The null check
        /// does not guard against a single key being absent from the table.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_INVOICENUMBER => Strings.Translations == null ? "Invoice number" : Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_INVOICENUMBER"];

        /// <summary>
        /// The key literal repeats the property name character for character. Renaming the property
        /// without editing the literal keeps reading the old key. Editing only the literal makes
        /// the getter read a different table entry.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_TOTALAMOUNT => Strings.Translations == null ? "Total amount" : Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_TOTALAMOUNT"];

        /// <summary>
        /// A new text needs two things: a new property of this shape, and an entry under the same
        /// key in the table assigned to Translations. Without that entry, only the English fallback
        /// is ever guaranteed, and only while the table is null.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_VOUCHERTYPE => Strings.Translations == null ? "Voucher type" : Strings.Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_DATAGRIDTEMPLATECOLUMN_VOUCHERTYPE"];

        /// <summary>
        /// This shares its fallback with the expenditure columns of the missing-invoices and
        /// missing-price-estimates groups, but each of the three has its own key. A table can
        /// therefore translate them differently, and editing one English literal leaves the other
        /// two unchanged.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEINVOICES_DATAGRIDTEMPLATECOLUMN_EXPENDITUREAMOUNT => Strings.Translations == null ? "Expenditure amount" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEINVOICES_DATAGRIDTEMPLATECOLUMN_EXPENDITUREAMOUNT"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEINVOICES_DATAGRIDTEMPLATECOLUMN_INVOICEAMOUNT => Strings.Translations == null ? "Invoice amount" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEINVOICES_DATAGRIDTEMPLATECOLUMN_INVOICEAMOUNT"];

        /// <summary>
        /// Five properties in this file fall back to "PM", each under its own key. They belong to
        /// the incomplete-invoices, incomplete-purchase-order, job-close-date, missing-invoices and
        /// missing-price-estimates groups. A change to one of them affects only that screen's key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEINVOICES_DATAGRIDTEXTCOLUMN_PM => Strings.Translations == null ? "PM" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEINVOICES_DATAGRIDTEXTCOLUMN_PM"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEPRICEESTIMATES_DATAGRIDTEMPLATECOLUMN_PRICEAMOUNT => Strings.Translations == null ? "Price amount" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEPRICEESTIMATES_DATAGRIDTEMPLATECOLUMN_PRICEAMOUNT"];

        /// <summary>
        /// The creditor column and the supplier column further down are separate keys with
        /// different fallbacks. Nothing here links them, so a table entry for one never fills in
        /// the other.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEPURCHASEORDER_DATAGRIDTEXTCOLUMN_CREDITOR => Strings.Translations == null ? "Creditor" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEPURCHASEORDER_DATAGRIDTEXTCOLUMN_CREDITOR"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEPURCHASEORDER_DATAGRIDTEXTCOLUMN_PM => Strings.Translations == null ? "PM" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_INCOMPLETEPURCHASEORDER_DATAGRIDTEXTCOLUMN_PM"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_JOBCLOSEDATE_DATAGRIDTEXTCOLUMN_PM => Strings.Translations == null ? "PM" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_JOBCLOSEDATE_DATAGRIDTEXTCOLUMN_PM"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_MISSINGINVOICES_DATAGRIDTEMPLATECOLUMN_EXPENDITUREAMOUNT => Strings.Translations == null ? "Expenditure amount" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_MISSINGINVOICES_DATAGRIDTEMPLATECOLUMN_EXPENDITUREAMOUNT"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_MISSINGINVOICES_DATAGRIDTEXTCOLUMN_PM => Strings.Translations == null ? "PM" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_MISSINGINVOICES_DATAGRIDTEXTCOLUMN_PM"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_MISSINGPRICEESTIMATES_DATAGRIDTEMPLATECOLUMN_EXPENDITUREAMOUNT => Strings.Translations == null ? "Expenditure amount" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_MISSINGPRICEESTIMATES_DATAGRIDTEMPLATECOLUMN_EXPENDITUREAMOUNT"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_MISSINGPRICEESTIMATES_DATAGRIDTEXTCOLUMN_PM => Strings.Translations == null ? "PM" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_MISSINGPRICEESTIMATES_DATAGRIDTEXTCOLUMN_PM"];

        /// <summary>
        /// The task-extra-time group runs from here through SPENT and holds six headers. Its
        /// PLANNED entry and the one in the task-not-booked group share the fallback "Planned" but
        /// are distinct keys.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_CUSTOMDATAGRIDCHECKBOXCOLUMN_RESCHEDULE => Strings.Translations == null ? "Reschedule" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_CUSTOMDATAGRIDCHECKBOXCOLUMN_RESCHEDULE"];

        /// <summary>
        /// The fallback is returned verbatim, including both full stops. Neither this literal nor a
        /// looked-up value is trimmed or formatted by the getter.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEMPLATECOLUMN_ESTREM => Strings.Translations == null ? "Est. Rem." : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEMPLATECOLUMN_ESTREM"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEMPLATECOLUMN_PLANNED => Strings.Translations == null ? "Planned" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEMPLATECOLUMN_PLANNED"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEMPLATECOLUMN_PLANNEDREM => Strings.Translations == null ? "Planned rem." : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEMPLATECOLUMN_PLANNEDREM"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEMPLATECOLUMN_REQUIREDEXTRA => Strings.Translations == null ? "Required extra" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEMPLATECOLUMN_REQUIREDEXTRA"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEXTCOLUMN_SPENT => Strings.Translations == null ? "Spent" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKEXTRATIME_DATAGRIDTEXTCOLUMN_SPENT"];

        /// <summary>
        /// The task-not-booked group has three headers, BOOKED, NOTBOOKED and PLANNED, each
        /// resolved independently through the same null test.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKNOTBOOKED_DATAGRIDTEMPLATECOLUMN_BOOKED => Strings.Translations == null ? "Booked" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKNOTBOOKED_DATAGRIDTEMPLATECOLUMN_BOOKED"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKNOTBOOKED_DATAGRIDTEMPLATECOLUMN_NOTBOOKED => Strings.Translations == null ? "Not booked" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKNOTBOOKED_DATAGRIDTEMPLATECOLUMN_NOTBOOKED"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKNOTBOOKED_DATAGRIDTEMPLATECOLUMN_PLANNED => Strings.Translations == null ? "Planned" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKNOTBOOKED_DATAGRIDTEMPLATECOLUMN_PLANNED"];

        /// <summary>
        /// This is a button caption rather than a column header, but it goes through the same
        /// lookup. The property returns only text and carries no command or enabled state.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_BUTTON_APPROVEALLSELECTED => Strings.Translations == null ? "Approve all selected" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_BUTTON_APPROVEALLSELECTED"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_REQCOST => Strings.Translations == null ? "Req. cost" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_REQCOST"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_REQID => Strings.Translations == null ? "Req Id" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_REQID"];

        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_REQSALES => Strings.Translations == null ? "Req. sales" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_REQSALES"];

        /// <summary>
        /// The key ends in VENDOR while the fallback reads "Supplier". The returned text comes only
        /// from the literal or the table entry and never from the property name, so the two need
        /// not agree.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_VENDOR => Strings.Translations == null ? "Supplier" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_VENDOR"];

        /// <summary>
        /// The key ends in READYFORSET and is shorter than the English sentence. Lookup depends
        /// only on an exact match between this literal and a key in the table, not on the wording
        /// of the text.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_TEXTBLOCK_PURCHASEORDERSREADYFORSET => Strings.Translations == null ? "Purchase orders ready for settlement" : Strings.Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_UNSETTLEDPURCHASEORDERS_TEXTBLOCK_PURCHASEORDERSREADYFORSET"];

        public static string IDS_VIEWS_WIDGETS_JOBECONOMYWIDGET_FLOATABLEWINDOW_ECONOMY => Strings.Translations == null ? "Economy" : Strings.Translations["IDS_VIEWS_WIDGETS_JOBECONOMYWIDGET_FLOATABLEWINDOW_ECONOMY"];

        /// <summary>
        /// The fallback ends with a space, and that space is part of the returned string while the
        /// table is null. A table entry for this key is returned exactly as stored, with or without
        /// a trailing space.
        /// </summary>
        public static string IDS_VIEWS_WIDGETS_JOBECONOMYWIDGET_TEXTBLOCK_APPROVEDPRICE => Strings.Translations == null ? "Approved price " : Strings.Translations["IDS_VIEWS_WIDGETS_JOBECONOMYWIDGET_TEXTBLOCK_APPROVEDPRICE"];

        public static string IDS_VIEWS_WIDGETS_JOBECONOMYWIDGET_TEXTBLOCK_COMPLETION => Strings.Translations == null ? "Completion" : Strings.Translations["IDS_VIEWS_WIDGETS_JOBECONOMYWIDGET_TEXTBLOCK_COMPLETION"];

        public static string IDS_VIEWS_WIDGETS_JOBECONOMYWIDGET_TEXTBLOCK_EXPENDITURES => Strings.Translations == null ? "Expenditures" : Strings.Translations["IDS_VIEWS_WIDGETS_JOBECONOMYWIDGET_TEXTBLOCK_EXPENDITURES"];

        public static string IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_FLOATABLEWINDOW_JOBMANAGEMENT => Strings.Translations == null ? "Job Management" : Strings.Translations["IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_FLOATABLEWINDOW_JOBMANAGEMENT"];

        /// <summary>
        /// These four job-management labels keep their colon inside the string. A table entry for
        /// any of these keys has to supply its own punctuation for the output to match the fallback
        /// form.
        /// </summary>
        public static string IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_TEXTBLOCK_CUSTOMERCONTACT => Strings.Translations == null ? "Customer contact:" : Strings.Translations["IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_TEXTBLOCK_CUSTOMERCONTACT"];

        public static string IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_TEXTBLOCK_DELIVERYDATE => Strings.Translations == null ? "Delivery date:" : Strings.Translations["IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_TEXTBLOCK_DELIVERYDATE"];

        public static string IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_TEXTBLOCK_JOBSTATUS => Strings.Translations == null ? "Job status:" : Strings.Translations["IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_TEXTBLOCK_JOBSTATUS"];

        /// <summary>
        /// The key ends in TELMOBIL while the fallback reads "Mobile:". As with the supplier
        /// column, only the key literal has to match the table.
        /// </summary>
        public static string IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_TEXTBLOCK_TELMOBIL => Strings.Translations == null ? "Mobile:" : Strings.Translations["IDS_VIEWS_WIDGETS_JOBMANAGEMENTWIDGET_TEXTBLOCK_TELMOBIL"];

        /// <summary>
        /// The window title for the reminders group is a single entry, resolved like every other
        /// property.
        /// </summary>
        public static string IDS_VIEWS_WIDGETS_REMINDERS_FLOATABLEWINDOW_REMINDERS => Strings.Translations == null ? "Reminders" : Strings.Translations["IDS_VIEWS_WIDGETS_REMINDERS_FLOATABLEWINDOW_REMINDERS"];

        /// <summary>
        /// The task widget's three column headers follow. Each has its own key, and none of them
        /// shares a key with the task headers in the follow-up groups above.
        /// </summary>
        public static string IDS_VIEWS_WIDGETS_TASKWIDGET_DATAGRIDTEXTCOLUMN_DEADLINE => Strings.Translations == null ? "Deadline" : Strings.Translations["IDS_VIEWS_WIDGETS_TASKWIDGET_DATAGRIDTEXTCOLUMN_DEADLINE"];

        public static string IDS_VIEWS_WIDGETS_TASKWIDGET_DATAGRIDTEXTCOLUMN_START => Strings.Translations == null ? "Start" : Strings.Translations["IDS_VIEWS_WIDGETS_TASKWIDGET_DATAGRIDTEXTCOLUMN_START"];

        public static string IDS_VIEWS_WIDGETS_TASKWIDGET_DATAGRIDTEXTCOLUMN_TEAM => Strings.Translations == null ? "Team" : Strings.Translations["IDS_VIEWS_WIDGETS_TASKWIDGET_DATAGRIDTEXTCOLUMN_TEAM"];

        /// <summary>
        /// This key has no screen prefix, unlike the grouped keys above. The lookup treats it
        /// identically, so any screen that reads it gets the same text.
        /// </summary>
        public static string IDS_VOUCHERNO => Strings.Translations == null ? "Voucher no." : Strings.Translations["IDS_VOUCHERNO"];

        /// <summary>
        /// This entry returns the program's own name. It passes through the translation table like
        /// any other label, so a table entry under this key replaces the built-in text.
        /// </summary>
        public static string IDS_WORKBOOK => Strings.Translations == null ? "WorkBook" : Strings.Translations["IDS_WORKBOOK"];

        /// <summary>
        /// The trailing 1 belongs to the key and the property name only. The fallback text itself
        /// contains no digit.
        /// </summary>
        public static string IDS_TIME1 => Strings.Translations == null ? "Time:" : Strings.Translations["IDS_TIME1"];

        /// <summary>
        /// The fallback ends with a colon, as with the job-management labels, so a translated entry
        /// has to carry its own.
        /// </summary>
        public static string IDS_PURCHASES1 => Strings.Translations == null ? "Purchases:" : Strings.Translations["IDS_PURCHASES1"];

        public static string IDS_MAINPAGE_TEXTBLOCK_PRIMARYSHOWNCURRENCY => Strings.Translations == null ? "Primary shown currency:" : Strings.Translations["IDS_MAINPAGE_TEXTBLOCK_PRIMARYSHOWNCURRENCY"];

        /// <summary>
        /// The fallback is a three-letter currency code rather than a phrase. It is still read from
        /// the table whenever one is set, so the displayed code then comes from that entry.
        /// </summary>
        public static string IDS_MAINPAGE_TEXTBLOCK_DKK => Strings.Translations == null ? "DKK" : Strings.Translations["IDS_MAINPAGE_TEXTBLOCK_DKK"];

        public static string IDS_MAINPAGE_BUTTON_CHANGECOMPANY => Strings.Translations == null ? "Change company" : Strings.Translations["IDS_MAINPAGE_BUTTON_CHANGECOMPANY"];

        public static string IDS_CONTROLS_BLOG_TEXTBLOCK_UNSUBSCRIBE => Strings.Translations == null ? "Unsubscribe" : Strings.Translations["IDS_CONTROLS_BLOG_TEXTBLOCK_UNSUBSCRIBE"];

        public static string IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_RENAMEFILE => Strings.Translations == null ? "Rename file" : Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_BUTTON_RENAMEFILE"];

        public static string IDS_CONTROLS_DOCUMENTBROWSER_DATAGRIDTEXTCOLUMN_DATEMODIFIED => Strings.Translations == null ? "Date modified" : Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_DATAGRIDTEXTCOLUMN_DATEMODIFIED"];

        public static string IDS_CONTROLS_DOCUMENTBROWSER_DATAGRIDTEXTCOLUMN_TYPE => Strings.Translations == null ? "Type" : Strings.Translations["IDS_CONTROLS_DOCUMENTBROWSER_DATAGRIDTEXTCOLUMN_TYPE"];

        /// <summary>
        /// The key is cut off at ALONGRUNNINGOPERATIONISIN while the fallback is the full sentence.
        /// Lookup needs exactly this spelling, and the length of the text has no bearing on the
        /// key.
        /// </summary>
        public static string IDS_OPERATIONINPROGRESSCHILDWINDOW_WBCHILDWINDOW_ALONGRUNNINGOPERATIONISIN => Strings.Translations == null ? "A long running operation is in progress, please wait" : Strings.Translations["IDS_OPERATIONINPROGRESSCHILDWINDOW_WBCHILDWINDOW_ALONGRUNNINGOPERATIONISIN"];

        /// <summary>
        /// From here to LASTDAYINYEAR, single-letter captions alternate with longer texts. There
        /// are seven one-letter keys, D, P, U, L, N, S and E, and seven descriptive keys. Each is
        /// looked up on its own, so a table can change one of a neighbouring pair without the
        /// other.
        /// </summary>
        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_D => Strings.Translations == null ? "D" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_D"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_CURRENTDATE => Strings.Translations == null ? "Current Date" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_CURRENTDATE"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_P => Strings.Translations == null ? "P" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_P"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_FIRSTDAYINMONTH => Strings.Translations == null ? "First day in month" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_FIRSTDAYINMONTH"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_U => Strings.Translations == null ? "U" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_U"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_LASTDAYOFMONTH => Strings.Translations == null ? "Last day of month" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_LASTDAYOFMONTH"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_L => Strings.Translations == null ? "L" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_L"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_LASTDAYOFLASTMONTH => Strings.Translations == null ? "Last day of last month" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_LASTDAYOFLASTMONTH"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_N => Strings.Translations == null ? "N" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_N"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_FIRSTDAYOFNEXTMONTH => Strings.Translations == null ? "First day of next month" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_FIRSTDAYOFNEXTMONTH"];

        /// <summary>
        /// Like the other single-letter entries, this returns one character only while the table is
        /// null. A table entry may hold text of any length.
        /// </summary>
        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_S => Strings.Translations == null ? "S" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_S"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_FIRSTDAYINYEAR => Strings.Translations == null ? "First day in year" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_FIRSTDAYINYEAR"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_E => Strings.Translations == null ? "E" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_E"];

        public static string IDS_CONTROLS_WBDATEPICKER_BUTTON_LASTDAYINYEAR => Strings.Translations == null ? "Last day in year" : Strings.Translations["IDS_CONTROLS_WBDATEPICKER_BUTTON_LASTDAYINYEAR"];

        /// <summary>
        /// The Field entries run from 17 to 25, nine in all. In each, the number in the key suffix
        /// matches the number in the fallback. There is no computed lookup by number, so another
        /// field needs its own property and key.
        /// </summary>
        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD17 => Strings.Translations == null ? "Field 17" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD17"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD18 => Strings.Translations == null ? "Field 18" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD18"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD19 => Strings.Translations == null ? "Field 19" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD19"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD20 => Strings.Translations == null ? "Field 20" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD20"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD21 => Strings.Translations == null ? "Field 21" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD21"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD22 => Strings.Translations == null ? "Field 22" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD22"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD23 => Strings.Translations == null ? "Field 23" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD23"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD24 => Strings.Translations == null ? "Field 24" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD24"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD25 => Strings.Translations == null ? "Field 25" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FIELD25"];

        /// <summary>
        /// The import window's plain labels follow. The IMAGE entries after them use the same
        /// lookup even though their keys name an image element.
        /// </summary>
        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_JOURNALCOLUMN => Strings.Translations == null ? "Journal column" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_JOURNALCOLUMN"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_DEFAULT => Strings.Translations == null ? "Default" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_DEFAULT"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FORMATTING => Strings.Translations == null ? "Formatting" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_TEXTBLOCK_FORMATTING"];

        /// <summary>
        /// The key stops at CREATENEWIMPORTSPECIFICAT, shorter than its text. The table must use
        /// this exact truncated spelling for the translation to be found.
        /// </summary>
        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_CREATENEWIMPORTSPECIFICAT => Strings.Translations == null ? "Create new import specification" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_CREATENEWIMPORTSPECIFICAT"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_COPYIMPORTSPECIFICATION => Strings.Translations == null ? "Copy import specification" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_COPYIMPORTSPECIFICATION"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_DELETEIMPORTSPECIFICATION => Strings.Translations == null ? "Delete import specification" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_DELETEIMPORTSPECIFICATION"];

        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_IMPORTSPECIFICATION => Strings.Translations == null ? "Import specification" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_IMPORTSPECIFICATION"];

        /// <summary>
        /// This is the last entry. This part of the class declares no constructor, field or method,
        /// so every member here is a static getter of the same null-test-then-index shape.
        /// </summary>
        public static string IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_EXPORTSPECIFICATION => Strings.Translations == null ? "Export specification" : Strings.Translations["IDS_CONTROLS_IMPORT_DATAIMPORTCHILDWINDOW_IMAGE_EXPORTSPECIFICATION"];
    }
}
