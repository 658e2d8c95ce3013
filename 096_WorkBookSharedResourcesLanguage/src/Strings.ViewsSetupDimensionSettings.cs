/*
 * Supplies label text for the data import, data logging, dimension and employee settings screens
 * through static read-only string properties on the shared Strings class. Every getter follows one
 * pattern. If the static Translations member is null, it returns a hard-coded English string.
 * Otherwise it indexes Translations with a key literal spelled like the property name. Nothing is
 * cached, so each read tests Translations again and the result depends on its state at that
 * moment.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// There is no setter, so callers can only read this value. The English text exists only as
        /// the literal inside the getter, and the key literal repeats the property name character
        /// for character.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_COPYDATATOIMPORTTABLE
        {
            // Trace: with Translations null this returns "Copy data to import table". Once
            // Translations is non-null, the literal is skipped and the result is whatever
            // Translations yields for the key, so the English text only shows in the null case.
            get { return Translations == null ? "Copy data to import table" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_COPYDATATOIMPORTTABLE"]; }
        }

        /// <summary>
        /// The property name and the key literal are separate pieces of text. Renaming the property
        /// alone leaves the lookup unchanged, while editing the literal alone changes which entry
        /// Translations is asked for.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_IMPORTDATATOTHEMAINTABLES
        {
            // The null test runs on every get, not once. A caller that reads this before
            // Translations is assigned gets "Import data to the main tables", and the same caller
            // reading later gets the looked-up value.
            get { return Translations == null ? "Import data to the main tables" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_IMPORTDATATOTHEMAINTABLES"]; }
        }

        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_LOADRELOADDATAFROMFILE
        {
            // The slash in "Load/Reload" belongs only to the English text. The key drops it and
            // uses plain capitals, so a key cannot be rebuilt from the displayed wording and must
            // be copied from the property name.
            get { return Translations == null ? "Load/Reload data from file" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_BUTTON_LOADRELOADDATAFROMFILE"]; }
        }

        /// <summary>
        /// Each key is built from segments running from area to view to control kind to label:
        /// DATAIMPORT, IMPORT, DATAGRIDTEMPLATECOLUMN and SAMPLEDATA here. The properties in this
        /// file are sorted alphabetically by full key, which shows where a new entry fits.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_DATAGRIDTEMPLATECOLUMN_SAMPLEDATA
        {
            get { return Translations == null ? "Sample data" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_DATAGRIDTEMPLATECOLUMN_SAMPLEDATA"]; }
        }

        /// <summary>
        /// Source column and target import column are distinct keys under the same column-kind
        /// segment. A translation table has to supply each one, since neither getter falls back to
        /// the other.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_DATAGRIDTEMPLATECOLUMN_SOURCECOLUMN
        {
            get { return Translations == null ? "Source column" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_DATAGRIDTEMPLATECOLUMN_SOURCECOLUMN"]; }
        }

        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_DATAGRIDTEMPLATECOLUMN_TARGETIMPORTCOLUMN
        {
            get { return Translations == null ? "Target import column" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_DATAGRIDTEMPLATECOLUMN_TARGETIMPORTCOLUMN"]; }
        }

        /// <summary>
        /// The TABITEM segment sorts after BUTTON and DATAGRIDTEMPLATECOLUMN, so both tab labels,
        /// Data and Setup, sit between the column labels and the TEXTBLOCK labels.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TABITEM_DATA
        {
            get { return Translations == null ? "Data" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TABITEM_DATA"]; }
        }

        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TABITEM_SETUP
        {
            get { return Translations == null ? "Setup" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TABITEM_SETUP"]; }
        }

        /// <summary>
        /// Several TEXTBLOCK fallbacks end in a colon, such as "File type:", but "Import" below
        /// does not. No code here adds or strips punctuation, so a translated value is returned
        /// exactly as Translations gives it.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_FILETYPE
        {
            get { return Translations == null ? "File type:" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_FILETYPE"]; }
        }

        /// <summary>
        /// This key is a prefix of the IMPORTSETUP and IMPORTSETUPLIST keys that follow. Each
        /// getter still passes its own complete literal, so the three are separate lookups.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_IMPORT
        {
            get { return Translations == null ? "Import" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_IMPORT"]; }
        }

        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_IMPORTSETUP
        {
            get { return Translations == null ? "Import setup:" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_IMPORTSETUP"]; }
        }

        /// <summary>
        /// With Translations null the result is "Import setup list:". The word "list" is the only
        /// difference in the English text from the IMPORTSETUP label above.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_IMPORTSETUPLIST
        {
            get { return Translations == null ? "Import setup list:" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_IMPORTSETUPLIST"]; }
        }

        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_SOURCEFILE
        {
            get { return Translations == null ? "Source file:" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_SOURCEFILE"]; }
        }

        /// <summary>
        /// This is the last DATAIMPORT entry. The next key starts with DATALOGGING, and DATAI sorts
        /// before DATAL.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_SOURCETABLE
        {
            get { return Translations == null ? "Source table:" : Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORT_TEXTBLOCK_SOURCETABLE"]; }
        }

        /// <summary>
        /// DATALOGGING appears twice in this key, once as the area and once as the view. The getter
        /// passes the full key with both segments, so shortening either segment changes which entry
        /// is read.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_DATALOGGING
        {
            get { return Translations == null ? "Data logging" : Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_DATALOGGING"]; }
        }

        public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_DATALOGGINGISENABLED
        {
            // Together with the ISNOTENABLED key below, this forms a pair of status messages. Only
            // the key tells them apart in Translations; the English texts differ just by the
            // capitalised "NOT".
            get { return Translations == null ? "Data logging is enabled!" : Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_DATALOGGINGISENABLED"]; }
        }

        public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_DATALOGGINGISNOTENABLED
        {
            // The capitals in "NOT" are part of the fallback literal and are returned unchanged. A
            // translated value may differ in emphasis, since this getter returns whatever
            // Translations holds.
            get { return Translations == null ? "Data logging is NOT enabled!" : Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_DATALOGGINGISNOTENABLED"]; }
        }

        /// <summary>
        /// DISABLEDDATALOGGING sorts before ENABLEDDATALOGGING because D precedes E, which is why
        /// the disabled label comes first.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_DISABLEDDATALOGGING
        {
            get { return Translations == null ? "Disabled data logging" : Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_DISABLEDDATALOGGING"]; }
        }

        public static string IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_ENABLEDDATALOGGING
        {
            get { return Translations == null ? "Enabled data logging" : Translations["IDS_VIEWS_SETUP_DATALOGGING_DATALOGGING_TEXTBLOCK_ENABLEDDATALOGGING"]; }
        }

        /// <summary>
        /// The CREATEDIMENSIONSETUP view has four labels in this file: one checkbox, two text
        /// blocks and one window title. It sorts ahead of DIMENSIONSETUP because C precedes D.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CREATEDIMENSIONSETUP_CHECKBOX_USERDEFINEDDIMENSION
        {
            get { return Translations == null ? "User defined dimension" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CREATEDIMENSIONSETUP_CHECKBOX_USERDEFINEDDIMENSION"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CREATEDIMENSIONSETUP_TEXTBLOCK_DIMENSIONS
        {
            get { return Translations == null ? "Dimensions" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CREATEDIMENSIONSETUP_TEXTBLOCK_DIMENSIONS"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CREATEDIMENSIONSETUP_TEXTBLOCK_SOURCETYPE
        {
            get { return Translations == null ? "Source type" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CREATEDIMENSIONSETUP_TEXTBLOCK_SOURCETYPE"]; }
        }

        /// <summary>
        /// The control-kind segment here is WBCHILDWINDOW rather than TEXTBLOCK or BUTTON. The
        /// getter treats it as plain key text like any other segment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CREATEDIMENSIONSETUP_WBCHILDWINDOW_CREATEDIMENSION
        {
            get { return Translations == null ? "Create dimension" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CREATEDIMENSIONSETUP_WBCHILDWINDOW_CREATEDIMENSION"]; }
        }

        /// <summary>
        /// The DIMENSIONSETUP view holds 26 labels in this file: 6 buttons, 12 checkbox columns, 3
        /// template columns, 4 text columns and one text block, grouped by control kind in that
        /// alphabetical order.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_ADDDETAIL
        {
            get { return Translations == null ? "Add detail" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_ADDDETAIL"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_ADDDIMENSION
        {
            get { return Translations == null ? "Add dimension" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_ADDDIMENSION"]; }
        }

        /// <summary>
        /// DESELECTALL and SELECTALL are separate keys, and the alphabetical order places them
        /// apart, with DISABLEDIMENSION between them.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_DESELECTALL
        {
            get { return Translations == null ? "Deselect all" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_DESELECTALL"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_DISABLEDIMENSION
        {
            get { return Translations == null ? "Disable dimension" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_DISABLEDIMENSION"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_SELECTALL
        {
            get { return Translations == null ? "Select all" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_SELECTALL"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_TOGGLEDETAILS
        {
            get { return Translations == null ? "Toggle details" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_BUTTON_TOGGLEDETAILS"]; }
        }

        /// <summary>
        /// The CUSTOMDATAGRIDCHECKBOXCOLUMN segment marks these as checkbox column headers. The
        /// getter does nothing with the segment beyond passing it within the key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEASCOMPANYDEFAULT
        {
            get { return Translations == null ? "Enable as company default" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEASCOMPANYDEFAULT"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEASCUSTOMERDEFAULT
        {
            get { return Translations == null ? "Enable as customer default" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEASCUSTOMERDEFAULT"]; }
        }

        /// <summary>
        /// Both the key and the property name end in the shortened DEFAU. The lookup uses the
        /// literal, so a translation entry must carry this exact spelling, and expanding only the
        /// literal would make it ask Translations for a different key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEASSUBSCRIPTIONDEFAU
        {
            get { return Translations == null ? "Enable as subscription default" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEASSUBSCRIPTIONDEFAU"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEDINGENERALLEDGER
        {
            get { return Translations == null ? "Enabled in General ledger" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEDINGENERALLEDGER"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEDONJOB
        {
            get { return Translations == null ? "Enabled on job" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEDONJOB"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEDONPIPELINE
        {
            get { return Translations == null ? "Enabled on pipeline" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEDONPIPELINE"]; }
        }

        /// <summary>
        /// ENABLEONEMPLOYEEREPORTING lacks the D of the ENABLEDON keys above, so it sorts after
        /// them. ENABLEO comes after ENABLED.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEONEMPLOYEEREPORTING
        {
            get { return Translations == null ? "Enable on employee reporting" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEONEMPLOYEEREPORTING"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ISACTIVE
        {
            get { return Translations == null ? "Is active" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ISACTIVE"]; }
        }

        /// <summary>
        /// The key says MANDATORY while the English text says "Required on job". The two are
        /// independent literals, so rewording the fallback leaves the key, and any translation
        /// found under it, unchanged.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_MANDATORYONJOB
        {
            get { return Translations == null ? "Required on job" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_MANDATORYONJOB"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_MANDATORYONPIPELINE
        {
            get { return Translations == null ? "Required on pipeline" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_MANDATORYONPIPELINE"]; }
        }

        /// <summary>
        /// This key is also shortened, ending in ACCOUN, and its English text reads "Voucher entry
        /// finance account" rather than echoing VOUCHERREGISTRATION. Translation entries must
        /// follow the key as written here.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_VOUCHERREGISTRATIONACCOUN
        {
            get { return Translations == null ? "Voucher entry finance account" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_VOUCHERREGISTRATIONACCOUN"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_VOUCHERREGISTRATIONJOB
        {
            get { return Translations == null ? "Voucher entry job" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_VOUCHERREGISTRATIONJOB"]; }
        }

        /// <summary>
        /// The three DATAGRIDTEMPLATECOLUMN labels sort before the DATAGRIDTEXTCOLUMN ones because
        /// M precedes X after DATAGRIDTE.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEMPLATECOLUMN_COLUMNORDER
        {
            get { return Translations == null ? "Column order" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEMPLATECOLUMN_COLUMNORDER"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEMPLATECOLUMN_DETAILEDDATARECORDSOURCE
        {
            get { return Translations == null ? "Detailed data record source" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEMPLATECOLUMN_DETAILEDDATARECORDSOURCE"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEMPLATECOLUMN_DETAILEDDATATYPE
        {
            get { return Translations == null ? "Detailed data type" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEMPLATECOLUMN_DETAILEDDATATYPE"]; }
        }

        /// <summary>
        /// DATAGRIDTEXTCOLUMN and DATAGRIDTEMPLATECOLUMN are different key segments. Two labels
        /// with the same final word under different column kinds would still be separate entries in
        /// Translations.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_COMPANYNAME
        {
            get { return Translations == null ? "Company name" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_COMPANYNAME"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_DETAILNAME
        {
            get { return Translations == null ? "Detail name" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_DETAILNAME"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_DETAILNUMBER
        {
            get { return Translations == null ? "Detail number" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_DETAILNUMBER"]; }
        }

        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_REFERENCE
        {
            get { return Translations == null ? "Reference" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_REFERENCE"]; }
        }

        /// <summary>
        /// This is the only TEXTBLOCK label in the DIMENSIONSETUP view, and it closes the dimension
        /// settings area. The EMPLOYEESETTINGS keys follow.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_TEXTBLOCK_DIMENSIONSETUP
        {
            get { return Translations == null ? "Dimension setup" : Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_TEXTBLOCK_DIMENSIONSETUP"]; }
        }

        /// <summary>
        /// The ABSENCEHOLIDAYSETTINGS view contributes seven template column labels, three text
        /// column labels and two text blocks, ahead of BASICSETTINGS by alphabetical order.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_BALANCE
        {
            get { return Translations == null ? "Balance" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_BALANCE"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_CONDUCTED
        {
            get { return Translations == null ? "Conducted" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_CONDUCTED"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_EARNED
        {
            get { return Translations == null ? "Earned" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_EARNED"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_EXTRAFIXED
        {
            get { return Translations == null ? "Extra fixed" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_EXTRAFIXED"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_HOLIDAYLEAVE
        {
            // The slash in "Holiday/leave" is literal text in the fallback only. The key ends in
            // HOLIDAYLEAVE with no separator.
            get { return Translations == null ? "Holiday/leave" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_HOLIDAYLEAVE"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_TRANSFERRED
        {
            get { return Translations == null ? "Transferred" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_TRANSFERRED"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_WITHDRAWNIN
        {
            get { return Translations == null ? "Withdrawn in" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEMPLATECOLUMN_WITHDRAWNIN"]; }
        }

        /// <summary>
        /// END sorts before HOLIDAYYEAR and START, so the end column label comes first in the file
        /// even though the start and end labels form a pair.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEXTCOLUMN_END
        {
            get { return Translations == null ? "End" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEXTCOLUMN_END"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEXTCOLUMN_HOLIDAYYEAR
        {
            get { return Translations == null ? "Holiday year" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEXTCOLUMN_HOLIDAYYEAR"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEXTCOLUMN_START
        {
            get { return Translations == null ? "Start" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_DATAGRIDTEXTCOLUMN_START"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_TEXTBLOCK_OVERVIEWOFABSENCEENTRIES
        {
            // The fallback ends with a colon, as several TEXTBLOCK labels here do. A translation
            // supplies its own punctuation, since the value from Translations is returned as is.
            get { return Translations == null ? "Overview of absence entries:" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_TEXTBLOCK_OVERVIEWOFABSENCEENTRIES"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_TEXTBLOCK_YEARHOLIDAYSPECIFICATIONS
        {
            get { return Translations == null ? "Year, holiday specifications" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_ABSENCEHOLIDAYSETTINGS_TEXTBLOCK_YEARHOLIDAYSPECIFICATIONS"]; }
        }

        /// <summary>
        /// The English text "Options ..." keeps a space before the ellipsis, and the getter returns
        /// it unchanged.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_BUTTON_OPTIONS
        {
            get { return Translations == null ? "Options ..." : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_BUTTON_OPTIONS"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_ALLOWACCESSTOFINANCE
        {
            get { return Translations == null ? "Allow access to finance" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_ALLOWACCESSTOFINANCE"]; }
        }

        /// <summary>
        /// The key and property name end in the shortened NOTIFICAT. The fallback "Receive time
        /// sheet notification email ?" is returned exactly, with the space before the question
        /// mark.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_RECEIVETIMESHEETNOTIFICAT
        {
            get { return Translations == null ? "Receive time sheet notification email ?" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_RECEIVETIMESHEETNOTIFICAT"]; }
        }

        /// <summary>
        /// CHECKBOX entries sort as ALLOWACCESSTOFINANCE, RECEIVETIMESHEETNOTIFICAT, then
        /// USERMUSTENTERTIMESHEET, matching the alphabetical rule used throughout.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_USERMUSTENTERTIMESHEET
        {
            get { return Translations == null ? "User must enter time sheet" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_CHECKBOX_USERMUSTENTERTIMESHEET"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_ACTIVEFROM
        {
            get { return Translations == null ? "Active from" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_ACTIVEFROM"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_BILLABLETARGET
        {
            // The percent sign in "Billable target%" is ordinary text. The getter returns the
            // string without formatting it, so it carries no meaning as a placeholder here.
            get { return Translations == null ? "Billable target%" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_BILLABLETARGET"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_COSTHOUR
        {
            get { return Translations == null ? "Cost/hour" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_COSTHOUR"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_ESTSALEHOUR
        {
            get { return Translations == null ? "Est. sale/hour" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_DATAGRIDTEMPLATECOLUMN_ESTSALEHOUR"]; }
        }

        /// <summary>
        /// ACCESSPROFILE and ACCESSROLE are the final two keys, both TEXTBLOCK labels ending in a
        /// colon in English. Like every getter above, each returns its literal only while
        /// Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_ACCESSPROFILE
        {
            get { return Translations == null ? "Access profile:" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_ACCESSPROFILE"]; }
        }

        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_ACCESSROLE
        {
            get { return Translations == null ? "Access role:" : Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_ACCESSROLE"]; }
        }
    }
}
