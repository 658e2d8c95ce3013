/*
 * Supplies interface texts as static read-only properties of the partial Strings class, one
 * property per text. Every getter here follows the same path. If the static Translations member is
 * null, it returns a fixed English literal. Otherwise it indexes Translations with a key that
 * spells out the property's own name and returns that result unchanged. Nothing is cached, so each
 * read checks Translations again: a read before Translations is assigned gives the English text,
 * and a later read gives the looked-up entry. The properties do not depend on each other and need
 * no call order.
 */
using System;

namespace WorkBook.SharedResources.Language {
    public partial class Strings {

        /// <summary>
        /// Reading this while Translations is null gives "Name"; after that, the entry stored under
        /// the identical key string is returned. The property name and the literal on the return
        /// line must therefore change together, or the lookup will use a different key from the one
        /// callers think they are reading.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_NAME {
            // No setter is declared, so the text can change only through Translations or by
            // editing the literal.
            get {
                // The null test is the only switch between the built-in English text and the
                // lookup. An empty but non-null Translations still takes the lookup path rather
                // than falling back.
                if(Translations == null) {
                    return "Name";
                }
                // Whatever the indexer returns for this key is passed back as is, with no second
                // fallback to "Name" in this getter. A key absent from Translations is therefore
                // handled by Translations itself, not here.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_NAME"];
            }
        }
        
        /// <summary>
        /// Fallback "Code". The key differs from the Name key only in its last segment, so each
        /// column text can be translated on its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CODE {
            get {
                if(Translations == null) {
                    return "Code";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CODE"];
             }
        }
        
        /// <summary>
        /// Returns "Customer" until Translations is set, then the entry under this property's own
        /// key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CUSTOMER {
            get {
                if(Translations == null) {
                    return "Customer";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CUSTOMER"];
            }
        }
        
        /// <summary>
        /// Returns "Currency" until Translations is set. Every read checks Translations again, so a
        /// string already handed to a caller keeps the text it was given even after Translations
        /// changes.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CURRENCY {
            get {
                if(Translations == null) {
                    return "Currency";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CURRENCY"];
            }
        }

        /// <summary>
        /// The segment before ISACTIVE differs from the text-column keys above, but the lookup
        /// treats it as just another string key. The fallback is "Active".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBCHECKBOXCOLUMN_ISACTIVE {
            get {
                if(Translations == null) {
                    return "Active";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBCHECKBOXCOLUMN_ISACTIVE"];
            }
        }
        
        /// <summary>
        /// The fallback "End date:" carries its own trailing colon and the getter adds no
        /// punctuation. A translated entry under this key must include any colon it needs.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ENDDATE {
            get {
                if(Translations == null) {
                    return "End date:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ENDDATE"];
            }
        }
        
        /// <summary>
        /// "Agreement period:" also keeps its colon in the fallback. The looked-up value is
        /// returned with no trimming or formatting.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_AGREEMENTPERIOD {
            get {
                if(Translations == null) {
                    return "Agreement period:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_AGREEMENTPERIOD"];
            }
        }
        
        /// <summary>
        /// The key literal repeats the property name exactly, letter for letter. Changing the
        /// spelling in one place but not the other would make the lookup use a key the translation
        /// set may not hold. Fallback "Add existing task".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_ADDEXSISTINGTASK {
            get {
                if(Translations == null) {
                    return "Add existing task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_ADDEXSISTINGTASK"];
            }
        }
        
        /// <summary>
        /// The key repeats the property name character for character, including its final segment
        /// as written, so any entry in Translations must be stored under this exact string.
        /// Fallback "Change time allocation to task".
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_CHANGETIMEALLOCATIONTOTAS {
            get {
                if(Translations == null) {
                    return "Change time allocation to task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_CHANGETIMEALLOCATIONTOTAS"];
            }
        }
        
        /// <summary>
        /// The fallback "Automatically re-schedule capacity usage" and the key are independent. The
        /// key only selects the entry and is never itself returned by this getter.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_AUTOMATICLYRESCHEDULECAPA {
            get {
                if(Translations == null) {
                    return "Automatically re-schedule capacity usage";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_AUTOMATICLYRESCHEDULECAPA"];
            }
        }
        
        /// <summary>
        /// Fallback "Manual edit capacity schedule". Nothing here checks that the looked-up text is
        /// non-empty, so an empty entry comes back as an empty string.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_MANUALEDITCAPACITYSCHEDUL {
            get {
                if(Translations == null) {
                    return "Manual edit capacity schedule";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_MANUALEDITCAPACITYSCHEDUL"];
            }
        }
        
        /// <summary>
        /// Fallback "Change start and end date", used until Translations is assigned.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_CHANGESTARTANDENDDATE {
            get {
                if(Translations == null) {
                    return "Change start and end date";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_CHANGESTARTANDENDDATE"];
            }
        }
        
        /// <summary>
        /// Fallback "Move task to another resource". The property is static, so callers read it
        /// without any instance of Strings.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_MOVETASKTOANOTHERRESOURCE {
            get {
                if(Translations == null) {
                    return "Move task to another resource";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_MOVETASKTOANOTHERRESOURCE"];
            }
        }
        
        /// <summary>
        /// Fallback "Add more resources to the selected task"; otherwise the entry under the
        /// identical key.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_ADDMORERESOURCESTOTHESELE {
            get {
                if(Translations == null) {
                    return "Add more resources to the selected task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_ADDMORERESOURCESTOTHESELE"];
            }
        }
        
        /// <summary>
        /// The fallback is a full sentence with a comma and a closing full stop. Sentence
        /// punctuation, like the colons elsewhere, lives in the stored text rather than being added
        /// by code.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_TEXTBLOCK_SORRYYOURSEARCHDIDNOTPROD {
            get {
                if(Translations == null) {
                    return "Sorry, your search did not produce any results.";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_COMPANYVARIABLES_TEXTBLOCK_SORRYYOURSEARCHDIDNOTPROD"];
            }
        }
        
        /// <summary>
        /// Fallback "Job debtor invoice approval setup". The key's middle segment is used exactly
        /// as written, since lookups compare the whole string.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBFAKTURAAPPROVAL_TEXTBLOCK_JOBDEBTORINVOICEAPPROVALS {
            get {
                if(Translations == null) {
                    return "Job debtor invoice approval setup";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBFAKTURAAPPROVAL_TEXTBLOCK_JOBDEBTORINVOICEAPPROVALS"];
            }
        }
        
        /// <summary>
        /// Fallback "Job price approval setup". This key shares its leading segments with the one
        /// above but is a separate entry in Translations.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBPRICEAPPROVAL_TEXTBLOCK_JOBPRICEAPPROVALSETUP {
            get {
                if(Translations == null) {
                    return "Job price approval setup";
                }
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBPRICEAPPROVAL_TEXTBLOCK_JOBPRICEAPPROVALSETUP"];
            }
        }
        
        /// <summary>
        /// Fallback "Default Data", with both words capitalised, returned verbatim while
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_DATAGRIDTEXTCOLUMN_DEFAULTDATA {
            get {
                if(Translations == null) {
                    return "Default Data";
                }
                return Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_DATAGRIDTEXTCOLUMN_DEFAULTDATA"];
            }
        }
        
        /// <summary>
        /// Fallback "Deactivate Employee". The next several keys share the DEACTIVATEEMPLOYEEDLG
        /// segment, yet each property is looked up on its own.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_WBCHILDWINDOW_DEACTIVATEEMPLOYEE {
            get {
                if(Translations == null) {
                    return "Deactivate Employee";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_WBCHILDWINDOW_DEACTIVATEEMPLOYEE"];
            }
        }
        
        /// <summary>
        /// Fallback "Employee:" ends in a colon that a translation must supply itself.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_TEXTBLOCK_EMPLOYEE {
            get {
                if(Translations == null) {
                    return "Employee:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_TEXTBLOCK_EMPLOYEE"];
            }
        }
        
        /// <summary>
        /// Fallback "This guy", returned verbatim until Translations is assigned.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_TEXTBLOCK_THISGUY {
            get {
                if(Translations == null) {
                    return "This guy";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_TEXTBLOCK_THISGUY"];
            }
        }
        
        /// <summary>
        /// The fallback contains commas, parentheses and an ellipsis, all returned as literal text.
        /// The getter calls no formatting method, so none of these characters act as placeholders.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_TEXTBLOCK_SELECTANEMPLOYEETOINHERIT {
            get {
                if(Translations == null) {
                    return "Select an employee, to inherit data (Jobs, etc...):";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_TEXTBLOCK_SELECTANEMPLOYEETOINHERIT"];
            }
        }
        
        /// <summary>
        /// Fallback "Expiry date:", colon included.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_TEXTBLOCK_EXPIRYDATE {
            get {
                if(Translations == null) {
                    return "Expiry date:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_TEXTBLOCK_EXPIRYDATE"];
            }
        }
        
        /// <summary>
        /// Fallback "Cancel". This key's translation is separate from any other Cancel text,
        /// because lookups go by the full key, not by the English wording.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_BUTTON_CANCEL {
            get {
                if(Translations == null) {
                    return "Cancel";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_BUTTON_CANCEL"];
            }
        }
        
        /// <summary>
        /// Fallback "OK", looked up under its own dialog-specific key once Translations is set.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_BUTTON_OK {
            get {
                if(Translations == null) {
                    return "OK";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_DEACTIVATEEMPLOYEEDLG_BUTTON_OK"];
            }
        }
        
        /// <summary>
        /// Fallback "Add employee".
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_BUTTON_ADDEMPLOYEE {
            get {
                if(Translations == null) {
                    return "Add employee";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_BUTTON_ADDEMPLOYEE"];
            }
        }
        
        /// <summary>
        /// "Deactivate employee" here is lower case, unlike "Deactivate Employee" above. Their
        /// separate keys keep the two texts apart in Translations as well.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_BUTTON_DEACTIVATEEMPLOYEE {
            get {
                if(Translations == null) {
                    return "Deactivate employee";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_BUTTON_DEACTIVATEEMPLOYEE"];
            }
        }
        
        /// <summary>
        /// Fallback "Rates and billable targets".
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_RATESANDBILLABLETARGETS {
            get {
                if(Translations == null) {
                    return "Rates and billable targets";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_TABITEM_RATESANDBILLABLETARGETS"];
            }
        }
        
        /// <summary>
        /// Fallback "Header", returned verbatim until Translations is assigned.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_TEXTBLOCK_HEADER {
            get {
                if(Translations == null) {
                    return "Header";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_TEXTBLOCK_HEADER"];
            }
        }
        
        /// <summary>
        /// Fallback "Date".
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDATEPICKERCOLUMN_DATE {
            get {
                if(Translations == null) {
                    return "Date";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDATEPICKERCOLUMN_DATE"];
            }
        }
        
        /// <summary>
        /// Shares the fallback "Date" with the property above but has its own key, so the two can
        /// be given different translations. While Translations is null, both read "Date".
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDECIMALCOLUMN_DATE {
            get {
                if(Translations == null) {
                    return "Date";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RATEANDBILLABLETARGETS_WBDECIMALCOLUMN_DATE"];
            }
        }
        
        /// <summary>
        /// Fallback "Employee titles".
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_TEXTBLOCK_EMPLOYEETITLES {
            get {
                if(Translations == null) {
                    return "Employee titles";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_TEXTBLOCK_EMPLOYEETITLES"];
            }
        }
        
        /// <summary>
        /// Fallback "Title". The same English word is used under the finance-reports key further
        /// down, again with a distinct key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_TITLE {
            get {
                if(Translations == null) {
                    return "Title";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_TITLE"];
            }
        }
        
        /// <summary>
        /// Fallback "Description".
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_DESCRIPTION {
            get {
                if(Translations == null) {
                    return "Description";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_DESCRIPTION"];
            }
        }
        
        /// <summary>
        /// This property and the next return the same fallback, "Group scheduling resource". Their
        /// keys differ only in the segment before the last, so a translation set may word them
        /// differently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBAUTOCOMPLETECOLUMN_GROUPSCHEDULINGRESOURCE {
            get {
                if(Translations == null) {
                    return "Group scheduling resource";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBAUTOCOMPLETECOLUMN_GROUPSCHEDULINGRESOURCE"];
            }
        }
        
        /// <summary>
        /// Keyed separately from the property above, even though the English text matches.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_GROUPSCHEDULINGRESOURCE {
            get {
                if(Translations == null) {
                    return "Group scheduling resource";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_GROUPSCHEDULINGRESOURCE"];
            }
        }
        
        /// <summary>
        /// Fallback "Cap Plan Emp Id", returned exactly as written in the literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_CAPPLANEMPID {
            get {
                if(Translations == null) {
                    return "Cap Plan Emp Id";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_CAPPLANEMPID"];
            }
        }
        
        /// <summary>
        /// Fallback "Post Id".
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_POSTID {
            get {
                if(Translations == null) {
                    return "Post Id";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEETITLES_EMPLOYEETITLES_WBTEXTCOLUMN_POSTID"];
            }
        }
        
        /// <summary>
        /// Fallback "Report".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_REPORT {
            get {
                if(Translations == null) {
                    return "Report";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_REPORT"];
            }
        }
        
        /// <summary>
        /// Fallback "Title", under a key distinct from the employee-titles one above.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_TITLE {
            get {
                if(Translations == null) {
                    return "Title";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_TITLE"];
            }
        }
        
        /// <summary>
        /// Fallback "Resource".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_RESOURCE {
            get {
                if(Translations == null) {
                    return "Resource";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_FINANCEREPORTS_WBTEXTCOLUMN_RESOURCE"];
            }
        }
        
        /// <summary>
        /// The fallback ends with a colon. The key is the longest property name in this group and
        /// must still match it character for character.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_CONTACTINFOMATION {
            get {
                if(Translations == null) {
                    return "Contact infomation:";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_CUSTOMERINFOCTRL_TEXTBLOCK_CONTACTINFOMATION"];
            }
        }
        
        /// <summary>
        /// Fallback "Institution number:", colon included.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_INSTITUTIONNUMBER {
            get {
                if(Translations == null) {
                    return "Institution number:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_INSTITUTIONNUMBER"];
            }
        }
        
        /// <summary>
        /// Fallback "Routing number:", colon included.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_ROUTINGNUMBER {
            get {
                if(Translations == null) {
                    return "Routing number:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREDITORPAYMENTEX_TEXTBLOCK_ROUTINGNUMBER"];
            }
        }
        
        /// <summary>
        /// Fallback "Currency setup". The TABITEM key further down has the same fallback, but the
        /// keys differ, so each can be translated separately.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TEXTBLOCK_CURRENCYSETUP {
            get {
                if(Translations == null) {
                    return "Currency setup";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TEXTBLOCK_CURRENCYSETUP"];
            }
        }
        
        /// <summary>
        /// Fallback "Currency rate".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_CURRENCYRATE {
            get {
                if(Translations == null) {
                    return "Currency rate";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_CURRENCYRATE"];
            }
        }
        
        /// <summary>
        /// Fallback "Add new currency rate".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_ADDNEWCURRENCYRATE {
            get {
                if(Translations == null) {
                    return "Add new currency rate";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_ADDNEWCURRENCYRATE"];
            }
        }
        
        /// <summary>
        /// The key repeats the property name as written, down to its last letter. Fallback "Delete
        /// selected currency rate".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_DELETESELECTEDCURRENCYRAT {
            get {
                if(Translations == null) {
                    return "Delete selected currency rate";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_DELETESELECTEDCURRENCYRAT"];
            }
        }
        
        /// <summary>
        /// The fallback "Rate table:" keeps its colon, while the TABITEM key further down falls
        /// back to "Rate table" without one. Each text comes only from its own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_WBAUTOCOMPLETECOMBOBOX_RATETABLE {
            get {
                if(Translations == null) {
                    return "Rate table:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_WBAUTOCOMPLETECOMBOBOX_RATETABLE"];
            }
        }
        
        /// <summary>
        /// Same fallback as the TEXTBLOCK key above, but a distinct key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_CURRENCYSETUP {
            get {
                if(Translations == null) {
                    return "Currency setup";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_CURRENCYSETUP"];
            }
        }
        
        /// <summary>
        /// Fallback "Add new currency".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_ADDNEWCURRENCY {
            get {
                if(Translations == null) {
                    return "Add new currency";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_ADDNEWCURRENCY"];
            }
        }
        
        /// <summary>
        /// Fallback "Rate table", with no colon.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_RATETABLE {
            get {
                if(Translations == null) {
                    return "Rate table";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_RATETABLE"];
            }
        }
        
        /// <summary>
        /// Fallback "Add rate table".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_ADDRATETABLE {
            get {
                if(Translations == null) {
                    return "Add rate table";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_ADDRATETABLE"];
            }
        }
        
        /// <summary>
        /// Fallback "Delete rate table".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_DELETERATETABLE {
            get {
                if(Translations == null) {
                    return "Delete rate table";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_BUTTON_DELETERATETABLE"];
            }
        }
        
        /// <summary>
        /// Fallback "Company currencies".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_COMPANYCURRENCIES {
            get {
                if(Translations == null) {
                    return "Company currencies";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_COMPANYCURRENCIES"];
            }
        }
        
        /// <summary>
        /// Fallback "Rate import".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_RATEIMPORT {
            get {
                if(Translations == null) {
                    return "Rate import";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYSETUP_TABITEM_RATEIMPORT"];
            }
        }
        
        /// <summary>
        /// Fallback "Number".
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_WBFIXEDCOLUMN_NUMBER {
            get {
                if(Translations == null) {
                    return "Number";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_WBFIXEDCOLUMN_NUMBER"];
            }
        }
        
        /// <summary>
        /// Fallback "Text".
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_WBTEXTCOLUMN_TEXT {
            get {
                if(Translations == null) {
                    return "Text";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICELISTDATADLG_WBTEXTCOLUMN_TEXT"];
            }
        }
        
        /// <summary>
        /// Fallback "Copy pricelist".
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTDATADLG_WBCHILDWINDOW_COPYPRICELIST {
            get {
                if(Translations == null) {
                    return "Copy pricelist";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTDATADLG_WBCHILDWINDOW_COPYPRICELIST"];
            }
        }
        
        /// <summary>
        /// The fallback "Old pricelist :" has a space before the colon. The literal is returned
        /// character for character, so any spacing belongs to the stored text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTDATADLG_TEXTBLOCK_OLDPRICELIST {
            get {
                if(Translations == null) {
                    return "Old pricelist :";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTDATADLG_TEXTBLOCK_OLDPRICELIST"];
            }
        }
        
        /// <summary>
        /// "New name :" follows the same spacing before its colon.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTDATADLG_TEXTBLOCK_NEWNAME {
            get {
                if(Translations == null) {
                    return "New name :";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTDATADLG_TEXTBLOCK_NEWNAME"];
            }
        }
        
        /// <summary>
        /// Fallback "Copy customer settings".
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTDATADLG_CHECKBOX_COPYCUSTOMERSETTINGS {
            get {
                if(Translations == null) {
                    return "Copy customer settings";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_COPYPRICELISTDATADLG_CHECKBOX_COPYCUSTOMERSETTINGS"];
            }
        }

        /// <summary>
        /// Fallback "Set price list on hold".
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_SETPRICELISTONHOLD {
            get {
                if(Translations == null) {
                    return "Set price list on hold";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_SETPRICELISTONHOLD"];
            }
        }

        /// <summary>
        /// Fallback "Hide blocked".
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_CHECKBOX_HIDEBLOCKED {
            get {
                if(Translations == null) {
                    return "Hide blocked";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_CHECKBOX_HIDEBLOCKED"];
            }
        }

        /// <summary>
        /// The fallback "Customers with access to this price list" is independent of the key's
        /// wording; only the key decides which entry is looked up.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TEXTBLOCK_CUSTOMERSUSINGTHISPRICELI {
            get {
                if(Translations == null) {
                    return "Customers with access to this price list";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TEXTBLOCK_CUSTOMERSUSINGTHISPRICELI"];
            }
        }

        /// <summary>
        /// Fallback "Select all".
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_SELECTALL {
            get {
                if(Translations == null) {
                    return "Select all";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_SELECTALL"];
            }
        }

        /// <summary>
        /// Fallback "De-select all", hyphen included.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_DESELECTALL {
            get {
                if(Translations == null) {
                    return "De-select all";
                }
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_BUTTON_DESELECTALL"];
            }
        }

        /// <summary>
        /// Fallback "Standard comments for price quotes".
        /// </summary>
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_TEXTBLOCK_STANDARDCOMMENTSFORPRICEQ {
            get {
                if(Translations == null) {
                    return "Standard comments for price quotes";
                }
                return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_TEXTBLOCK_STANDARDCOMMENTSFORPRICEQ"];
            }
        }
        
        /// <summary>
        /// Fallback "Subject". The creditor-reminder key further down has the same text under a
        /// different key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_WBTEXTCOLUMN_SUBJECT {
            get {
                if(Translations == null) {
                    return "Subject";
                }
                return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_WBTEXTCOLUMN_SUBJECT"];
            }
        }
        
        /// <summary>
        /// Fallback "Context".
        /// </summary>
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_WBTEXTCOLUMN_CONTEXT {
            get {
                if(Translations == null) {
                    return "Context";
                }
                return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_WBTEXTCOLUMN_CONTEXT"];
            }
        }
        
        /// <summary>
        /// Fallback "Index", shared in English with the creditor-reminder index key below.
        /// </summary>
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_WBTEXTCOLUMN_INDEX {
            get {
                if(Translations == null) {
                    return "Index";
                }
                return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_JOBANDINVOICETEXT_WBTEXTCOLUMN_INDEX"];
            }
        }
        
        /// <summary>
        /// Fallback "Creditor invoice reminder".
        /// </summary>
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDCREDITORVOUCHERREMINDERTEXT_TEXTBLOCK_CREDITORINVOICEREMINDER {
            get {
                if(Translations == null) {
                    return "Creditor invoice reminder";
                }
                return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDCREDITORVOUCHERREMINDERTEXT_TEXTBLOCK_CREDITORINVOICEREMINDER"];
            }
        }
        
        /// <summary>
        /// Fallback "Index". This is a distinct key from the job-and-invoice index above, so
        /// translations may differ.
        /// </summary>
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDCREDITORVOUCHERREMINDERTEXT_WBTEXTCOLUMN_INDEX {
            get {
                if(Translations == null) {
                    return "Index";
                }
                return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDCREDITORVOUCHERREMINDERTEXT_WBTEXTCOLUMN_INDEX"];
            }
        }
        
        /// <summary>
        /// Fallback "Subject". Like every getter here, it re-reads Translations on each access.
        /// </summary>
        public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDCREDITORVOUCHERREMINDERTEXT_WBTEXTCOLUMN_SUBJECT {
            get {
                if(Translations == null) {
                    return "Subject";
                }
                return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDCREDITORVOUCHERREMINDERTEXT_WBTEXTCOLUMN_SUBJECT"];
            }
        }
    }
}
