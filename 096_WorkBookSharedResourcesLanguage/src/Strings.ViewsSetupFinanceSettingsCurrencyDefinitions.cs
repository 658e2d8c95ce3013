/*
 * Serves display texts as static read-only string properties. Each property looks up its own key
 * in the shared Translations table and returns that entry, or returns a fixed English literal when
 * the table is null. No property keeps state of its own. Every one reads Translations afresh on
 * each call, so the result follows whichever table is in place at that moment. Callers need no
 * setup order: before a table is assigned they get the English texts, and afterwards they get the
 * table's entries. Members are ordered alphabetically by key, and each key literal repeats its
 * property's name exactly, which ties the code name to the table entry.
 */
using System;
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        #region Properties

        /// <summary>
        /// Returns the flex-hours label; its fallback "Flex (+hours):" carries the parentheses,
        /// plus sign and colon as literal text, so nothing around the returned value adds or strips
        /// them.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_FLEXHOURS
        {
            // The getter is the only accessor, so callers cannot assign a text here; changing what
            // is shown means changing the Translations table or the literal below.
            get
            {
                // A null table is the only case that selects the English literal. Any non-null
                // table, including one that lacks this key, is used for the lookup.
                if (Translations == null)
                {
                    // Fallback text, returned verbatim including its trailing colon.
                    return "Flex (+hours):";
                }
                // The lookup key is a separate literal from the property name, so renaming the
                // property leaves it unchanged; the table must hold an entry under exactly this
                // spelling.
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_FLEXHOURS"];
            }
        }
        
        /// <summary>
        /// First of the seven weekday labels (Monday to Sunday) that share this shape. They appear
        /// in alphabetical order of their keys, not in weekday order, which is why Friday comes
        /// first.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_FRIDAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Friday:";
                }
                // As with every lookup here, the table's value is handed back unchanged: no
                // trimming, no colon added, and no fall back to "Friday:" once a table exists.
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_FRIDAY"];
            }
        }
        
        /// <summary>
        /// Ideal and maximum booking labels are separate keys, so a table can word them
        /// independently; their fallbacks differ only in the first word.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_IDEALBOOKING
        {
            get
            {
                if (Translations == null)
                {
                    return "Ideal booking:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_IDEALBOOKING"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_MAXBOOKING
        {
            get
            {
                if (Translations == null)
                {
                    // The period after "Max" and the colon are both part of the literal, giving
                    // exactly "Max. booking:".
                    return "Max. booking:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_MAXBOOKING"];
            }
        }
        
        /// <summary>
        /// Monday sits after the booking labels because MONDAY sorts after MAXBOOKING; the position
        /// of a member has no effect on its lookup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_MONDAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Monday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_MONDAY"];
            }
        }
        
        /// <summary>
        /// Saturday and Sunday have the same shape as the working-day labels; nothing in these
        /// getters treats weekend days differently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_SATURDAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Saturday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_SATURDAY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_SUNDAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Sunday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_SUNDAY"];
            }
        }
        
        /// <summary>
        /// Thursday precedes Tuesday here purely by key order (TH before TU).
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_THURSDAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Thursday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_THURSDAY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_TUESDAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Tuesday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_TUESDAY"];
            }
        }
        
        /// <summary>
        /// Wednesday is the last weekday label by key order; the two working-time labels follow
        /// because WO sorts after WE.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_WEDNESDAY
        {
            get
            {
                if (Translations == null)
                {
                    return "Wednesday:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_WEDNESDAY"];
            }
        }
        
        /// <summary>
        /// The end label precedes the start label only because END sorts before START; callers pick
        /// each text by property, so this order is irrelevant to them.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_WORKINGTIMEEND
        {
            get
            {
                if (Translations == null)
                {
                    return "Working time end:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_WORKINGTIMEEND"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_WORKINGTIMESTART
        {
            get
            {
                if (Translations == null)
                {
                    return "Working time start:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_RESOURCECAPACITYPROFILESETTINGS_TEXTBLOCK_WORKINGTIMESTART"];
            }
        }
        
        /// <summary>
        /// Only the key's exact spelling matters for the lookup; the fallback sentence can be
        /// edited freely without changing which table entry is read.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_TEAMACCESS_BUTTON_UPDATEACTIVEJOBSWITHNEWTE
        {
            get
            {
                if (Translations == null)
                {
                    return "Update active jobs with new team settings";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_TEAMACCESS_BUTTON_UPDATEACTIVEJOBSWITHNEWTE"];
            }
        }
        
        /// <summary>
        /// This fallback ends with a colon while the button text above does not; each literal is
        /// returned exactly as written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_TEAMACCESS_TEXTBLOCK_RELATEDTOTEAM
        {
            get
            {
                if (Translations == null)
                {
                    return "Related to team:";
                }
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_TEAMACCESS_TEXTBLOCK_RELATEDTOTEAM"];
            }
        }
        
        /// <summary>
        /// Two keys give nearly the same English: "Rate:" here and "Rate" for the currency-rates
        /// column, differing only by the colon. They stay separate entries and can be translated
        /// separately.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ADDCURRENCYRATECHILDWINDOW_TEXTBLOCK_RATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Rate:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ADDCURRENCYRATECHILDWINDOW_TEXTBLOCK_RATE"];
            }
        }
        
        /// <summary>
        /// Returns the valid-from label; like the rate label above, its colon belongs to the
        /// returned string.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ADDCURRENCYRATECHILDWINDOW_TEXTBLOCK_VALIDFROM
        {
            get
            {
                if (Translations == null)
                {
                    return "Valid from:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ADDCURRENCYRATECHILDWINDOW_TEXTBLOCK_VALIDFROM"];
            }
        }
        
        /// <summary>
        /// This has the same fallback as the currency-rates button further down, but under a
        /// different key, so a table may word the window title and the button differently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ADDCURRENCYRATECHILDWINDOW_WBCHILDWINDOW_ADDNEWCURRENCYRATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Add new currency rate";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ADDCURRENCYRATECHILDWINDOW_WBCHILDWINDOW_ADDNEWCURRENCYRATE"];
            }
        }
        
        /// <summary>
        /// Starts the column-header texts for the AR/AP settings. Their fallbacks have no trailing
        /// colon, unlike the text-block labels earlier in the file.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_CREDITORACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Creditor account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_CREDITORACCOUNT"];
            }
        }
        
        /// <summary>
        /// Debtor and creditor headers use distinct keys, so each can be translated on its own even
        /// though their fallbacks share the word "account".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_DEBTORACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Debtor account";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_DEBTORACCOUNT"];
            }
        }
        
        /// <summary>
        /// Returns "External reference" when no table is set, and the table's entry for this key
        /// otherwise.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_EXTERNALREFERENCE
        {
            get
            {
                if (Translations == null)
                {
                    return "External reference";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_EXTERNALREFERENCE"];
            }
        }
        
        /// <summary>
        /// The group-code and group-number headers differ only in their last word, in both key and
        /// fallback.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_GROUPCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "Group code";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_GROUPCODE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_GROUPNUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Group number";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_GROUPNUMBER"];
            }
        }
        
        /// <summary>
        /// Returns the reminder-fee header text; the getter does no formatting, so any amount shown
        /// with it is handled elsewhere.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_REMINDERFEE
        {
            get
            {
                if (Translations == null)
                {
                    return "Reminder fee";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_REMINDERFEE"];
            }
        }
        
        /// <summary>
        /// Returns "Scope", a single-word fallback; short texts follow the same null-check path as
        /// long ones.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_SCOPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Scope";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_DATAGRIDTEMPLATECOLUMN_SCOPE"];
            }
        }
        
        /// <summary>
        /// Begins the three group headings of the AR/AP settings, ordered by key as ACCOUNTING,
        /// ARAP, REPORTING.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_TEXTBLOCK_ACCOUNTINGGROUPS
        {
            get
            {
                if (Translations == null)
                {
                    return "Accounting groups";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_TEXTBLOCK_ACCOUNTINGGROUPS"];
            }
        }
        
        /// <summary>
        /// The slash in "AR/AP groups" is literal text in the fallback and needs no escaping in a
        /// C# string.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_TEXTBLOCK_ARAPGROUPS
        {
            get
            {
                if (Translations == null)
                {
                    return "AR/AP groups";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_TEXTBLOCK_ARAPGROUPS"];
            }
        }
        
        /// <summary>
        /// Last of the AR/AP settings texts; the fiscal-year texts follow by key order.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_TEXTBLOCK_REPORTINGGROUPS
        {
            get
            {
                if (Translations == null)
                {
                    return "Reporting groups";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ARAPSETTINGS_TEXTBLOCK_REPORTINGGROUPS"];
            }
        }
        
        /// <summary>
        /// Like the column headers, these fiscal-year labels carry no trailing colon in their
        /// fallback.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREATEACCOUNTINGYEAR_TEXTBLOCK_FISCALYEARNAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Fiscal year name";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREATEACCOUNTINGYEAR_TEXTBLOCK_FISCALYEARNAME"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREATEACCOUNTINGYEAR_TEXTBLOCK_FISCALYEARNO
        {
            get
            {
                if (Translations == null)
                {
                    // The abbreviation "no." with its period is the complete fallback, returned as
                    // written.
                    return "Fiscal year no.";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREATEACCOUNTINGYEAR_TEXTBLOCK_FISCALYEARNO"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREATEACCOUNTINGYEAR_TEXTBLOCK_STARTDATE
        {
            get
            {
                if (Translations == null)
                {
                    // Returns the start-date label for the accounting-year entries.
                    return "Start date";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREATEACCOUNTINGYEAR_TEXTBLOCK_STARTDATE"];
            }
        }
        
        /// <summary>
        /// The window-title fallback repeats the words "Create accounting year" under its own key,
        /// separate from the field labels above it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREATEACCOUNTINGYEAR_WBCHILDWINDOW_CREATEACCOUNTINGYEAR
        {
            get
            {
                if (Translations == null)
                {
                    return "Create accounting year";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREATEACCOUNTINGYEAR_WBCHILDWINDOW_CREATEACCOUNTINGYEAR"];
            }
        }
        
        /// <summary>
        /// The greater-than sign in "Residual cost codes &gt; Create new" is plain text in the
        /// returned string, not markup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREATENEWRESIDUALCHILDWINDOW_CHILDWINDOW_RESIDUALCOSTCODESCREATENE
        {
            get
            {
                if (Translations == null)
                {
                    return "Residual cost codes > Create new";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREATENEWRESIDUALCHILDWINDOW_CHILDWINDOW_RESIDUALCOSTCODESCREATENE"];
            }
        }
        
        /// <summary>
        /// Returns the "Select account:" prompt; unlike the title above it, this text ends with a
        /// colon.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CREATENEWRESIDUALCHILDWINDOW_TEXTBLOCK_SELECTACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "Select account:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CREATENEWRESIDUALCHILDWINDOW_TEXTBLOCK_SELECTACCOUNT"];
            }
        }
        
        /// <summary>
        /// "Add currencies" is also the fallback of the add-currencies window title further down.
        /// The keys differ, so the two can be translated independently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_BUTTON_ADDCURRENCIES
        {
            get
            {
                if (Translations == null)
                {
                    return "Add currencies";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_BUTTON_ADDCURRENCIES"];
            }
        }
        
        /// <summary>
        /// The add and delete rate-table buttons are separate keys whose fallbacks differ only in
        /// the verb.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_BUTTON_ADDRATETABLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Add rate table";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_BUTTON_ADDRATETABLE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_BUTTON_DELETERATETABLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Delete rate table";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_BUTTON_DELETERATETABLE"];
            }
        }
        
        /// <summary>
        /// Header text for a checkbox column; the getter supplies only the word "Block" and knows
        /// nothing of the checkbox state.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCK
        {
            get
            {
                if (Translations == null)
                {
                    return "Block";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCK"];
            }
        }
        
        /// <summary>
        /// Starts five template-column headers, ordered by key: FRACTION, MULTIPLESOFFRACTION,
        /// MULTIPLESOFUNIT, RATETABLE and UNIT.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_FRACTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Fraction";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_FRACTION"];
            }
        }
        
        /// <summary>
        /// "Multiples of fraction" and "Multiples of unit" are distinct entries, though their
        /// fallbacks share the opening words.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_MULTIPLESOFFRACTION
        {
            get
            {
                if (Translations == null)
                {
                    return "Multiples of fraction";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_MULTIPLESOFFRACTION"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_MULTIPLESOFUNIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Multiples of unit";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_MULTIPLESOFUNIT"];
            }
        }
        
        /// <summary>
        /// Three near-identical English texts exist under separate keys: "Rate table" here, "Rate
        /// tables" for the heading below and "Rate table:" on the currency-rates view.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_RATETABLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Rate table";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_RATETABLE"];
            }
        }
        
        /// <summary>
        /// Returns "Unit"; the last template-column header in this group by key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_UNIT
        {
            get
            {
                if (Translations == null)
                {
                    return "Unit";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_UNIT"];
            }
        }
        
        /// <summary>
        /// Begins the two text-column headers, which sort after the template columns because
        /// DATAGRIDTEXTCOLUMN follows DATAGRIDTEMPLATECOLUMN.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEXTCOLUMN_COMPANY
        {
            get
            {
                if (Translations == null)
                {
                    return "Company";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEXTCOLUMN_COMPANY"];
            }
        }
        
        /// <summary>
        /// "ISO code" here and "ISO Code:" on the custom-currency window differ in capital letter
        /// and colon; each is returned exactly as its own literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEXTCOLUMN_ISOCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "ISO code";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEXTCOLUMN_ISOCODE"];
            }
        }
        
        /// <summary>
        /// Starts four text-block headings ordered by key: COMPANIES, CURRENCIES,
        /// CURRENCYDEFINITIONS, RATETABLES.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_TEXTBLOCK_COMPANIES
        {
            get
            {
                if (Translations == null)
                {
                    return "Companies";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_TEXTBLOCK_COMPANIES"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_TEXTBLOCK_CURRENCIES
        {
            get
            {
                if (Translations == null)
                {
                    return "Currencies";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_TEXTBLOCK_CURRENCIES"];
            }
        }
        
        /// <summary>
        /// The lookup result is not compared with the fallback, so a table entry equal to the
        /// English text and one that differs are returned the same way.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_TEXTBLOCK_CURRENCYDEFINITIONS
        {
            get
            {
                if (Translations == null)
                {
                    return "Currency definitions";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_TEXTBLOCK_CURRENCYDEFINITIONS"];
            }
        }
        
        /// <summary>
        /// The plural heading "Rate tables" is separate from the singular column header, so a table
        /// can inflect them differently.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_TEXTBLOCK_RATETABLES
        {
            get
            {
                if (Translations == null)
                {
                    return "Rate tables";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_TEXTBLOCK_RATETABLES"];
            }
        }
        
        /// <summary>
        /// Returns the currency-rates button text, the same English as the add-rate window title
        /// above but read through a different key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_BUTTON_ADDNEWCURRENCYRATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Add new currency rate";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_BUTTON_ADDNEWCURRENCYRATE"];
            }
        }
        
        /// <summary>
        /// Only the key spelling written here matters for the lookup; the fallback is the full
        /// phrase "Delete selected currency rate".
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_BUTTON_DELETESELECTEDCURRENCYRAT
        {
            get
            {
                if (Translations == null)
                {
                    return "Delete selected currency rate";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_BUTTON_DELETESELECTEDCURRENCYRAT"];
            }
        }
        
        /// <summary>
        /// The current-rate and rate headers are neighbours by key (CURRENTRATE before RATE) and
        /// have separate entries.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_DATAGRIDTEMPLATECOLUMN_CURRENTRATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Current rate";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_DATAGRIDTEMPLATECOLUMN_CURRENTRATE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_DATAGRIDTEMPLATECOLUMN_RATE
        {
            get
            {
                if (Translations == null)
                {
                    return "Rate";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_DATAGRIDTEMPLATECOLUMN_RATE"];
            }
        }
        
        /// <summary>
        /// Returns the "Currency rates" heading; the getter reads Translations on every call, so
        /// replacing the table changes this text from the next read on.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_TEXTBLOCK_CURRENCYRATES
        {
            get
            {
                if (Translations == null)
                {
                    return "Currency rates";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_TEXTBLOCK_CURRENCYRATES"];
            }
        }
        
        /// <summary>
        /// The colon in "Rate table:" marks this as a label text, unlike the "Rate table" column
        /// header, which has none.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_TEXTBLOCK_RATETABLE
        {
            get
            {
                if (Translations == null)
                {
                    return "Rate table:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_TEXTBLOCK_RATETABLE"];
            }
        }
        
        /// <summary>
        /// Starts the labels of the custom-currency window; both field labels end in a colon.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CUSTOMADDCURRENCYCHILDWINDOW_TEXTBLOCK_ISOCODE
        {
            get
            {
                if (Translations == null)
                {
                    return "ISO Code:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CUSTOMADDCURRENCYCHILDWINDOW_TEXTBLOCK_ISOCODE"];
            }
        }
        
        /// <summary>
        /// Returns "Name:" when no table is set, and otherwise the entry stored under this
        /// window-specific key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CUSTOMADDCURRENCYCHILDWINDOW_TEXTBLOCK_NAME
        {
            get
            {
                if (Translations == null)
                {
                    return "Name:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CUSTOMADDCURRENCYCHILDWINDOW_TEXTBLOCK_NAME"];
            }
        }
        
        /// <summary>
        /// "Add custom currency" is the fallback both for this window title and for the button just
        /// below; the keys keep them apart.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CUSTOMADDCURRENCYCHILDWINDOW_WBCHILDWINDOW_ADDCUSTOMCURRENCY
        {
            get
            {
                if (Translations == null)
                {
                    return "Add custom currency";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CUSTOMADDCURRENCYCHILDWINDOW_WBCHILDWINDOW_ADDCUSTOMCURRENCY"];
            }
        }
        
        /// <summary>
        /// The button text shares its English with the custom-currency window title, yet a table
        /// may give each its own translation.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_DETAILADDCURRENCYCHILDWINDOW_BUTTON_ADDCUSTOMCURRENCY
        {
            get
            {
                if (Translations == null)
                {
                    return "Add custom currency";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_DETAILADDCURRENCYCHILDWINDOW_BUTTON_ADDCUSTOMCURRENCY"];
            }
        }
        
        /// <summary>
        /// The hyphen in "Double-click" and the final colon are both part of the returned text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_DETAILADDCURRENCYCHILDWINDOW_TEXTBLOCK_DOUBLECLICKACURRENCYTOADD
        {
            get
            {
                if (Translations == null)
                {
                    return "Double-click a currency to add it:";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_DETAILADDCURRENCYCHILDWINDOW_TEXTBLOCK_DOUBLECLICKACURRENCYTOADD"];
            }
        }
        
        /// <summary>
        /// The window title repeats the "Add currencies" fallback of the currency-definitions
        /// button, under a separate key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_DETAILADDCURRENCYCHILDWINDOW_WBCHILDWINDOW_ADDCURRENCIES
        {
            get
            {
                if (Translations == null)
                {
                    return "Add currencies";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_DETAILADDCURRENCYCHILDWINDOW_WBCHILDWINDOW_ADDCURRENCIES"];
            }
        }
        
        /// <summary>
        /// Returns the delete-button text for the posting configurations; the key is matched as
        /// written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_BUTTON_DELETEPOSTINGCONFIGURATIO
        {
            get
            {
                if (Translations == null)
                {
                    return "Delete posting configuration";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_BUTTON_DELETEPOSTINGCONFIGURATIO"];
            }
        }
        
        /// <summary>
        /// Header for a checkbox column. The getter returns only the text "Capitalise", spelled
        /// exactly as the literal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_CUSTOMDATAGRIDCHECKBOXCOLUMN_CAPITALISE
        {
            get
            {
                if (Translations == null)
                {
                    return "Capitalise";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_CUSTOMDATAGRIDCHECKBOXCOLUMN_CAPITALISE"];
            }
        }
        
        /// <summary>
        /// Starts the template-column headers of the entry configuration, ordered by key from CODE
        /// to SYSTEMACCOUNT.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_CODE
        {
            get
            {
                if (Translations == null)
                {
                    return "Code";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_CODE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_CUSTOMERTYPE
        {
            get
            {
                if (Translations == null)
                {
                    return "Customer type";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_CUSTOMERTYPE"];
            }
        }
        
        /// <summary>
        /// "Customer type number" and "Customer type" are adjacent keys whose fallbacks share a
        /// prefix. Each has its own table entry.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_CUSTOMERTYPENUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Customer type number";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_CUSTOMERTYPENUMBER"];
            }
        }
        
        /// <summary>
        /// The invoicable and non-invoicable posting-spec headers are separate keys, so neither
        /// text is derived from the other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_INVOICABLEPOSTINGSPEC
        {
            get
            {
                if (Translations == null)
                {
                    return "Invoicable posting spec";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_INVOICABLEPOSTINGSPEC"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_MATERIALMETHOD
        {
            get
            {
                if (Translations == null)
                {
                    return "Material method";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_MATERIALMETHOD"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_NONINVOICABLEPOSTINGSPEC
        {
            get
            {
                if (Translations == null)
                {
                    // The capital letter after the hyphen in this fallback is returned as written;
                    // the getter never changes case.
                    return "Non-Invoicable posting spec";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_NONINVOICABLEPOSTINGSPEC"];
            }
        }
        
        /// <summary>
        /// Returns "Number", a short header whose fallback is independent of the longer
        /// customer-type number text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_NUMBER
        {
            get
            {
                if (Translations == null)
                {
                    return "Number";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_NUMBER"];
            }
        }
        
        /// <summary>
        /// Returns the purchases-method header; it sits between NUMBER and SYSTEMACCOUNT by key
        /// order.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_PURCHASESMETHOD
        {
            get
            {
                if (Translations == null)
                {
                    return "Purchases method";
                }
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_PURCHASESMETHOD"];
            }
        }
        
        /// <summary>
        /// Last member of the region; a new entry whose key sorts after this one belongs below it
        /// to keep the alphabetical order.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_SYSTEMACCOUNT
        {
            get
            {
                if (Translations == null)
                {
                    return "System account";
                }
                // Like every getter here, once a table exists the result is exactly the table's
                // value for this key, with no fallback to "System account".
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_SYSTEMACCOUNT"];
            }
        }
        
        #endregion
    }
}
