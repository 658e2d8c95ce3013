namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminated.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_ELIMINATED {
            // The table is checked on every read and nothing is cached, so loading or replacing
            // Translations later changes what every later read of this property returns.
            get {
                // Only a null table falls back to the English text. Once a table is present, the
                // default below is never used for this property, even if that table lacks this
                // key.
                if (Translations == null) {
                    return "Eliminated";
                } else {
                    // The key is a hand-written literal that matches the property name. Renaming
                    // the property does not change the key, so the translation table must keep
                    // using this exact string.
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_ELIMINATED"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inv.no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_INVNO {
            get {
                if (Translations == null) {
                    // The trailing period is part of the abbreviation and is shown as written.
                    return "Inv.no.";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_INVNO"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remainder.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_REMAINDER {
            get {
                if (Translations == null) {
                    return "Remainder";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_REMAINDER"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Voucher.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_VOUCHER {
            get {
                if (Translations == null) {
                    return "Voucher";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONSUBGRID_DATAGRIDTEXTCOLUMN_VOUCHER"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONTOOLBAR_RADIOBUTTON_ALL {
            get {
                if (Translations == null) {
                    return "All";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONTOOLBAR_RADIOBUTTON_ALL"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONTOOLBAR_RADIOBUTTON_CLOSED {
            get {
                if (Translations == null) {
                    return "Closed";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONTOOLBAR_RADIOBUTTON_CLOSED"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Due.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONTOOLBAR_RADIOBUTTON_DUE {
            get {
                if (Translations == null) {
                    return "Due";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONTOOLBAR_RADIOBUTTON_DUE"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONTOOLBAR_RADIOBUTTON_OPEN {
            get {
                if (Translations == null) {
                    return "Open";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTIONTOOLBAR_RADIOBUTTON_OPEN"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OK - import data.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_BUTTON_OKIMPORTDATATOGENERALLEDG {
            get {
                if (Translations == null) {
                    return "OK - import data";
                } else {
                    // The key ends in a shortened form of the property name. Lookups match this
                    // literal exactly, so translation tables must use the shortened form too.
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_BUTTON_OKIMPORTDATATOGENERALLEDG"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 1.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD1 {
            get {
                // Field 1 to Field 16 each have their own key, so a translation table needs
                // sixteen separate entries to cover the full set of import columns.
                if (Translations == null) {
                    return "Field 1";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD1"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 10.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD10 {
            // The properties are ordered by key text, so Field 10 to 16 come before Field 2.
            // Adding Field 17 goes by the same text order.
            get {
                if (Translations == null) {
                    return "Field 10";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD10"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 11.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD11 {
            get {
                if (Translations == null) {
                    return "Field 11";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD11"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 12.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD12 {
            get {
                if (Translations == null) {
                    return "Field 12";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD12"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 13.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD13 {
            get {
                if (Translations == null) {
                    return "Field 13";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD13"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 14.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD14 {
            get {
                if (Translations == null) {
                    return "Field 14";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD14"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 15.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD15 {
            get {
                if (Translations == null) {
                    return "Field 15";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD15"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 16.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD16 {
            get {
                if (Translations == null) {
                    return "Field 16";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD16"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 2.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD2 {
            get {
                if (Translations == null) {
                    return "Field 2";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD2"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 3.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD3 {
            get {
                if (Translations == null) {
                    return "Field 3";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD3"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 4.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD4 {
            get {
                if (Translations == null) {
                    return "Field 4";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD4"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 5.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD5 {
            get {
                if (Translations == null) {
                    return "Field 5";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD5"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 6.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD6 {
            get {
                if (Translations == null) {
                    return "Field 6";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD6"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 7.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD7 {
            get {
                if (Translations == null) {
                    return "Field 7";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD7"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 8.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD8 {
            get {
                if (Translations == null) {
                    return "Field 8";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD8"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field 9.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD9 {
            get {
                if (Translations == null) {
                    return "Field 9";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELD9"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELDNO {
            // The template-column and text-column variants use separate keys with the same English
            // text. A translation table can give them different wording, and each needs its own
            // entry.
            get {
                if (Translations == null) {
                    return "Field no";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_FIELDNO"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parameter.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PARAMETER {
            get {
                if (Translations == null) {
                    return "Parameter";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_PARAMETER"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Script name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_SCRIPTNAME {
            get {
                if (Translations == null) {
                    return "Script name";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_SCRIPTNAME"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Script type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_SCRIPTTYPE {
            get {
                if (Translations == null) {
                    return "Script type";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_SCRIPTTYPE"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sequences.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_SEQUENCES {
            // This template-column default is plural, while the matching text-column key below
            // uses the singular "Sequence". The two are looked up independently.
            get {
                if (Translations == null) {
                    return "Sequences";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEMPLATECOLUMN_SEQUENCES"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_FIELDNO {
            // This key has the same default as the template-column FIELDNO key above but is a
            // separate table entry.
            get {
                if (Translations == null) {
                    return "Field no";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_FIELDNO"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parameter.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_PARAMETER {
            get {
                if (Translations == null) {
                    return "Parameter";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_PARAMETER"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Script name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_SCRIPTNAME {
            get {
                if (Translations == null) {
                    return "Script name";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_SCRIPTNAME"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Script type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_SCRIPTTYPE {
            get {
                if (Translations == null) {
                    return "Script type";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_SCRIPTTYPE"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sequence.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_SEQUENCE {
            get {
                if (Translations == null) {
                    return "Sequence";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_DATAGRIDTEXTCOLUMN_SEQUENCE"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data import.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TABITEM_DATAIMPORT {
            get {
                if (Translations == null) {
                    return "Data import";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TABITEM_DATAIMPORT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup of import.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TABITEM_SETUPOFIMPORT {
            get {
                if (Translations == null) {
                    return "Setup of import";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TABITEM_SETUPOFIMPORT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data setup, specifiy where to save data:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_DATASETUPSPECIFIYWHERETOS {
            // Both the key and the default keep the spelling "SPECIFIY"/"specifiy" as written. The
            // key literal must stay exactly this for lookups to match.
            get {
                if (Translations == null) {
                    return "Data setup, specifiy where to save data:";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_DATASETUPSPECIFIYWHERETOS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not include no. of lines:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_DONOTINCLUDENOOFLINES {
            get {
                if (Translations == null) {
                    return "Do not include no. of lines:";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_DONOTINCLUDENOOFLINES"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field separator:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_FIELDSEPARATOR {
            get {
                if (Translations == null) {
                    return "Field separator:";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_FIELDSEPARATOR"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field with, separate with &quot;;&quot;:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_FIELDWITHSEPARATEWITH {
            get {
                if (Translations == null) {
                    // The escaped quotes put a literal semicolon in double quotes into the label,
                    // so the text on screen reads: separate with ";"
                    return "Field with, separate with \";\":";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_FIELDWITHSEPARATEWITH"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File type:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_FILETYPE {
            get {
                if (Translations == null) {
                    return "File type:";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_FILETYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scripts.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_SCRIPTS {
            get {
                if (Translations == null) {
                    return "Scripts";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_SCRIPTS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_SOURCE {
            get {
                if (Translations == null) {
                    return "Source:";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_SOURCE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specfication:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_SPECFICATION {
            // This key and the SPECIFICATION key below are two distinct entries. The table needs
            // each one spelled exactly as its literal, and each returns its own default when the
            // table is null.
            get {
                if (Translations == null) {
                    return "Specfication:";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_SPECFICATION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_SPECIFICATION {
            // A separate key from SPECFICATION above. Removing either property would not redirect
            // its callers to the other one.
            get {
                if (Translations == null) {
                    return "Specification:";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_TEXTBLOCK_SPECIFICATION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General ledger import.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_WBCHILDWINDOW_GENERALLEDGERIMPORT {
            get {
                if (Translations == null) {
                    return "General ledger import";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DATAIMPORTJOURNALPOSTING_WBCHILDWINDOW_GENERALLEDGERIMPORT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add record.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_ADDRECORD {
            get {
                if (Translations == null) {
                    return "Add record";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_ADDRECORD"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete record.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_DELETERECORD {
            get {
                if (Translations == null) {
                    return "Delete record";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_BUTTON_DELETERECORD"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Act. VAT.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_ACTVAT {
            get {
                if (Translations == null) {
                    // The trailing period is part of the abbreviation.
                    return "Act. VAT";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_ACTVAT"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_AMOUNT {
            get {
                if (Translations == null) {
                    return "Amount";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AR/AP VAT.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_ARAPVAT {
            get {
                if (Translations == null) {
                    return "AR/AP VAT";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_ARAPVAT"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Entry date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_ENTRYDATE {
            get {
                if (Translations == null) {
                    return "Entry date";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_ENTRYDATE"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_ERROR {
            get {
                if (Translations == null) {
                    return "Error";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_ERROR"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Offset acc..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_OFFSETACC {
            get {
                if (Translations == null) {
                    // The trailing period marks the abbreviation; the doc comment above shows it
                    // doubled because the summary adds its own full stop.
                    return "Offset acc.";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_OFFSETACC"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Offset type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_OFFSETTYPE {
            get {
                if (Translations == null) {
                    return "Offset type";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_OFFSETTYPE"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;SPECIAL&gt;.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_SPECIAL {
            get {
                if (Translations == null) {
                    // The angle brackets are literal characters in the returned text. Only the XML
                    // doc comment escapes them, as &lt; and &gt;.
                    return "<SPECIAL>";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_SPECIAL"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tax code.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_TAXCODE {
            get {
                if (Translations == null) {
                    return "Tax code";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_TAXCODE"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Trans. type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_TRANSTYPE {
            get {
                if (Translations == null) {
                    return "Trans. type";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_TRANSTYPE"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VAT hereof.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_VATHEREOF {
            get {
                if (Translations == null) {
                    return "VAT hereof";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_VATHEREOF"];
                }
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Voucher date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_VOUCHERDATE {
            get {
                if (Translations == null) {
                    return "Voucher date";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_DATAGRIDTEMPLATECOLUMN_VOUCHERDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jump to chart of accounts.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_BUTTON_JUMPTOCHARTOFACCOUNTS {
            // The general ledger keys follow the same pattern: a null table returns the English
            // text, and otherwise this exact literal is looked up.
            get {
                if (Translations == null) {
                    return "Jump to chart of accounts";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_BUTTON_JUMPTOCHARTOFACCOUNTS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jump to creditor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_BUTTON_JUMPTOCREDITOR {
            get {
                if (Translations == null) {
                    return "Jump to creditor";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_BUTTON_JUMPTOCREDITOR"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jump to debtor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_BUTTON_JUMPTODEBTOR {
            get {
                if (Translations == null) {
                    return "Jump to debtor";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_BUTTON_JUMPTODEBTOR"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elimination.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TABITEM_ELIMINATION {
            get {
                if (Translations == null) {
                    return "Elimination";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TABITEM_ELIMINATION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Journal bookings.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TABITEM_JOURNALBOOKINGS {
            get {
                if (Translations == null) {
                    return "Journal bookings";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TABITEM_JOURNALBOOKINGS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Journal Entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TABITEM_JOURNALENTRY {
            get {
                if (Translations == null) {
                    // Unlike most defaults here, "Entry" is capitalised. The text is returned
                    // exactly as written.
                    return "Journal Entry";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TABITEM_JOURNALENTRY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project postings.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TABITEM_PROJECTPOSTINGS {
            get {
                if (Translations == null) {
                    return "Project postings";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TABITEM_PROJECTPOSTINGS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add payment proposal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_ADDPAYMENTPROPOSAL {
            // The keys for the general ledger list buttons use the GENERALLEDGERLIST prefix, which
            // is distinct from the GENERALLEDGER tab and button keys above.
            get {
                if (Translations == null) {
                    return "Add payment proposal";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_ADDPAYMENTPROPOSAL"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel current journal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_CANCELCURRENTJOURNAL {
            get {
                if (Translations == null) {
                    return "Cancel current journal";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_CANCELCURRENTJOURNAL"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new journal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_CREATENEWJOURNAL {
            get {
                if (Translations == null) {
                    return "Create new journal";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_CREATENEWJOURNAL"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove filter.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_REMOVEFILTER {
            get {
                if (Translations == null) {
                    return "Remove filter";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_REMOVEFILTER"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reverse journal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_REVERSEJOURNAL {
            get {
                if (Translations == null) {
                    return "Reverse journal";
                } else {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_BUTTON_REVERSEJOURNAL"];
                }
            }
        }
    }
}
