#pragma warning disable 1591
namespace WorkBook.SharedResources.Language { 

    public partial class Strings { 

        /// <summary>
        /// Every property here is get-only, so what it returns can change only by editing its
        /// fallback literal or by changing what Translations holds. For this one, a null
        /// Translations gives "Job", and anything else gives the entry stored under the key below.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSJOBS_WBTEXTCOLUMN_JOB {
                get {
                    // The test looks only at Translations, not at the entry the lookup would
                    // return. Once Translations is set, "Job" is never returned again, and a null
                    // produced by the lookup goes straight to the caller.
                    if(Translations == null) { return "Job"; }
                    // The key is a separate string literal, so renaming the property leaves it
                    // unchanged. The name and the key have to be edited together to keep the
                    // name-equals-key pattern that every getter in this class follows.
                    return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSJOBS_WBTEXTCOLUMN_JOB"];;
                }
            }
        /// <summary>
        /// With Translations null, a read returns "Password". With it set, the result comes from
        /// the ACCESSUSER key, which is looked up apart from the ACCESSJOBS key above even though
        /// both share the SETUP_PORTALS path.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBBUTTONCOLUMN_PASSWORD {
                get {
                    if(Translations == null) { return "Password"; }
                    return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBBUTTONCOLUMN_PASSWORD"];;
                }
            }
        /// <summary>
        /// This key uses PORTAL in the singular where the neighbouring keys use PORTALS. Lookups
        /// match only the exact spelling, so an entry stored under a PORTALS form of this key would
        /// not be found here.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTAL_ADDPORTALCUSTOMERDLG_WBCHILDWINDOW_ADDPORTALCUSTOMER {
                get {
                    if(Translations == null) { return "Add portal customer"; }
                    return Translations["IDS_VIEWS_SETUP_PORTAL_ADDPORTALCUSTOMERDLG_WBCHILDWINDOW_ADDPORTALCUSTOMER"];;
                }
            }
        /// <summary>
        /// "Select customer" sits under the same dialog path as the window title above. The two are
        /// looked up separately, so translating one leaves the other untouched.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTAL_ADDPORTALCUSTOMERDLG_TEXTBLOCK_SELECTCUSTOMER {
                get {
                    if(Translations == null) { return "Select customer"; }
                    return Translations["IDS_VIEWS_SETUP_PORTAL_ADDPORTALCUSTOMERDLG_TEXTBLOCK_SELECTCUSTOMER"];;
                }
            }
        public static string IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_WBCHILDWINDOW_ADDPORTALUSER {
                get {
                    if(Translations == null) { return "Add portal user"; }
                    return Translations["IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_WBCHILDWINDOW_ADDPORTALUSER"];;
                }
            }
        /// <summary>
        /// "Select portal" and "Select user" below share the ADDPORTALUSERDLG_TEXTBLOCK prefix.
        /// Their keys differ only in the last segment, and that segment alone decides which entry
        /// each one returns.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_TEXTBLOCK_SELECTPORTAL {
                get {
                    if(Translations == null) { return "Select portal"; }
                    return Translations["IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_TEXTBLOCK_SELECTPORTAL"];;
                }
            }
        public static string IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_TEXTBLOCK_SELECTUSER {
                get {
                    if(Translations == null) { return "Select user"; }
                    return Translations["IDS_VIEWS_SETUP_PORTAL_ADDPORTALUSERDLG_TEXTBLOCK_SELECTUSER"];;
                }
            }
        /// <summary>
        /// The key segment PORTALSETUP appears twice in a row in the name. The lookup uses the full
        /// string as written, repetition included.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALSETUP_TEXTBLOCK_PORTALSETUP {
                get {
                    if(Translations == null) { return "Portal setup"; }
                    return Translations["IDS_VIEWS_SETUP_PORTALS_PORTALSETUP_TEXTBLOCK_PORTALSETUP"];;
                }
            }
        /// <summary>
        /// The property name and its key both stop at SUBSISTENC, short of the word in the fallback
        /// text. The translation entry has to be stored under this shortened key, not under a full
        /// spelling of the phrase.
        /// </summary>
        public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_BUTTON_CREATENEWLISTOFSUBSISTENC {
                get {
                    if(Translations == null) { return "Create new list of subsistence allowance"; }
                    return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_BUTTON_CREATENEWLISTOFSUBSISTENC"];;
                }
            }
        /// <summary>
        /// Here the key is cut short at SUBSISTENCEA. The fallback literal is returned exactly as
        /// written, spelling included, and editing it changes what users see only while
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_BUTTON_REMOVESELETEDSUBSISTENCEA {
                get {
                    if(Translations == null) { return "Remove seleted subsistence allowance list"; }
                    return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_BUTTON_REMOVESELETEDSUBSISTENCEA"];;
                }
            }
        /// <summary>
        /// The key ends in ALLOWANC. The fallback "Remove subsistence allowance types from selected
        /// list" is the longest of the three subsistence labels and is returned unchanged whenever
        /// no translations are loaded.
        /// </summary>
        public static string IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_BUTTON_REMOVESUBSISTENCEALLOWANC {
                get {
                    if(Translations == null) { return "Remove subsistence allowance types from selected list"; }
                    return Translations["IDS_VIEWS_SETUP_SUBSISTENCESETTINGS_SUBSISTENCEPRICE_BUTTON_REMOVESUBSISTENCEALLOWANC"];;
                }
            }
        /// <summary>
        /// The fallback "Used on" has no trailing colon or space. Any separator a caller shows
        /// after it must come from the caller or from the translated entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_NEWACTIVITYEXCEPTIONCREATIONINPUTBOX_TEXTBLOCK_USEDON {
                get {
                    if(Translations == null) { return "Used on"; }
                    return Translations["IDS_VIEWS_SETUP_TAX_NEWACTIVITYEXCEPTIONCREATIONINPUTBOX_TEXTBLOCK_USEDON"];;
                }
            }
        /// <summary>
        /// This key shares the SALESTAXCALCULATIONCONTROL prefix with the next two. Each of the
        /// three is read through its own key, so each can carry its own translation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXCALCULATIONCONTROL_WBDECIMALCOLUMN_NETAMOUNT {
                get {
                    if(Translations == null) { return "Net amount"; }
                    return Translations["IDS_VIEWS_SETUP_TAX_SALESTAXCALCULATIONCONTROL_WBDECIMALCOLUMN_NETAMOUNT"];;
                }
            }
        /// <summary>
        /// "Deductable" is returned exactly as it stands. The getter makes no spelling or case
        /// change to either the fallback or the translated entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXCALCULATIONCONTROL_WBPERCENTAGECOLUMN_DEDUCTABLE {
                get {
                    if(Translations == null) { return "Deductable"; }
                    return Translations["IDS_VIEWS_SETUP_TAX_SALESTAXCALCULATIONCONTROL_WBPERCENTAGECOLUMN_DEDUCTABLE"];;
                }
            }
        /// <summary>
        /// Like "Net amount" above, "Total amount" sits under a WBDECIMALCOLUMN key. The
        /// "Deductable" key between them uses WBPERCENTAGECOLUMN instead, and that segment is part
        /// of the key that must match.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXCALCULATIONCONTROL_WBDECIMALCOLUMN_TOTALAMOUNT {
                get {
                    if(Translations == null) { return "Total amount"; }
                    return Translations["IDS_VIEWS_SETUP_TAX_SALESTAXCALCULATIONCONTROL_WBDECIMALCOLUMN_TOTALAMOUNT"];;
                }
            }
        /// <summary>
        /// This key and the next four share the TIMEREG_TIMETARIFF prefix and differ only in their
        /// control-type and label segments.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_TEXTBLOCK_TIMEENTRYOVERTIMERATES {
                get {
                    if(Translations == null) { return "Time entry overtime rates"; }
                    return Translations["IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_TEXTBLOCK_TIMEENTRYOVERTIMERATES"];;
                }
            }
        /// <summary>
        /// "Tariff Name" capitalises its second word, unlike most fallbacks here. Capitalisation
        /// comes only from the literal or from the translation, because the getter transforms
        /// nothing.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBTEXTCOLUMN_TARIFFNAME {
                get {
                    if(Translations == null) { return "Tariff Name"; }
                    return Translations["IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBTEXTCOLUMN_TARIFFNAME"];;
                }
            }
        /// <summary>
        /// "Additional percent cost" and "Additional percent sale" below differ only in their last
        /// word. Their keys likewise differ only in the final COST or SALE segment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBPERCENTAGECOLUMN_ADDITIONALPERCENTCOST {
                get {
                    if(Translations == null) { return "Additional percent cost"; }
                    return Translations["IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBPERCENTAGECOLUMN_ADDITIONALPERCENTCOST"];;
                }
            }
        public static string IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBPERCENTAGECOLUMN_ADDITIONALPERCENTSALE {
                get {
                    if(Translations == null) { return "Additional percent sale"; }
                    return Translations["IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBPERCENTAGECOLUMN_ADDITIONALPERCENTSALE"];;
                }
            }
        /// <summary>
        /// The fallback is the single word "Active". With Translations set, the WBCHECKBOXCOLUMN
        /// key decides which entry is used.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBCHECKBOXCOLUMN_ACTIVE {
                get {
                    if(Translations == null) { return "Active"; }
                    return Translations["IDS_VIEWS_SETUP_TIMEREG_TIMETARIFF_WBCHECKBOXCOLUMN_ACTIVE"];;
                }
            }
        /// <summary>
        /// The two TASKCENTERTASKLISTCTRL button labels are looked up independently. With
        /// Translations null, they return "Choose Task list view" and "Choose list grouping".
        /// </summary>
        public static string IDS_VIEWS_TASKCENTER_TASKCENTERTASKLISTCTRL_BUTTON_CHOOSETASKLISTVIEW {
                get {
                    if(Translations == null) { return "Choose Task list view"; }
                    return Translations["IDS_VIEWS_TASKCENTER_TASKCENTERTASKLISTCTRL_BUTTON_CHOOSETASKLISTVIEW"];;
                }
            }
        public static string IDS_VIEWS_TASKCENTER_TASKCENTERTASKLISTCTRL_BUTTON_CHOOSELISTGROUPING {
                get {
                    if(Translations == null) { return "Choose list grouping"; }
                    return Translations["IDS_VIEWS_TASKCENTER_TASKCENTERTASKLISTCTRL_BUTTON_CHOOSELISTGROUPING"];;
                }
            }
        /// <summary>
        /// The next seven properties share the TESTTASKCENTER_TEXTBLOCK prefix. For example, with
        /// Translations null this one returns "Task list" and the monthly one below returns
        /// "Monthly list".
        /// </summary>
        public static string IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_TASKLIST {
                get {
                    if(Translations == null) { return "Task list"; }
                    return Translations["IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_TASKLIST"];;
                }
            }
        public static string IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_WEEKLYLIST {
                get {
                    if(Translations == null) { return "Weekly list"; }
                    return Translations["IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_WEEKLYLIST"];;
                }
            }
        public static string IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_MONTHLYLIST {
                get {
                    if(Translations == null) { return "Monthly list"; }
                    return Translations["IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_MONTHLYLIST"];;
                }
            }
        /// <summary>
        /// "Gantt views" is plural in the fallback, while the sibling labels are singular. The
        /// getter passes the literal through unchanged either way.
        /// </summary>
        public static string IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_GANTTVIEWS {
                get {
                    if(Translations == null) { return "Gantt views"; }
                    return Translations["IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_GANTTVIEWS"];;
                }
            }
        public static string IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_JOBLIST {
                get {
                    if(Translations == null) { return "Job list"; }
                    return Translations["IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_JOBLIST"];;
                }
            }
        public static string IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_ABSENCELIST {
                get {
                    if(Translations == null) { return "Absence list"; }
                    return Translations["IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_ABSENCELIST"];;
                }
            }
        /// <summary>
        /// "Task Editor" capitalises both words, unlike "Task list" above. Each fallback keeps its
        /// own casing because nothing normalises it.
        /// </summary>
        public static string IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_TASKEDITOR {
                get {
                    if(Translations == null) { return "Task Editor"; }
                    return Translations["IDS_VIEWS_TASKCENTER_TESTTASKCENTER_TEXTBLOCK_TASKEDITOR"];;
                }
            }
        /// <summary>
        /// The fallback ends with a colon. The getter adds nothing, so a translated entry shows a
        /// colon only if the translation itself contains one.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_RATE {
                get {
                    if(Translations == null) { return "Rate:"; }
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_ADDHOURSINFOTIMEENTRYDIALOG_TEXTBLOCK_RATE"];;
                }
            }
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBTEXTCOLUMN_MISSINGAPPROVAL {
                get {
                    if(Translations == null) { return "Missing approval"; }
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBTEXTCOLUMN_MISSINGAPPROVAL"];;
                }
            }
        /// <summary>
        /// This is the first of three properties whose fallback is "Creditor". The disbursements,
        /// mileage and subsistence versions read three different keys, so one translation can
        /// change while the others stay the same.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBAUTOCOMPLETECOLUMN_CREDITOR {
                get {
                    if(Translations == null) { return "Creditor"; }
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBAUTOCOMPLETECOLUMN_CREDITOR"];;
                }
            }
        /// <summary>
        /// "Mileage type" shares the MILEAGEENTRY_WBAUTOCOMPLETECOLUMN prefix with the creditor
        /// label that follows.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBAUTOCOMPLETECOLUMN_MILEAGETYPE {
                get {
                    if(Translations == null) { return "Mileage type"; }
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBAUTOCOMPLETECOLUMN_MILEAGETYPE"];;
                }
            }
        /// <summary>
        /// This has the same "Creditor" fallback as the disbursements property but a MILEAGEENTRY
        /// key, so its translation is stored and found separately.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBAUTOCOMPLETECOLUMN_CREDITOR {
                get {
                    if(Translations == null) { return "Creditor"; }
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_MILEAGEENTRY_WBAUTOCOMPLETECOLUMN_CREDITOR"];;
                }
            }
        /// <summary>
        /// This is the third "Creditor" property, keyed under SUBSISTENCEALLOWANCE. With
        /// Translations null, all three return the same text.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_WBAUTOCOMPLETECOLUMN_CREDITOR {
                get {
                    if(Translations == null) { return "Creditor"; }
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_SUBSISTENCEALLOWANCE_WBAUTOCOMPLETECOLUMN_CREDITOR"];;
                }
            }
        /// <summary>
        /// The key ends in SHOWTIMEENTRYCONTEXTMENU, while the fallback reads "Show time entry
        /// approval options". What users see comes only from the literal or the translation, never
        /// from the wording of the key.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_SHOWTIMEENTRYCONTEXTMENU {
                get {
                    if(Translations == null) { return "Show time entry approval options"; }
                    return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_TIME2_BUTTON_SHOWTIMEENTRYCONTEXTMENU"];;
                }
            }
        /// <summary>
        /// "Reject" and "Approve" below share the PERSONALEXPENSE_WBBUTTONCOLUMN prefix. Each is
        /// resolved on its own, so loading one translation does not supply the other.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_WBBUTTONCOLUMN_REJECT {
                get {
                    if(Translations == null) { return "Reject"; }
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_WBBUTTONCOLUMN_REJECT"];;
                }
            }
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_WBBUTTONCOLUMN_APPROVE {
                get {
                    if(Translations == null) { return "Approve"; }
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_WBBUTTONCOLUMN_APPROVE"];;
                }
            }
        /// <summary>
        /// This key uses an IMAGE segment rather than a column segment. With Translations null, the
        /// result is "Receipt".
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_IMAGE_RECEIPT {
                get {
                    if(Translations == null) { return "Receipt"; }
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALEXPENSE_IMAGE_RECEIPT"];;
                }
            }
        /// <summary>
        /// From here on, the keys drop the view path and start with IDS_COLUMNHEADER_. Being public
        /// and static, they can be read from any code in the program, and every read uses the same
        /// key.
        /// </summary>
        public static string IDS_COLUMNHEADER_TARIFF {
                get {
                    if(Translations == null) { return "Tariff"; }
                    return Translations["IDS_COLUMNHEADER_TARIFF"];;
                }
            }
        /// <summary>
        /// The abbreviation and the percent sign in "Tariff add. % cost" are plain characters in
        /// the literal. The getter does no formatting, so they reach the caller exactly as written.
        /// </summary>
        public static string IDS_COLUMNHEADER_TARIFFADDCOST {
                get {
                    if(Translations == null) { return "Tariff add. % cost"; }
                    return Translations["IDS_COLUMNHEADER_TARIFFADDCOST"];;
                }
            }
        /// <summary>
        /// This mirrors the cost header above. The key differs only in its ADDSALE ending, and the
        /// fallback differs only in "sale".
        /// </summary>
        public static string IDS_COLUMNHEADER_TARIFFADDSALE {
                get {
                    if(Translations == null) { return "Tariff add. % sale"; }
                    return Translations["IDS_COLUMNHEADER_TARIFFADDSALE"];;
                }
            }
        /// <summary>
        /// With Translations null, this returns "Total allocated hours". Otherwise it returns the
        /// entry under the short IDS_COLUMNHEADER_TOTALALLOCATEDHOURS key.
        /// </summary>
        public static string IDS_COLUMNHEADER_TOTALALLOCATEDHOURS {
                get {
                    if(Translations == null) { return "Total allocated hours"; }
                    return Translations["IDS_COLUMNHEADER_TOTALALLOCATEDHOURS"];;
                }
            }
        /// <summary>
        /// "Cost sum share" is another view-independent column header key. It resolves the same way
        /// wherever it is read.
        /// </summary>
        public static string IDS_COLUMNHEADER_COSTSUMSHARE {
                get {
                    if(Translations == null) { return "Cost sum share"; }
                    return Translations["IDS_COLUMNHEADER_COSTSUMSHARE"];;
                }
            }
        /// <summary>
        /// The fallback "Last review" is returned verbatim while no translations are loaded.
        /// </summary>
        public static string IDS_COLUMNHEADER_LASTREVIEW {
                get {
                    if(Translations == null) { return "Last review"; }
                    return Translations["IDS_COLUMNHEADER_LASTREVIEW"];;
                }
            }
        /// <summary>
        /// Short fallbacks such as "Name" still get their own long key, here under
        /// CREDITORPAYMENTEX. A translation for a generic "Name" elsewhere does not apply to it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_NAME {
                get {
                    if(Translations == null) { return "Name"; }
                    return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_CREDITORPAYMENTEX_DATAGRIDTEXTCOLUMN_NAME"];;
                }
            }
        /// <summary>
        /// The key prefix JOBOOK is matched exactly as spelled. The fallback "New contact name:"
        /// ends with a colon that the getter neither strips nor adds.
        /// </summary>
        public static string IDS_JOBOOK_NEWJOB_NEWCONTACTNAME {
                get {
                    if(Translations == null) { return "New contact name:"; }
                    return Translations["IDS_JOBOOK_NEWJOB_NEWCONTACTNAME"];;
                }
            }
        /// <summary>
        /// "The default value is" carries no trailing space or punctuation. A caller joining a
        /// value after it must supply any separator itself, because the getter returns the literal
        /// unchanged.
        /// </summary>
        public static string IDS_LISTVALUES_THEDEFAULTVALUEIS {
                get {
                    if(Translations == null) { return "The default value is"; }
                    return Translations["IDS_LISTVALUES_THEDEFAULTVALUEIS"];;
                }
            }
        /// <summary>
        /// The key segment EXSIST is matched exactly as it stands, so a translation entry must use
        /// the same spelling to be found.
        /// </summary>
        public static string IDS_LISTVALUES_THISVALUEALREADYEXSISTINTHEDATABASE {
                get {
                    if(Translations == null) { return "The value already exsists in the database"; }
                    return Translations["IDS_LISTVALUES_THISVALUEALREADYEXSISTINTHEDATABASE"];;
                }
            }
        /// <summary>
        /// This message and the "selected item" message further down differ by one word in their
        /// fallbacks and use separate keys.
        /// </summary>
        public static string IDS_LISTVALUES_YOUCANNOTDELETETHELASTITEMINTHELIST {
                get {
                    if(Translations == null) { return "You cannot delete the last item in the list."; }
                    return Translations["IDS_LISTVALUES_YOUCANNOTDELETETHELASTITEMINTHELIST"];;
                }
            }
        /// <summary>
        /// The exclamation mark belongs to the fallback literal. A translated entry keeps or drops
        /// it independently.
        /// </summary>
        public static string IDS_LISTVALUES_PLEASESELECTITEMTODELETE {
                get {
                    if(Translations == null) { return "Please select item to delete!"; }
                    return Translations["IDS_LISTVALUES_PLEASESELECTITEMTODELETE"];;
                }
            }
        /// <summary>
        /// The fallback "Warning!" is keyed under the LISTVALUES group with the other list
        /// messages.
        /// </summary>
        public static string IDS_LISTVALUES_WARNING {
                get {
                    if(Translations == null) { return "Warning!"; }
                    return Translations["IDS_LISTVALUES_WARNING"];;
                }
            }
        /// <summary>
        /// The key DOYOUDELETETHECURRENTROW leaves out words that appear in the fallback. Key
        /// wording and displayed text need not match, and only the key spelling matters for lookup.
        /// </summary>
        public static string IDS_LISTVALUES_DOYOUDELETETHECURRENTROW {
                get {
                    if(Translations == null) { return "Do you want to delete the current row?"; }
                    return Translations["IDS_LISTVALUES_DOYOUDELETETHECURRENTROW"];;
                }
            }
        /// <summary>
        /// The whole sentence, including its final period, is the fallback literal returned while
        /// Translations is null.
        /// </summary>
        public static string IDS_LISTVALUES_PLEASESELECTAREPLACEMENTVALUEFORTHERECORDYOUAREDELETING {
                get {
                    if(Translations == null) { return "Please select a replacement value for the record you are deleting."; }
                    return Translations["IDS_LISTVALUES_PLEASESELECTAREPLACEMENTVALUEFORTHERECORDYOUAREDELETING"];;
                }
            }
        /// <summary>
        /// This is the "selected item" counterpart to the last-item message above. The only
        /// difference between their keys is SELECTED versus LAST.
        /// </summary>
        public static string IDS_LISTVALUES_YOUCANNOTDELETETHESELECTEDITEMINTHELIST {
                get {
                    if(Translations == null) { return "You cannot delete the selected item in the list."; }
                    return Translations["IDS_LISTVALUES_YOUCANNOTDELETETHESELECTEDITEMINTHELIST"];;
                }
            }
        /// <summary>
        /// The fallback ends with "!". Like all the others here, it is returned as written when
        /// Translations is null.
        /// </summary>
        public static string IDS_LISTVALUES_THECATEGORYNAMEISNOTEMPTY {
                get {
                    if(Translations == null) { return "The category name is not empty!"; }
                    return Translations["IDS_LISTVALUES_THECATEGORYNAMEISNOTEMPTY"];;
                }
            }
        /// <summary>
        /// The fallback holds two sentences in one literal. The getter returns the whole string at
        /// once, with no splitting or joining.
        /// </summary>
        public static string IDS_LISTVALUES_THECATEGORYNAMEISDUPLICATEDPLEASECHOOSETHEDIFFERENTNAME {
                get {
                    if(Translations == null) { return "The category name is duplicated. Please choose the different name!"; }
                    return Translations["IDS_LISTVALUES_THECATEGORYNAMEISDUPLICATEDPLEASECHOOSETHEDIFFERENTNAME"];;
                }
            }
        /// <summary>
        /// IDS_COMPANY is the shortest key in the group and has no view prefix. With Translations
        /// null, it returns "Company".
        /// </summary>
        public static string IDS_COMPANY {
                get {
                    if(Translations == null) { return "Company"; }
                    return Translations["IDS_COMPANY"];;
                }
            }
        /// <summary>
        /// The fallback "Eliminations" is keyed under the FINANCEADMINISTRATION_DAILY path.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_ELIMINATIONS {
                get {
                    if(Translations == null) { return "Eliminations"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_ELIMINATIONS"];;
                }
            }
        /// <summary>
        /// The key ends in the shortened HOURSAL. The lookup uses that cut form, while the fallback
        /// spells out "Task with incomplete hours allocation".
        /// </summary>
        public static string IDS_UNKNOWN_IMAGE_TASKWITHINCOMPLETEHOURSAL {
                get {
                    if(Translations == null) { return "Task with incomplete hours allocation"; }
                    return Translations["IDS_UNKNOWN_IMAGE_TASKWITHINCOMPLETEHOURSAL"];;
                }
            }
        /// <summary>
        /// The fallback "Comments" is keyed under the comment sidebar header rather than under the
        /// settings sidebar that follows.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_COMMENTSIDEBAR_SIDEBARHEADER_COMMENTS {
                get {
                    if(Translations == null) { return "Comments"; }
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_COMMENTSIDEBAR_SIDEBARHEADER_COMMENTS"];;
                }
            }
        /// <summary>
        /// This tab label and the next four text blocks share the MYSETTINGSSIDEBAR prefix. Each
        /// one resolves through its own key.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_CALENDAR {
                get {
                    if(Translations == null) { return "Calendar"; }
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TABITEM_CALENDAR"];;
                }
            }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CALENDARSYNCSETTINGS {
                get {
                    if(Translations == null) { return "Calendar sync settings"; }
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CALENDARSYNCSETTINGS"];;
                }
            }
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CALENDARCLIENT {
                get {
                    if(Translations == null) { return "Calendar client"; }
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_CALENDARCLIENT"];;
                }
            }
        /// <summary>
        /// The trailing 2 is part of the key. An entry stored without it is a different key and
        /// would not be returned here.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_USERNAME2 {
                get {
                    if(Translations == null) { return "User name"; }
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_USERNAME2"];;
                }
            }
        /// <summary>
        /// The fallback "Last sync" has no colon. A translation decides its own punctuation.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LASTSYNC {
                get {
                    if(Translations == null) { return "Last sync"; }
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_TEXTBLOCK_LASTSYNC"];;
                }
            }
        /// <summary>
        /// The ellipsis inside this fallback is three plain full stops in the literal and is
        /// returned unchanged.
        /// </summary>
        public static string IDS_CONTROLS_WBWIDGETS_MENTIONWIDGET_TEXTBLOCK_PEOPLEARETALKINGABOUTYOUB {
                get {
                    if(Translations == null) { return "People are talking about you...behind your back!"; }
                    return Translations["IDS_CONTROLS_WBWIDGETS_MENTIONWIDGET_TEXTBLOCK_PEOPLEARETALKINGABOUTYOUB"];;
                }
            }
        /// <summary>
        /// "Headlines" is the fallback for both the OLAPPAGE key here and the OLAPPROJECT key
        /// below. The two can therefore be translated differently.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_OLAP_OLAPPAGE_TEXTBLOCK_HEADLINES {
                get {
                    if(Translations == null) { return "Headlines"; }
                    return Translations["IDS_VIEWS_DEVELOPMENT_OLAP_OLAPPAGE_TEXTBLOCK_HEADLINES"];;
                }
            }
        public static string IDS_VIEWS_DEVELOPMENT_OLAP_OLAPPROJECT_TEXTBLOCK_HEADLINES {
                get {
                    if(Translations == null) { return "Headlines"; }
                    return Translations["IDS_VIEWS_DEVELOPMENT_OLAP_OLAPPROJECT_TEXTBLOCK_HEADLINES"];;
                }
            }
        /// <summary>
        /// This is the longest key in this part of the class. It is still matched in full,
        /// character for character, against the translation entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_IMAGE_APPROVERRESOURCE {
                get {
                    if(Translations == null) { return "Approver resource"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_FINANCETIMEAPPROVALADMIN_IMAGE_APPROVERRESOURCE"];;
                }
            }
        /// <summary>
        /// The fallback "Cashed date" sits under a WBDATEPICKERCOLUMN key in the cheque archive
        /// path.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_WBDATEPICKERCOLUMN_CASHEDDATE {
                get {
                    if(Translations == null) { return "Cashed date"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CHEQUEARCHIVE_WBDATEPICKERCOLUMN_CASHEDDATE"];;
                }
            }
        /// <summary>
        /// "Document number" is also the fallback for the STATEMENTSCHECK key below. The STATEMENTS
        /// and STATEMENTSCHECK segments keep the two entries apart.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_DOCUMENTNUMBER {
                get {
                    if(Translations == null) { return "Document number"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTS_WBTEXTCOLUMN_DOCUMENTNUMBER"];;
                }
            }
        /// <summary>
        /// The name ends in ENDDATE, but the fallback reads "Bank statement date:". The displayed
        /// text comes only from the literal or the translation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_TEXTBLOCK_ENDDATE {
                get {
                    if(Translations == null) { return "Bank statement date:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_TEXTBLOCK_ENDDATE"];;
                }
            }
        /// <summary>
        /// The ENDBALANCE key maps to the fallback "Statement ending balance:", with its colon
        /// included in the literal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_TEXTBLOCK_ENDBALANCE {
                get {
                    if(Translations == null) { return "Statement ending balance:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_TEXTBLOCK_ENDBALANCE"];;
                }
            }
        /// <summary>
        /// The DIFF key has the fallback "Difference:". The colon is part of the string and is not
        /// added by the getter.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_TEXTBLOCK_DIFF {
                get {
                    if(Translations == null) { return "Difference:"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_TEXTBLOCK_DIFF"];;
                }
            }
        /// <summary>
        /// This has the same "Document number" fallback as the STATEMENTS property above but
        /// resolves through the STATEMENTSCHECK key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBTEXTCOLUMN_DOCUMENTNUMBER {
                get {
                    if(Translations == null) { return "Document number"; }
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATIONMANUAL_STATEMENTSCHECK_WBTEXTCOLUMN_DOCUMENTNUMBER"];;
                }
            }
        /// <summary>
        /// With Translations null, this button text is "Change task". It resolves under the
        /// EXPENDITURES_HOURS path.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_CHANGETASK {
                get {
                    if(Translations == null) { return "Change task"; }
                    return Translations["IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_CHANGETASK"];;
                }
            }
        /// <summary>
        /// The fallback ends with " - " including a trailing space. Any job text a caller appends
        /// directly after it follows that space.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_TEXTBLOCK_UPDATETASKREFERENCEONTIME {
                get {
                    if(Translations == null) { return "Update task reference on time entries; Job - "; }
                    return Translations["IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_TEXTBLOCK_UPDATETASKREFERENCEONTIME"];;
                }
            }
        /// <summary>
        /// The key segment SEQUENS and the fallback "Sequens" are both used exactly as written.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBFIXEDCOLUMN_SEQUENS {
                get {
                    if(Translations == null) { return "Sequens"; }
                    return Translations["IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBFIXEDCOLUMN_SEQUENS"];;
                }
            }
        /// <summary>
        /// "From" and "To" below share the WBDATEPICKERCOLUMN prefix and differ only in their final
        /// segment.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBDATEPICKERCOLUMN_FROM {
                get {
                    if(Translations == null) { return "From"; }
                    return Translations["IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBDATEPICKERCOLUMN_FROM"];;
                }
            }
        public static string IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBDATEPICKERCOLUMN_TO {
                get {
                    if(Translations == null) { return "To"; }
                    return Translations["IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBDATEPICKERCOLUMN_TO"];;
                }
            }
        /// <summary>
        /// The fallback "Employee" sits under a WBTEXTCOLUMN key in the same UPDATETASKREFDLG group
        /// as the date columns above.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBTEXTCOLUMN_EMPLOYEE {
                get {
                    if(Translations == null) { return "Employee"; }
                    return Translations["IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBTEXTCOLUMN_EMPLOYEE"];;
                }
            }
        /// <summary>
        /// Like every getter in the class, this returns "Hours" while Translations is null and the
        /// entry under its key otherwise.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBDECIMALCOLUMN_HOURS {
                get {
                    if(Translations == null) { return "Hours"; }
                    return Translations["IDS_VIEWS_EXPENDITURES_UPDATETASKREFDLG_WBDECIMALCOLUMN_HOURS"];;
                }
            }
    }
}
#pragma warning restore 1591
