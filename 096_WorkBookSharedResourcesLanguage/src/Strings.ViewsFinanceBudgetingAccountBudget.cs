/*
 * Exposes read-only static string properties with the labels, titles and column headers for the
 * fetch-data dialogs and the finance budgeting views. Every getter follows the same two-way rule
 * on each read. When the shared Translations member is null, it returns a fixed English literal.
 * Otherwise it indexes Translations with a string key spelled exactly like the property's own
 * name. Nothing is cached here, so which text a caller gets depends only on the state of
 * Translations at the moment of the read.
 */
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// The key is a plain string literal, not nameof, so renaming the property leaves the
        /// lookup key unchanged, and renaming the key alone breaks the match with the dictionary.
        /// For example, with Translations null this returns "Copy price quote to invoice"; with it
        /// set, the result is whatever the indexer yields for the full key.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_WBCHILDWINDOW_COPYPRICEQUOTETOINVOICE
        {
            get { return Translations == null ? "Copy price quote to invoice" : Translations["IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_WBCHILDWINDOW_COPYPRICEQUOTETOINVOICE"]; }
        }

        /// <summary>
        /// This cancel label and the OK label below are separate keys, so a translation table can
        /// word them independently of each other.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_BUTTON_CANCELSKIPTHISSTEP
        {
            get { return Translations == null ? "Cancel - skip this step" : Translations["IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_BUTTON_CANCELSKIPTHISSTEP"]; }
        }

        /// <summary>
        /// The English fallback joins action and effect with " - ", the same pattern as the cancel
        /// label above; a translated entry is returned as is, with no formatting applied.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_BUTTON_OKINSERT
        {
            get { return Translations == null ? "OK - insert" : Translations["IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_BUTTON_OKINSERT"]; }
        }

        /// <summary>
        /// Only the button caption lives here; setting any amount to zero happens wherever this
        /// label is bound, not in this getter.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_BUTTON_SETALLAMOUNTSTOZERO
        {
            get { return Translations == null ? "Set all amounts to zero" : Translations["IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_BUTTON_SETALLAMOUNTSTOZERO"]; }
        }

        /// <summary>
        /// Column header for the editable price, next to the original and to-be-credited headers
        /// that follow; each is looked up under its own key.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_DATAGRIDTEMPLATECOLUMN_NEWPRICE
        {
            get { return Translations == null ? "New price" : Translations["IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_DATAGRIDTEMPLATECOLUMN_NEWPRICE"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_DATAGRIDTEMPLATECOLUMN_ORIGINALAMOUNT
        {
            get { return Translations == null ? "Original amount" : Translations["IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_DATAGRIDTEMPLATECOLUMN_ORIGINALAMOUNT"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_DATAGRIDTEMPLATECOLUMN_TOBECREDITED
        {
            get { return Translations == null ? "To be credited" : Translations["IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_DATAGRIDTEMPLATECOLUMN_TOBECREDITED"]; }
        }

        /// <summary>
        /// The English fallback ends with a trailing space, unlike the similar
        /// InsertExpenditureFromJob string, so any text placed directly after it is separated by
        /// one space only when Translations is null and the translated entry keeps that space too.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_TEXTBLOCK_ALLAMOUNTSSHOWNIN
        {
            get { return Translations == null ? "All amounts shown in " : Translations["IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_TEXTBLOCK_ALLAMOUNTSSHOWNIN"]; }
        }

        /// <summary>
        /// A full sentence with a closing period; the translated entry is returned verbatim, so
        /// punctuation comes from the dictionary, not from this code.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_TEXTBLOCK_PLEASESPECIFYANEWPRICEFOR
        {
            get { return Translations == null ? "Please specify a new price for each invoice line." : Translations["IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_TEXTBLOCK_PLEASESPECIFYANEWPRICEFOR"]; }
        }

        /// <summary>
        /// Window title for the credit-note dialog; it differs from the quote-to-invoice title only
        /// in key and text, not in lookup logic.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_WBCHILDWINDOW_COPYPRICETOCREDITNOTE
        {
            get { return Translations == null ? "Copy price to credit note" : Translations["IDS_VIEWS_FETCHDATA_COPYPRICETOCREDITNOTE_WBCHILDWINDOW_COPYPRICETOCREDITNOTE"]; }
        }

        /// <summary>
        /// The key ends in the truncated form SELECTSCHEDULETOCOPYTOINV, and the lookup uses it
        /// exactly as written, so the dictionary entry must carry the same truncated spelling.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_TEXTBLOCK_SELECTSCHEDULETOCOPYTOINV
        {
            get { return Translations == null ? "Select schedule to copy to invoice" : Translations["IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_TEXTBLOCK_SELECTSCHEDULETOCOPYTOINV"]; }
        }

        /// <summary>
        /// Title for the schedule dialog; read like every other property here, by a fresh null
        /// check on each access.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_WBCHILDWINDOW_COPYSCHEDULETOINVOICE
        {
            get { return Translations == null ? "Copy schedule to invoice" : Translations["IDS_VIEWS_FETCHDATA_COPYSCHEDULETOINVOICE_WBCHILDWINDOW_COPYSCHEDULETOINVOICE"]; }
        }

        /// <summary>
        /// Caption for the confirm button of the expenditure dialog, separate from the similar "OK
        /// - insert" key used by the credit-note dialog.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_BUTTON_OKINSERTDATA
        {
            get { return Translations == null ? "OK - insert data" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_BUTTON_OKINSERTDATA"]; }
        }

        /// <summary>
        /// The fallback reads "Include 'extra' figures" even though the key says
        /// DONOTADDINADDITIONALRECOR, so go by the returned text rather than the key name when
        /// placing this label.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_DONOTADDINADDITIONALRECOR
        {
            get { return Translations == null ? "Include 'extra' figures" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_DONOTADDINADDITIONALRECOR"]; }
        }

        /// <summary>
        /// "Materials" also appears below as a data-grid column header under a different key, so
        /// the checkbox and the column can be translated differently.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_MATERIALEXPENDITURES
        {
            get { return Translations == null ? "Materials" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_MATERIALEXPENDITURES"]; }
        }

        /// <summary>
        /// Checkbox caption; the subtraction itself is not performed here, this getter only
        /// supplies the words.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_SUBTRACTRECORDSALREADYINV
        {
            get { return Translations == null ? "Subtract records already invoiced" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_SUBTRACTRECORDSALREADYINV"]; }
        }

        /// <summary>
        /// Returns "Hours" in English, the same literal as the HOURLYSALES column header, yet each
        /// is fetched under its own key.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_TIMEEXPENDITURES
        {
            get { return Translations == null ? "Hours" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_CHECKBOX_TIMEEXPENDITURES"]; }
        }

        /// <summary>
        /// The ACTTYPE header falls back to "Activity"; the short key name is used exactly as it
        /// stands in the lookup.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_ACTTYPE
        {
            get { return Translations == null ? "Activity" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_ACTTYPE"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_EXTRA
        {
            get { return Translations == null ? "Extra" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_EXTRA"]; }
        }

        /// <summary>
        /// The key says EXTSALES while the English text is "Purchases"; the returned string, not
        /// the key, is what a view shows.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_EXTSALES
        {
            get { return Translations == null ? "Purchases" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_EXTSALES"]; }
        }

        /// <summary>
        /// Same English text as the TIMEEXPENDITURES checkbox above; a translation table may still
        /// give the two different wording.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_HOURLYSALES
        {
            get { return Translations == null ? "Hours" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_HOURLYSALES"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_MATRSALES
        {
            get { return Translations == null ? "Materials" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_DATAGRIDTEMPLATECOLUMN_MATRSALES"]; }
        }

        /// <summary>
        /// First of several radio-button labels; each is an independent property, and nothing in
        /// this code ties them together or enforces that only one is chosen.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_ACTASPHASEGROUPLINESBYRES
        {
            get { return Translations == null ? "Act. as phase, group lines by resource" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_ACTASPHASEGROUPLINESBYRES"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_ACTIVITYASPHASEANDRESOURC
        {
            get { return Translations == null ? "Activity as phase and resource on line" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_ACTIVITYASPHASEANDRESOURC"]; }
        }

        /// <summary>
        /// Period-choice labels such as "All records", "Limited period" and "Overall period" are
        /// plain strings; any date range they imply is worked out elsewhere.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_ALLRECORDS
        {
            get { return Translations == null ? "All records" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_ALLRECORDS"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_LIMITEDPERIOD
        {
            get { return Translations == null ? "Limited period" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_LIMITEDPERIOD"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_OVERALLPERIOD
        {
            get { return Translations == null ? "Overall period" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_OVERALLPERIOD"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_RESASPHASEANDEXPENDITUREO
        {
            get { return Translations == null ? "Res. as phase and expenditure on line" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_RESASPHASEANDEXPENDITUREO"]; }
        }

        /// <summary>
        /// The parenthesised "(few lines)" is part of the literal, so a translation must supply its
        /// own equivalent.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_SUMBYACTIVITYTYPEFEWLINES
        {
            get { return Translations == null ? "Sum by activity type (few lines)" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_SUMBYACTIVITYTYPEFEWLINES"]; }
        }

        /// <summary>
        /// This English text has no trailing space, while the credit-note version does, so the two
        /// render differently when something follows them directly.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_ALLAMOUNTSDISPLAYEDIN
        {
            get { return Translations == null ? "All amounts shown in" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_ALLAMOUNTSDISPLAYEDIN"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_EXPENDITURESUMMARISEDBYAC
        {
            get { return Translations == null ? "Expenditures - summarised by activity" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_EXPENDITURESUMMARISEDBYAC"]; }
        }

        /// <summary>
        /// Ends with a colon in English; a translated entry must carry its own punctuation because
        /// none is added here.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_INCLUDECOSTTYPES
        {
            get { return Translations == null ? "Include expenditure types:" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_INCLUDECOSTTYPES"]; }
        }

        /// <summary>
        /// Like "Match total amount: " below, this literal keeps a trailing space after the colon,
        /// so text placed right after it stays separated in English.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_INSERTDATABYMETHOD
        {
            get { return Translations == null ? "Insert data by method: " : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_INSERTDATABYMETHOD"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_INVOICING
        {
            get { return Translations == null ? "Invoicing:" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_INVOICING"]; }
        }

        /// <summary>
        /// Trailing space kept after the colon, matching "Insert data by method: ".
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_MATCHTOTALAMOUNT
        {
            get { return Translations == null ? "Match total amount: " : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_MATCHTOTALAMOUNT"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_SELECTPERIOD
        {
            get { return Translations == null ? "Select period:" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_SELECTPERIOD"]; }
        }

        /// <summary>
        /// The ellipsis is three separate periods inside the literal, not a single ellipsis
        /// character.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_SELECTSCOPEPERIODANDMETHO
        {
            get { return Translations == null ? "Select scope, period and method..." : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_TEXTBLOCK_SELECTSCOPEPERIODANDMETHO"]; }
        }

        /// <summary>
        /// The key is truncated at INSERTEXPENDITUREFROMCURR, while the English title spells out
        /// "current job"; the lookup needs the truncated key exactly.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_WBCHILDWINDOW_INSERTEXPENDITUREFROMCURR
        {
            get { return Translations == null ? "Insert expenditures from current job" : Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_WBCHILDWINDOW_INSERTEXPENDITUREFROMCURR"]; }
        }

        /// <summary>
        /// First of four checkbox captions for the template dialog; each getter only returns text
        /// and holds no checked state.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_COPYCOMMENTS
        {
            get { return Translations == null ? "Copy comments" : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_COPYCOMMENTS"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_COPYPHASESANDACTIVITYLINE
        {
            get { return Translations == null ? "Copy phases and activity lines" : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_COPYPHASESANDACTIVITYLINE"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_COPYPRICEHEADER
        {
            get { return Translations == null ? "Copy price header" : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_COPYPRICEHEADER"]; }
        }

        /// <summary>
        /// The longest caption in this group, a full sentence with a final period; the English
        /// literal is returned unchanged whenever Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_UPDATEPRICEANDPROFITMARGI
        {
            get { return Translations == null ? "Update price and profit margin from price list on this job." : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_CHECKBOX_UPDATEPRICEANDPROFITMARGI"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_DATAGRIDTEMPLATECOLUMN_JOBREFERENCE
        {
            get { return Translations == null ? "Job reference" : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_DATAGRIDTEMPLATECOLUMN_JOBREFERENCE"]; }
        }

        /// <summary>
        /// The English header ends with a colon, unlike the "Job reference" header beside it.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_DATAGRIDTEMPLATECOLUMN_TEMPLATETITLE
        {
            get { return Translations == null ? "Template title:" : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_DATAGRIDTEMPLATECOLUMN_TEMPLATETITLE"]; }
        }

        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_TEXTBLOCK_SELECTTEMPLATE
        {
            get { return Translations == null ? "Select template" : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_TEXTBLOCK_SELECTTEMPLATE"]; }
        }

        /// <summary>
        /// Window title for the template picker; the key and the fallback text differ in wording,
        /// and only the key is used for lookup.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_WBCHILDWINDOW_PRICEQUOTETEMPLATES
        {
            get { return Translations == null ? "Price quote templates" : Translations["IDS_VIEWS_FETCHDATA_PRICEESTIMATETEMPLATE_WBCHILDWINDOW_PRICEQUOTETEMPLATES"]; }
        }

        /// <summary>
        /// Start of the account-budget strings; the key prefix changes from FETCHDATA to
        /// FINANCE_BUDGETING, but the getter pattern is identical.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_BUTTON_CREATENEWACCOUNT
        {
            get { return Translations == null ? "Create new account" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_BUTTON_CREATENEWACCOUNT"]; }
        }

        /// <summary>
        /// "Approved by" also exists under a BUDGETING key below; the two keys are separate, so the
        /// same English text can be translated apart.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_DATAGRIDTEXTCOLUMN_APPROVEDBY
        {
            get { return Translations == null ? "Approved by" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_DATAGRIDTEXTCOLUMN_APPROVEDBY"]; }
        }

        /// <summary>
        /// Header text only; any date formatting for the column is not done here.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_DATAGRIDTEXTCOLUMN_UPDATEDATE
        {
            get { return Translations == null ? "Update date" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_DATAGRIDTEXTCOLUMN_UPDATEDATE"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_DATAGRIDTEXTCOLUMN_UPDATEDBY
        {
            get { return Translations == null ? "Updated by" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_DATAGRIDTEXTCOLUMN_UPDATEDBY"]; }
        }

        /// <summary>
        /// Month abbreviation properties follow in alphabetical order of their keys, not calendar
        /// order, and there are exactly twelve, one per month, each under its own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_APR
        {
            get { return Translations == null ? "APR" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_APR"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_AUG
        {
            get { return Translations == null ? "AUG" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_AUG"]; }
        }

        /// <summary>
        /// The text says amounts are in thousands, but this getter does no scaling; it only returns
        /// the caption.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_BUDGETAMOUNTSINTHOUSANDS
        {
            get { return Translations == null ? "Budget (Amounts in thousands)" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_BUDGETAMOUNTSINTHOUSANDS"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_DEC
        {
            get { return Translations == null ? "DEC" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_DEC"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_FEB
        {
            get { return Translations == null ? "FEB" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_FEB"]; }
        }

        /// <summary>
        /// January, declared after DEC and FEB because of the alphabetical order of keys.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_JAN
        {
            get { return Translations == null ? "JAN" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_JAN"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_JUL
        {
            get { return Translations == null ? "JUL" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_JUL"]; }
        }

        /// <summary>
        /// JUN sits after JUL for the same alphabetical reason.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_JUN
        {
            get { return Translations == null ? "JUN" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_JUN"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_MAR
        {
            get { return Translations == null ? "MAR" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_MAR"]; }
        }

        /// <summary>
        /// In English the fallback for May is "MAY", so all twelve fallbacks are upper-case
        /// three-letter forms.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_MAY
        {
            get { return Translations == null ? "MAY" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_MAY"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_NOV
        {
            get { return Translations == null ? "NOV" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_NOV"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_OCT
        {
            get { return Translations == null ? "OCT" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_OCT"]; }
        }

        /// <summary>
        /// Last of the twelve month abbreviations.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_SEP
        {
            get { return Translations == null ? "SEP" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTBUDGET_TEXTBLOCK_SEP"]; }
        }

        /// <summary>
        /// Header for the account popup; it belongs to a different view key prefix (ACCOUNTPOPUP)
        /// than the strings around it.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTPOPUP_TEXTBLOCK_ACCOUNTLIST
        {
            get { return Translations == null ? "Account list" : Translations["IDS_VIEWS_FINANCE_BUDGETING_ACCOUNTPOPUP_TEXTBLOCK_ACCOUNTLIST"]; }
        }

        /// <summary>
        /// Start of the strings for the budgeting view itself, keyed under BUDGETING_BUDGETING.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_APPROVESELECTEDBUDGET
        {
            get { return Translations == null ? "Approve selected budget" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_APPROVESELECTEDBUDGET"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_CREATENEWFINANCEBUDGET
        {
            get { return Translations == null ? "Create new finance budget" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_CREATENEWFINANCEBUDGET"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_DELETEFINANCEBUDGET
        {
            get { return Translations == null ? "Delete finance budget" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_DELETEFINANCEBUDGET"]; }
        }

        /// <summary>
        /// Button caption only; copying a budget is handled wherever this label is bound.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_DUPLICATESELECTEDBUDGET
        {
            get { return Translations == null ? "Duplicate selected budget" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_DUPLICATESELECTEDBUDGET"]; }
        }

        /// <summary>
        /// The previous/next item captions are separate keys and can be translated independently.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_NEXTITEM
        {
            get { return Translations == null ? "Next item" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_NEXTITEM"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_PREVIOUSITEM
        {
            get { return Translations == null ? "Previous item" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_BUTTON_PREVIOUSITEM"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_DATAGRIDTEMPLATECOLUMN_YEAR
        {
            get { return Translations == null ? "Year" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_DATAGRIDTEMPLATECOLUMN_YEAR"]; }
        }

        /// <summary>
        /// Same English text as the account-budget "Approved by" header, fetched under a different
        /// key.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_DATAGRIDTEXTCOLUMN_APPROVEDBY
        {
            get { return Translations == null ? "Approved by" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_DATAGRIDTEXTCOLUMN_APPROVEDBY"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_DATAGRIDTEXTCOLUMN_COMPANY
        {
            get { return Translations == null ? "Company" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_DATAGRIDTEXTCOLUMN_COMPANY"]; }
        }

        /// <summary>
        /// The English fallback reads "Create by", and that exact literal is what is returned when
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_DATAGRIDTEXTCOLUMN_CREATEBY
        {
            get { return Translations == null ? "Create by" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_DATAGRIDTEXTCOLUMN_CREATEBY"]; }
        }

        /// <summary>
        /// First of four tab captions for the budgeting view; each is a separate lookup.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_ACCOUNTBUDGET
        {
            get { return Translations == null ? "Account budget" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_ACCOUNTBUDGET"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_BUDGETLIST
        {
            get { return Translations == null ? "Budget list" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_BUDGETLIST"]; }
        }

        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_DIMENSIONBUDGET
        {
            get { return Translations == null ? "Dimension budget" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_DIMENSIONBUDGET"]; }
        }

        /// <summary>
        /// Last property in this part of the class; it follows the same null check and key lookup
        /// as every getter above.
        /// </summary>
        public static string IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_REALISED
        {
            get { return Translations == null ? "Realised" : Translations["IDS_VIEWS_FINANCE_BUDGETING_BUDGETING_TABITEM_REALISED"]; }
        }
    }
}
