namespace WorkBook.SharedResources.Language {
    
    
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXCODE {
            get {
                // The null check is the only switch between the built-in English text and the
                // loaded table. Once Translations is set, this getter never returns the English
                // literal. A key the table lacks is left to the table's indexer to handle.
                if (Strings.Translations == null) {
                    return "Tax code";
                }
                // The key string matches the property name exactly. Renaming the property without
                // updating this literal and the table entry breaks the lookup for this text.
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXNAME {
            // This uses the same pattern as above. The English literal is returned only while no
            // translation table is loaded.
            get {
                if (Strings.Translations == null) {
                    return "Tax name";
                }
                // "Tax name" also appears under other keys for other screens. Each key is looked
                // up separately, so a translation can word it differently per screen.
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exceptions.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TABITEM_EXCEPTIONS {
            get {
                if (Strings.Translations == null) {
                    return "Exceptions";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TABITEM_EXCEPTIONS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview - Tax calculation for expenses.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TABITEM_PREVIEWTAXCALCULATIONFORE {
            // Both preview tab captions, for expenses and for sales, share a truncated key ending.
            // They differ only in the final letter, E or S, so the two must not be swapped.
            get {
                if (Strings.Translations == null) {
                    return "Preview - Tax calculation for expenses";
                }
                // This key ends in "FORE", not the full caption wording. The table entry must use
                // this exact spelling.
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TABITEM_PREVIEWTAXCALCULATIONFORE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview - Tax calculation for sales.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TABITEM_PREVIEWTAXCALCULATIONFORS {
            get {
                if (Strings.Translations == null) {
                    return "Preview - Tax calculation for sales";
                }
                // This key ends in "FORS". It is a distinct key from the expenses caption above.
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TABITEM_PREVIEWTAXCALCULATIONFORS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TEXTBLOCK_AMOUNT {
            // The colon is part of the returned text. A label built from this value should not add
            // its own.
            get {
                if (Strings.Translations == null) {
                    return "Amount:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TEXTBLOCK_AMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TEXTBLOCK_DATE {
            get {
                if (Strings.Translations == null) {
                    return "Date:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_TEXTBLOCK_DATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Amount.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_NEWTAXRATECREATIONINPUTBOX_TEXTBLOCK_MAXIMUMAMOUNT {
            get {
                if (Strings.Translations == null) {
                    return "Maximum Amount";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_NEWTAXRATECREATIONINPUTBOX_TEXTBLOCK_MAXIMUMAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show grid.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAX_CHECKBOX_SHOWGRID {
            get {
                if (Strings.Translations == null) {
                    return "Show grid";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAX_CHECKBOX_SHOWGRID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales tax - .
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAX_TEXTBLOCK_SALESTAX {
            get {
                if (Strings.Translations == null) {
                    // The trailing space and dash are part of the text. A caller that appends a
                    // name after it gets "Sales tax - " followed by that name without inserting a
                    // separator.
                    return "Sales tax - ";
                }
                // A translation of this key needs the same trailing separator, or concatenated
                // labels run together.
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAX_TEXTBLOCK_SALESTAX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify tax settings for:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAX_TEXTBLOCK_SPECIFYTAXSETTINGSFOR {
            get {
                if (Strings.Translations == null) {
                    return "Specify tax settings for:";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAX_TEXTBLOCK_SPECIFYTAXSETTINGSFOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Federal tax account creditor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_FEDERALTAXACCOUNTCREDITOR {
            // The Canadian setup uses federal and province columns where the U.S. setup uses
            // state, county and special tax. The two sets of keys are independent.
            get {
                if (Strings.Translations == null) {
                    return "Federal tax account creditor";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_FEDERALTAXACCOUNTCREDITOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Federal tax account debtor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_FEDERALTAXACCOUNTDEBTOR {
            get {
                if (Strings.Translations == null) {
                    return "Federal tax account debtor";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_FEDERALTAXACCOUNTDEBTOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_LEVEL {
            get {
                if (Strings.Translations == null) {
                    return "Level";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_LEVEL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Province.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_PROVINCE {
            get {
                if (Strings.Translations == null) {
                    return "Province";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_PROVINCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Province tax account creditor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_PROVINCETAXACCOUNTCREDITO {
            get {
                if (Strings.Translations == null) {
                    return "Province tax account creditor";
                }
                // The key is cut off at "CREDITO", while the English text reads "creditor". The
                // table must carry the key in this truncated form.
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_PROVINCETAXACCOUNTCREDITO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Province tax account debtor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_PROVINCETAXACCOUNTDEBTOR {
            get {
                if (Strings.Translations == null) {
                    return "Province tax account debtor";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_PROVINCETAXACCOUNTDEBTOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report to jurisdiction.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_REPORTTOJURISDICTION {
            get {
                if (Strings.Translations == null) {
                    return "Report to jurisdiction";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_REPORTTOJURISDICTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXCODE {
            // "Tax code" is repeated under the exception, Canada, U.S. and follow-up keys.
            // Changing one literal leaves the others as they are.
            get {
                if (Strings.Translations == null) {
                    return "Tax code";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code description.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXCODEDESCRIPTION {
            get {
                if (Strings.Translations == null) {
                    return "Tax code description";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXCODEDESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXNAME {
            get {
                if (Strings.Translations == null) {
                    return "Tax name";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Federal tax setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_TEXTBLOCK_FEDERALTAXSETUP {
            get {
                if (Strings.Translations == null) {
                    return "Federal tax setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_TEXTBLOCK_FEDERALTAXSETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Province tax setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_TEXTBLOCK_PROVINCETAXSETUP {
            get {
                if (Strings.Translations == null) {
                    return "Province tax setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLCANADA_TEXTBLOCK_PROVINCETAXSETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to County.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_COUNTY {
            get {
                if (Strings.Translations == null) {
                    return "County";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_COUNTY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to County tax account creditor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_COUNTYTAXACCOUNTCREDITOR {
            get {
                if (Strings.Translations == null) {
                    return "County tax account creditor";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_COUNTYTAXACCOUNTCREDITOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to County tax account debtor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_COUNTYTAXACCOUNTDEBTOR {
            get {
                if (Strings.Translations == null) {
                    return "County tax account debtor";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_COUNTYTAXACCOUNTDEBTOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report to jurisdiction.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_REPORTTOJURISDICTION {
            get {
                if (Strings.Translations == null) {
                    return "Report to jurisdiction";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_REPORTTOJURISDICTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Tax.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_SPECIALTAX {
            // The English text capitalizes "Tax" here but not in the related account columns. The
            // returned text is shown exactly as written.
            get {
                if (Strings.Translations == null) {
                    return "Special Tax";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_SPECIALTAX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special tax account creditor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_SPECIALTAXACCOUNTCREDITOR {
            get {
                if (Strings.Translations == null) {
                    return "Special tax account creditor";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_SPECIALTAXACCOUNTCREDITOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special tax account debtor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_SPECIALTAXACCOUNTDEBTOR {
            get {
                if (Strings.Translations == null) {
                    return "Special tax account debtor";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_SPECIALTAXACCOUNTDEBTOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_STATE {
            get {
                if (Strings.Translations == null) {
                    return "State";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_STATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State tax account creditor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_STATETAXACCOUNTCREDITOR {
            get {
                if (Strings.Translations == null) {
                    return "State tax account creditor";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_STATETAXACCOUNTCREDITOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State tax account debtor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_STATETAXACCOUNTDEBTOR {
            get {
                if (Strings.Translations == null) {
                    return "State tax account debtor";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_STATETAXACCOUNTDEBTOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXCODE {
            get {
                if (Strings.Translations == null) {
                    return "Tax code";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code description.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXCODEDESCRIPTION {
            get {
                if (Strings.Translations == null) {
                    return "Tax code description";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXCODEDESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXNAME {
            get {
                if (Strings.Translations == null) {
                    return "Tax name";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to County tax setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_TEXTBLOCK_COUNTYTAXSETUP {
            get {
                if (Strings.Translations == null) {
                    return "County tax setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_TEXTBLOCK_COUNTYTAXSETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special tax setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_TEXTBLOCK_SPECIALTAXSETUP {
            get {
                if (Strings.Translations == null) {
                    return "Special tax setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_TEXTBLOCK_SPECIALTAXSETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State tax setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_TEXTBLOCK_STATETAXSETUP {
            get {
                if (Strings.Translations == null) {
                    return "State tax setup";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_TEXTBLOCK_STATETAXSETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add tax rate.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_ADDTAXRATE {
            get {
                if (Strings.Translations == null) {
                    return "Add tax rate";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_ADDTAXRATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_TAXCODE {
            get {
                if (Strings.Translations == null) {
                    return "Tax code";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_TAXCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code description.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_TAXCODEDESCRIPTION {
            get {
                if (Strings.Translations == null) {
                    return "Tax code description";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_TAXCODEDESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code Ids.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_TAXCODEID {
            get {
                if (Strings.Translations == null) {
                    // The English text reads "Tax code Ids" although the key ends in TAXCODEID.
                    // The key and the text are matched only by this property, not by their
                    // wording.
                    return "Tax code Ids";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_TAXCODEID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_TAXNAME {
            get {
                if (Strings.Translations == null) {
                    return "Tax name";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_DATAGRIDTEMPLATECOLUMN_TAXNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales tax setup follow-up.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_TEXTBLOCK_SALESTAXSETUPFOLLOWUP {
            get {
                if (Strings.Translations == null) {
                    return "Sales tax setup follow-up";
                }
                return Strings.Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPFOLLOWUP_TEXTBLOCK_SALESTAXSETUPFOLLOWUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ext. description:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_EXTDESCRIPTION {
            get {
                if (Strings.Translations == null) {
                    // "Ext." and "Int." are returned abbreviated as written. A translation table
                    // supplies its own wording for these keys.
                    return "Ext. description:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_EXTDESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Int description:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_INTDESCRIPTION {
            get {
                if (Strings.Translations == null) {
                    return "Int description:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_INTDESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_JOB {
            get {
                if (Strings.Translations == null) {
                    return "Job:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_JOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_TASK {
            get {
                if (Strings.Translations == null) {
                    return "Task:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_TASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional text on time entry mandatory.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADMINISTRATION_CHECKBOX_ADDITIONALTEXTONTIMEREGMA {
            get {
                if (Strings.Translations == null) {
                    // The key ends in "TIMEREGMA", which does not spell out the English text. The
                    // lookup depends only on the literal, not on its meaning.
                    return "Additional text on time entry mandatory";
                }
                // This key belongs to the administration view, while the related labels just above
                // belong to the time entry message box. They are looked up separately.
                return Strings.Translations["IDS_VIEWS_STATUS_ADMINISTRATION_CHECKBOX_ADDITIONALTEXTONTIMEREGMA"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_COMPANY {
            get {
                if (Strings.Translations == null) {
                    return "Company:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_COMPANY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_CREATED {
            get {
                if (Strings.Translations == null) {
                    return "Created:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_CREATED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance date:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_FINANCEDATE {
            get {
                if (Strings.Translations == null) {
                    return "Finance date:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_FINANCEDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Journal:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_JOURNAL {
            get {
                if (Strings.Translations == null) {
                    return "Journal:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_JOURNAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard debtor:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_STANDARDDEBTOR {
            get {
                if (Strings.Translations == null) {
                    return "Standard debtor:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_ADMINISTRATION_TEXTBLOCK_STANDARDDEBTOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer segment:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_CUSTOMERSEGMENT {
            get {
                if (Strings.Translations == null) {
                    return "Customer segment:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_CUSTOMERSEGMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Division:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_DIVISION {
            get {
                if (Strings.Translations == null) {
                    return "Division:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_DIVISION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Platform:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_PLATFORM {
            get {
                if (Strings.Translations == null) {
                    return "Platform:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_PLATFORM"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary customer group:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_PRIMARYCUSTOMERGROUP {
            get {
                if (Strings.Translations == null) {
                    return "Primary customer group:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_PRIMARYCUSTOMERGROUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality level:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_QUALITYLEVEL {
            get {
                if (Strings.Translations == null) {
                    return "Quality level:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_QUALITYLEVEL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_REGION {
            get {
                if (Strings.Translations == null) {
                    return "Region:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_DIMENSIONS_TEXTBLOCK_REGION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get new jobs.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_BUTTON_GETNEWJOBS {
            get {
                if (Strings.Translations == null) {
                    return "Get new jobs";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_BUTTON_GETNEWJOBS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add suffix &apos;Copy&apos; to titles of copied items.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_ADDSUFFIXCOPYTOTITLESOFCO {
            get {
                if (Strings.Translations == null) {
                    // The escaped single quotes produce plain apostrophes around Copy. The summary
                    // above shows them as XML entities only because it is XML documentation.
                    return "Add suffix \'Copy\' to titles of copied items";
                }
                // The key is truncated at "TITLESOFCO". It has to match the table entry character
                // for character.
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_ADDSUFFIXCOPYTOTITLESOFCO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a sequence of new jobs.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_CREATEASEQUENCEOFNEWJOBS {
            get {
                if (Strings.Translations == null) {
                    return "Create a sequence of new jobs";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_CREATEASEQUENCEOFNEWJOBS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoices.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_INVOICES {
            get {
                if (Strings.Translations == null) {
                    return "Invoices";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_INVOICES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job is billable.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_JOBISBILLABLE {
            get {
                if (Strings.Translations == null) {
                    return "Job is billable";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_JOBISBILLABLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price quotes.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_PRICEQUOTES {
            get {
                if (Strings.Translations == null) {
                    return "Price quotes";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_PRICEQUOTES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduling.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_SCHEDULING {
            get {
                if (Strings.Translations == null) {
                    return "Scheduling";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_CHECKBOX_SCHEDULING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create sequence.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TABITEM_CREATESEQUENCE {
            get {
                if (Strings.Translations == null) {
                    return "Create sequence";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TABITEM_CREATESEQUENCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TABITEM_SETTINGS {
            get {
                if (Strings.Translations == null) {
                    return "Settings";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TABITEM_SETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create copy of job.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_CREATECOPYOFJOB {
            get {
                if (Strings.Translations == null) {
                    return "Create copy of job";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_CREATECOPYOFJOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End job no..
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_ENDJOBNO {
            get {
                if (Strings.Translations == null) {
                    // The returned text ends with a single period for the abbreviation "no.". The
                    // doubled period in the summary comes from the summary format, not from this
                    // value.
                    return "End job no.";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_ENDJOBNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_INCLUDE {
            get {
                if (Strings.Translations == null) {
                    return "Include:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_INCLUDE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of new job:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_NAMEOFNEWJOB {
            get {
                if (Strings.Translations == null) {
                    return "Name of new job:";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_NAMEOFNEWJOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New jobs.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_NEWJOBS {
            get {
                if (Strings.Translations == null) {
                    return "New jobs";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_NEWJOBS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prefix job name.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_PREFIXJOBNAME {
            get {
                if (Strings.Translations == null) {
                    return "Prefix job name";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_PREFIXJOBNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start job no..
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_STARTJOBNO {
            get {
                if (Strings.Translations == null) {
                    // This pairs with the end job number label. Each has its own key, so a
                    // translation can order or word them independently.
                    return "Start job no.";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_STARTJOBNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suffix job name.
        /// </summary>
        public static string IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_SUFFIXJOBNAME {
            get {
                if (Strings.Translations == null) {
                    // This pairs with the prefix label above it. Both are looked up under their
                    // own keys with no shared fallback.
                    return "Suffix job name";
                }
                return Strings.Translations["IDS_VIEWS_STATUS_JOBADDCOPY_TEXTBLOCK_SUFFIXJOBNAME"];
            }
        }
    }
}
