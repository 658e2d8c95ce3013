namespace WorkBook.SharedResources.Language
{
    using System;
    using System.Resources;
    using System.Windows;
    using System.Windows.Markup;


    public partial class Strings
    {
        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEMPLATECOLUMN_STREETNAME
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEMPLATECOLUMN_STREETNAME
        {
            get 
            { 
                // Translations is re-read on every get rather than cached, so a table loaded after
                // startup takes effect the next time the property is read. Until a table is
                // loaded, the English text below is shown.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Street name";
                }

                // The key must match the property name character for character. Renaming one
                // without the other separates the text from its translation entry.
                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEMPLATECOLUMN_STREETNAME"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEXTCOLUMN_CODE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEXTCOLUMN_CODE
        {
            get 
            { 
                // The null check is the only fallback path. Once a table is loaded, the English
                // text is no longer returned, even for keys the table may lack.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Code";
                }

                // What this returns for a key absent from the table depends on the indexer of the
                // Translations type, not on this property.
                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEXTCOLUMN_CODE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEXTCOLUMN_ISOCODE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEXTCOLUMN_ISOCODE
        {
            get 
            { 
                // The default keeps its exact casing, "ISO code", because it is shown unchanged
                // whenever no table is loaded.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "ISO code";
                }

                // Each property reads Translations twice, once in the check and once here. Both
                // reads see the same table only if it is not replaced in between.
                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_DATAGRIDTEXTCOLUMN_ISOCODE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_TEXTBLOCK_COUNTRYCODESANDPOSTCODES
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_TEXTBLOCK_COUNTRYCODESANDPOSTCODES
        {
            get 
            { 
                // This heading text is also the fallback for the country code screen when no table
                // is present.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Country codes and postcodes";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_TEXTBLOCK_COUNTRYCODESANDPOSTCODES"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_TEXTBLOCK_SELECTCOUNTRYTOSEELISTOFP
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_TEXTBLOCK_SELECTCOUNTRYTOSEELISTOFP
        {
            get 
            { 
                // The key is truncated at SELECTCOUNTRYTOSEELISTOFP while the default holds the
                // full sentence. The key is matched as written, not derived from the text.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Select country to see list of postcodes";
                }

                // Keep this key exactly as written, including the cut-off ending, because it is
                // looked up literally.
                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_COUNTRYCODE_TEXTBLOCK_SELECTCOUNTRYTOSEELISTOFP"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_BUTTON_CREATENEWABSENCECODE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_BUTTON_CREATENEWABSENCECODE
        {
            get 
            { 
                // This button label follows the same rule as the others: English only until a
                // translation table exists.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Create new absence code";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_BUTTON_CREATENEWABSENCECODE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED
        {
            get 
            { 
                // A column header text for a checkbox column. Only the header label comes from
                // here, not the checkbox value.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Blocked";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_DAYTYPE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_DAYTYPE
        {
            get 
            { 
                // "Day Type" here and "Day type" in the new absence code form are separate keys
                // with separately cased defaults. Changing one does not change the other.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Day Type";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_DAYTYPE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_EXTERNALCODE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_EXTERNALCODE
        {
            get 
            { 
                // Same fallback pattern. The English default is hard-coded per property rather
                // than read from a shared table.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "External code";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_EXTERNALCODE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_HOLIDAYTYPE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_HOLIDAYTYPE
        {
            get 
            { 
                // A translation table loaded later replaces this default for every reader of this
                // property.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Holiday type";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_HOLIDAYTYPE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_VALIDFROM
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_VALIDFROM
        {
            get 
            { 
                // The colon is part of the default text, so the screen adds no separator of its
                // own in the English fallback.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Valid from:";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_VALIDFROM"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_VALIDUNTIL
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_VALIDUNTIL
        {
            get 
            { 
                // As with "Valid from:", the trailing colon belongs to the returned text.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Valid until:";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_ABSENCECODES_DATAGRIDTEMPLATECOLUMN_VALIDUNTIL"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_COMPANYANDBANKHOLIDAY_BUTTON_RECALCULATECAPACITYCALEND
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_COMPANYANDBANKHOLIDAY_BUTTON_RECALCULATECAPACITYCALEND
        {
            get 
            { 
                // The key ends in CALEND, cut short. The default text is the full label and is
                // returned exactly as written.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Recalculate capacity calender from date";
                }

                // The lookup uses the truncated key exactly. The display text plays no part in
                // finding the entry.
                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_COMPANYANDBANKHOLIDAY_BUTTON_RECALCULATECAPACITYCALEND"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_ABSENCECODES
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_ABSENCECODES
        {
            get 
            { 
                // A tab header label. Returned unchanged while no translation table is present.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Absence codes";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_ABSENCECODES"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_COMPANYANDBANKHOLIDAYS
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_COMPANYANDBANKHOLIDAYS
        {
            get 
            { 
                // Default in the default language for the bank holiday tab header.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Company and bank holidays";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_COMPANYANDBANKHOLIDAYS"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_HOLIDAYYEAR
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_HOLIDAYYEAR
        {
            get 
            { 
                // Tab header text. Another property in the same group supplies the related grid
                // columns.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Holiday year";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TABITEM_HOLIDAYYEAR"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TEXTBLOCK_HOLIDAYANDABSENCESETUP
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TEXTBLOCK_HOLIDAYANDABSENCESETUP
        {
            get 
            { 
                // Screen heading for the holiday and absence setup, with the same null fallback.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Holiday and absence setup";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYABSENCEVIEW_TEXTBLOCK_HOLIDAYANDABSENCESETUP"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_CUSTOMDATAGRIDCHECKBOXCOLUMN_HIDEPERIOD
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_CUSTOMDATAGRIDCHECKBOXCOLUMN_HIDEPERIOD
        {
            get 
            { 
                // A checkbox column header. The English default is used only while Translations is
                // null.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Hide period";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_CUSTOMDATAGRIDCHECKBOXCOLUMN_HIDEPERIOD"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_CUSTOMDATAGRIDCHECKBOXCOLUMN_LOCKPERIOD
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_CUSTOMDATAGRIDCHECKBOXCOLUMN_LOCKPERIOD
        {
            get 
            { 
                // Same pattern as "Hide period". Each checkbox column has its own key and default.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Lock period";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_CUSTOMDATAGRIDCHECKBOXCOLUMN_LOCKPERIOD"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_DATAGRIDTEMPLATECOLUMN_FROM
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_DATAGRIDTEMPLATECOLUMN_FROM
        {
            get 
            { 
                // "From" and "To" are separate keys, so each can be translated on its own even
                // though the defaults are short.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "From";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_DATAGRIDTEMPLATECOLUMN_FROM"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_DATAGRIDTEMPLATECOLUMN_NOOFHOLIDAYDAYS
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_DATAGRIDTEMPLATECOLUMN_NOOFHOLIDAYDAYS
        {
            get 
            { 
                // The abbreviation "No." is part of the default text and is returned as is.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "No. of holiday days";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_DATAGRIDTEMPLATECOLUMN_NOOFHOLIDAYDAYS"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_DATAGRIDTEMPLATECOLUMN_TO
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_DATAGRIDTEMPLATECOLUMN_TO
        {
            get 
            { 
                // Paired with the "From" column. This property's own key is looked up separately.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "To";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_HOLIDAYYEAR_DATAGRIDTEMPLATECOLUMN_TO"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWABSENCECODEFORM_TEXTBLOCK_DAYTYPE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWABSENCECODEFORM_TEXTBLOCK_DAYTYPE
        {
            get 
            { 
                // Lower-case "Day type". It is distinct from the absence codes grid header, which
                // has its own key.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Day type";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWABSENCECODEFORM_TEXTBLOCK_DAYTYPE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWABSENCECODEFORM_WBCHILDWINDOW_NEWABSENCECODE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWABSENCECODEFORM_WBCHILDWINDOW_NEWABSENCECODE
        {
            get 
            { 
                // A child window title. Returned through the same null-guarded lookup.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "New absence code";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWABSENCECODEFORM_WBCHILDWINDOW_NEWABSENCECODE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWHOLIDAYABSENCEFORM_TEXTBLOCK_CREATEGENERALDAYOFABSENCE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWHOLIDAYABSENCEFORM_TEXTBLOCK_CREATEGENERALDAYOFABSENCE
        {
            get 
            { 
                // Default text for the general day of absence form.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Create general day of absence";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWHOLIDAYABSENCEFORM_TEXTBLOCK_CREATEGENERALDAYOFABSENCE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWHOLIDAYABSENCEFORM_TEXTBLOCK_TYPE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWHOLIDAYABSENCEFORM_TEXTBLOCK_TYPE
        {
            get 
            { 
                // The colon is included in the default, as with the other form labels ending in
                // ":".
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Type:";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWHOLIDAYABSENCEFORM_TEXTBLOCK_TYPE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWHOLIDAYABSENCEFORM_WBCHILDWINDOW_HOLIDAYABSENCEENTRY
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWHOLIDAYABSENCEFORM_WBCHILDWINDOW_HOLIDAYABSENCEENTRY
        {
            get 
            { 
                // The ampersand is literal text in a C# string. The default is returned as
                // written, with no escaping.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Holiday & absence entry";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_NEWHOLIDAYABSENCEFORM_WBCHILDWINDOW_HOLIDAYABSENCEENTRY"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_RECALCULATECAPACITYFORM_TEXTBLOCK_STARTDATE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_RECALCULATECAPACITYFORM_TEXTBLOCK_STARTDATE
        {
            get 
            { 
                // A form label with the colon included in the returned text.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Start date:";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_RECALCULATECAPACITYFORM_TEXTBLOCK_STARTDATE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_RECALCULATECAPACITYFORM_WBCHILDWINDOW_RECALCULATECAPACITYCALEND
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_RECALCULATECAPACITYFORM_WBCHILDWINDOW_RECALCULATECAPACITYCALEND
        {
            get 
            { 
                // The default spells "calendar" here. The related button default is a separate
                // string, so each is returned exactly as written.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Recalculate capacity calendar";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_HOLIDAYABSENCE_RECALCULATECAPACITYFORM_WBCHILDWINDOW_RECALCULATECAPACITYCALEND"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_MILEAGE_DATAGRIDTEMPLATECOLUMN_COMPANY
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_MILEAGE_DATAGRIDTEMPLATECOLUMN_COMPANY
        {
            get 
            { 
                // Mileage grid column header, null-guarded like the rest.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Company";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_MILEAGE_DATAGRIDTEMPLATECOLUMN_COMPANY"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_MILEAGE_DATAGRIDTEMPLATECOLUMN_UNITOFDISTANCE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_MILEAGE_DATAGRIDTEMPLATECOLUMN_UNITOFDISTANCE
        {
            get 
            { 
                // A column header for the unit of distance. Only the label comes from here, not
                // the unit value.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Unit of distance";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_MILEAGE_DATAGRIDTEMPLATECOLUMN_UNITOFDISTANCE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_MILEAGE_TEXTBLOCK_MILEAGESETUP
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_MILEAGE_TEXTBLOCK_MILEAGESETUP
        {
            get 
            { 
                // Mileage screen heading.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Mileage setup";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_MILEAGE_TEXTBLOCK_MILEAGESETUP"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_BUTTON_CREATENEWREMINDER
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_BUTTON_CREATENEWREMINDER
        {
            get 
            { 
                // Button label for the reminder setup screen.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Create new reminder";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_BUTTON_CREATENEWREMINDER"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_ISACTIVE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_ISACTIVE
        {
            get 
            { 
                // The default "IsActive" is one word, exactly as returned.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "IsActive";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_ISACTIVE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_REMINDER
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_REMINDER
        {
            get 
            { 
                // Column header. Its key differs from the reminder type window's keys even where
                // the text looks related.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Reminder";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_REMINDER"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_UPDATEBY
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_UPDATEBY
        {
            get 
            { 
                // Column header. The default is used only before a table is loaded.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Update by";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_UPDATEBY"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_UPDATEDATE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_UPDATEDATE
        {
            get 
            { 
                // Column header default for the update date.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Update date";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_UPDATEDATE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_VALUE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_VALUE
        {
            get 
            { 
                // Same default "Value" as the reminder type window, but under a different key. The
                // two translations can differ.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Value";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_DATAGRIDTEMPLATECOLUMN_VALUE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_TEXTBLOCK_DATABASEREMINDERSETUP
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_TEXTBLOCK_DATABASEREMINDERSETUP
        {
            get 
            { 
                // Screen heading for the reminder setup.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Database reminder setup";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDER_TEXTBLOCK_DATABASEREMINDERSETUP"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDERTYPECHILDWINDOW_TEXTBLOCK_REMINDERTYPE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDERTYPECHILDWINDOW_TEXTBLOCK_REMINDERTYPE
        {
            get 
            { 
                // Label in the reminder type child window.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Reminder type";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDERTYPECHILDWINDOW_TEXTBLOCK_REMINDERTYPE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDERTYPECHILDWINDOW_TEXTBLOCK_VALUE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDERTYPECHILDWINDOW_TEXTBLOCK_VALUE
        {
            get 
            { 
                // This "Value" has its own key, separate from the reminder grid's Value column.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Value";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_REMINDERTYPECHILDWINDOW_TEXTBLOCK_VALUE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_STANDARDTEXTLANGUAGE_DATAGRIDTEXTCOLUMN_LANGUAGEID
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_STANDARDTEXTLANGUAGE_DATAGRIDTEXTCOLUMN_LANGUAGEID
        {
            get 
            { 
                // Column header for the language ID.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Language ID";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_STANDARDTEXTLANGUAGE_DATAGRIDTEXTCOLUMN_LANGUAGEID"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_STANDARDTEXTLANGUAGE_RUN_NOTETHATCHANGESMAYREQUIRE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_STANDARDTEXTLANGUAGE_RUN_NOTETHATCHANGESMAYREQUIRE
        {
            get 
            { 
                // The default is a full sentence, punctuation included. Translations replace the
                // whole sentence, not parts of it.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Note that changes may require you to log out and back in before they take effect.";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_STANDARDTEXTLANGUAGE_RUN_NOTETHATCHANGESMAYREQUIRE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_STANDARDTEXTLANGUAGE_RUN_THESELECTEDLANGUAGESWILLB
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_STANDARDTEXTLANGUAGE_RUN_THESELECTEDLANGUAGESWILLB
        {
            get 
            { 
                // The key is cut off at WILLB. The long default sentence is still returned whole
                // when no table is loaded.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "The selected languages will be available when translating texts such as activities, payment terms, price quotes or standard texts.";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_STANDARDTEXTLANGUAGE_RUN_THESELECTEDLANGUAGESWILLB"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_ADDNEWTEAM
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_ADDNEWTEAM
        {
            get 
            { 
                // Team setup button label.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Add new team";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_ADDNEWTEAM"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_ADDRESOURCETOTEAMLIST
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_ADDRESOURCETOTEAMLIST
        {
            get 
            { 
                // Button label. Returned exactly as written while no table is present.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Add resource to team list";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_ADDRESOURCETOTEAMLIST"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_DELETETEAM
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_DELETETEAM
        {
            get 
            { 
                // Delete team button text.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Delete team";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_DELETETEAM"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_REMOVERESOURCEFROMTEAMLIS
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_REMOVERESOURCEFROMTEAMLIS
        {
            get 
            { 
                // The key ends at TEAMLIS. The default text holds the complete words.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Remove resource from team list";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_REMOVERESOURCEFROMTEAMLIS"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_RENAMETEAM
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_RENAMETEAM
        {
            get 
            { 
                // Rename team button label.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Rename team";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_RENAMETEAM"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_UPDATEALLACTIVEJOBSWITHTH
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_UPDATEALLACTIVEJOBSWITHTH
        {
            get 
            { 
                // The key ends at WITHTH, cut short. The lookup still uses this exact string.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Update all active jobs with the complete team setup";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_UPDATEALLACTIVEJOBSWITHTH"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_UPDATEALLONGOINGJOBSFORTH
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_UPDATEALLONGOINGJOBSFORTH
        {
            get 
            { 
                // The key ends at FORTH, cut short. Do not complete it, or the entry will no
                // longer match.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Update all ongoing jobs for the selected team";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_BUTTON_UPDATEALLONGOINGJOBSFORTH"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_ADDREMOVERESOURCESTOFROMJ
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_ADDREMOVERESOURCESTOFROMJ
        {
            get 
            { 
                // The slashes and "(s)" are literal parts of the default label.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Add/remove resource(s) to/from jobs for the selected team";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_ADDREMOVERESOURCESTOFROMJ"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_RESOURCEPOOL
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_RESOURCEPOOL
        {
            get 
            { 
                // Label with its colon included.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Resource pool:";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_RESOURCEPOOL"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_RESOURCESINTEAM
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_RESOURCESINTEAM
        {
            get 
            { 
                // The default ends with a colon and a space, which are kept in the returned text.
                // Any value shown next to it therefore needs no added spacing in the fallback.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Resources in team: ";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_RESOURCESINTEAM"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_SELECTEDTEAM
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_SELECTEDTEAM
        {
            get 
            { 
                // As with "Resources in team: ", the trailing space is part of the default string.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Selected team: ";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_SELECTEDTEAM"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_TEAMOVERVIEWSELECTTEAM
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_TEAMOVERVIEWSELECTTEAM
        {
            get 
            { 
                // Label text including the comma and the colon.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Team overview, select team:";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_TEAMOVERVIEWSELECTTEAM"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_TEAMSETUP
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_TEAMSETUP
        {
            get 
            { 
                // Team setup screen heading.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Team setup";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_TEAMSETUP"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_THISTEAMCANNOTBEEDITED
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_THISTEAMCANNOTBEEDITED
        {
            get 
            { 
                // The default is upper case and is returned that way. No casing is applied in
                // code.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "THIS TEAM CANNOT BE EDITED";
                }

                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_TEXTBLOCK_THISTEAMCANNOTBEEDITED"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_CLIENTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_SHOW
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_CLIENTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_SHOW
        {
            get 
            { 
                // Checkbox column header on the personal client list.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Show";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_CLIENTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_SHOW"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_LOGIN_TEXTBLOCK_CHANGEYOURTHEMES
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_LOGIN_TEXTBLOCK_CHANGEYOURTHEMES
        {
            get 
            { 
                // Theme link label on the personal login screen.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Change your themes";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_LOGIN_TEXTBLOCK_CHANGEYOURTHEMES"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_CHILDWINDOW_THEMEBROWSER
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_CHILDWINDOW_THEMEBROWSER
        {
            get 
            { 
                // Child window title for the theme browser.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Theme browser";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_CHILDWINDOW_THEMEBROWSER"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_BUBBLECREME
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_BUBBLECREME
        {
            get 
            { 
                // Theme names are returned as single run-together words, exactly as written.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "BubbleCreme";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_BUBBLECREME"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_BUREAUBLACK
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_BUREAUBLACK
        {
            get 
            { 
                // Theme label. A loaded table may supply a different display text for it.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "BureauBlack";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_BUREAUBLACK"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_BUREAUBLUE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_BUREAUBLUE
        {
            get 
            { 
                // Theme label default.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "BureauBlue";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_BUREAUBLUE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_EXPRESSIONDARK
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_EXPRESSIONDARK
        {
            get 
            { 
                // Theme label default.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "ExpressionDark";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_EXPRESSIONDARK"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_EXPRESSIONLIGHT
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_EXPRESSIONLIGHT
        {
            get 
            { 
                // Theme label default.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "ExpressionLight";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_EXPRESSIONLIGHT"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_SHINYRED
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_SHINYRED
        {
            get 
            { 
                // Theme label default.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "ShinyRed";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_SHINYRED"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_TWILIGHTBLACK
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_TWILIGHTBLACK
        {
            get 
            { 
                // Theme label default.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "TwilightBlack";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_TWILIGHTBLACK"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_TWILIGHTBLUE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_TWILIGHTBLUE
        {
            get 
            { 
                // Theme label default.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "TwilightBlue";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_TWILIGHTBLUE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_WHISTLERBLUE
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_WHISTLERBLUE
        {
            get 
            { 
                // Theme label default.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "WhistlerBlue";
                }

                return Translations["IDS_VIEWS_SETUP_PERSONAL_THEMESBROWSER_TEXTBLOCK_WHISTLERBLUE"]; 
            }
        }

        /// <summary>
        /// Gets the value of translation IDS_VIEWS_SETUP_PRICELISTS_ADDNEWPRICELISTCHILDWINDOW_WBCHILDWINDOW_ADDNEWPRICELIST
        /// in the currently selected language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_ADDNEWPRICELISTCHILDWINDOW_WBCHILDWINDOW_ADDNEWPRICELIST
        {
            get 
            { 
                // Child window title. "pricelist" is written as one word in the default and is
                // returned that way.
                if (Translations == null)
                {
                    // Return the value in the default language.
                    return "Add new pricelist";
                }

                return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDNEWPRICELISTCHILDWINDOW_WBCHILDWINDOW_ADDNEWPRICELIST"]; 
            }
        }
    }
}
