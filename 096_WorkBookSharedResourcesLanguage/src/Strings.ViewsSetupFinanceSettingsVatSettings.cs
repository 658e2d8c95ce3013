/*
 * Supplies read-only static text properties on the partial Strings class for adjustment dialogs,
 * pipeline tabs, contact and employee dialogs, finance, VAT, price-list and personal settings
 * screens, and several shared controls. Every getter takes the same two-step path: while the
 * shared static Translations member is null it returns a hard-coded English literal, and once
 * Translations is set it returns whatever Translations yields for a key spelled exactly like the
 * property name. Nothing is cached, so each read reflects the current state of Translations. No
 * call order is enforced, but translated text appears only after Translations has been assigned.
 */
namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        /// For this property, a read with Translations null yields "Hours adjustment total:". A
        /// read with Translations set yields
        /// Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSADJUSTMENTTOTAL"], and the
        /// English literal is then not consulted at all.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSADJUSTMENTTOTAL {
            get {
                // The null test runs on every read, not once. A caller that reads before
                // Translations is assigned gets English, and a later read of the same property
                // gets the translated text. Any caller that stored the earlier value keeps the
                // English copy.
                if (Translations == null)
                    return "Hours adjustment total:";
                // The compiler does not check this key against the translation source. A
                // misspelling shows up only at run time, through whatever the Translations indexer
                // does for a key it does not hold.
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSADJUSTMENTTOTAL"];
            }
        }
        /// <summary>
        /// The adjustment dialog entries from here through NEWEXPENSESADJUSTMENT form parallel sets
        /// for materials and expenses (partial invoicing, settled by partial, adjustment total, new
        /// adjustment). Hours has only an adjustment total and a new-adjustment label among them.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSPARTIALINVOICING {
            get {
                // Like the other labels in this dialog group, the fallback ends in a colon. A
                // translated entry without the colon will therefore differ in punctuation from the
                // English fallback.
                if (Translations == null)
                    return "Materials partial invoicing total:";
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSPARTIALINVOICING"];
            }
        }
        /// <summary>
        /// The key repeats the property name character for character. Renaming the property alone
        /// leaves lookups unchanged, and editing the key alone silently points the property at
        /// another entry.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSSETTLEDBYPARTIAL {
            get {
                if (Translations == null)
                    return "Materials settled by partial invoicing total:";
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSSETTLEDBYPARTIAL"];
            }
        }
        /// <summary>
        /// The fallback literal and the key are independent. Changing the English wording here does
        /// not change the translated text, and the reverse also holds.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSADJUSTMENTTOTAL {
            get {
                if (Translations == null)
                    return "Materials adjustment total:";
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSADJUSTMENTTOTAL"];
            }
        }
        /// <summary>
        /// The property name and the key both end in a shortened word (INVOICINGT), and the lookup
        /// uses that exact spelling. Completing the word in one place but not the other makes them
        /// disagree.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESPARTIALINVOICINGT {
            get {
                if (Translations == null)
                    return "Expenses partial invoicing total:";
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESPARTIALINVOICINGT"];
            }
        }
        /// <summary>
        /// The same exact-spelling rule applies to the shortened ending PARTIALI. Lookups match
        /// only the characters written in the key string.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESSETTLEDBYPARTIALI {
            get {
                if (Translations == null)
                    return "Expenses settled by partial invoicing total:";
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESSETTLEDBYPARTIALI"];
            }
        }
        /// <summary>
        /// Example: with Translations null, a view that binds these three totals shows "Expenses
        /// adjustment total:" here, whatever language the rest of the screen uses.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESADJUSTMENTTOTAL {
            get {
                if (Translations == null)
                    return "Expenses adjustment total:";
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESADJUSTMENTTOTAL"];
            }
        }
        /// <summary>
        /// The three "New … adjustment:" labels differ only in the middle word, both in their keys
        /// and in their fallbacks. Copying one getter to make another requires changing both the
        /// literal and the key.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_NEWHOURSADJUSTMENT {
            get {
                if (Translations == null)
                    return "New hours adjustment:";
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_NEWHOURSADJUSTMENT"];
            }
        }
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_NEWMATERIALSADJUSTMENT {
            get {
                if (Translations == null)
                    return "New materials adjustment:";
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_NEWMATERIALSADJUSTMENT"];
            }
        }
        /// <summary>
        /// Example: if the key string here were left as …NEWMATERIALSADJUSTMENT after copying, this
        /// property would return the materials translation once Translations is set, while still
        /// showing "New expenses adjustment:" before that.
        /// </summary>
        public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_NEWEXPENSESADJUSTMENT {
            get {
                if (Translations == null)
                    return "New expenses adjustment:";
                return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_NEWEXPENSESADJUSTMENT"];
            }
        }
        /// <summary>
        /// Two dialog variants use the same English texts "Pipeline" and "Dimension" but separate
        /// keys. A translation can therefore word the subpage variant differently, and merging the
        /// properties would remove that option.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TABITEM_PIPELINE {
            get {
                if (Translations == null)
                    return "Pipeline";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TABITEM_PIPELINE"];
            }
        }
        /// <summary>
        /// With Translations null, this returns "Dimension", the same as the subpage variant below.
        /// The two stop being guaranteed equal once Translations is set.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TABITEM_DIMENSION {
            get {
                if (Translations == null)
                    return "Dimension";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINE_TABITEM_DIMENSION"];
            }
        }
        /// <summary>
        /// This key differs from the earlier Pipeline key only by the FORSUBPAGES segment. A getter
        /// copied between them without updating that segment would make both properties return one
        /// translation.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINEFORSUBPAGES_TABITEM_PIPELINE {
            get {
                if (Translations == null)
                    return "Pipeline";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINEFORSUBPAGES_TABITEM_PIPELINE"];
            }
        }
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINEFORSUBPAGES_TABITEM_DIMENSION {
            get {
                if (Translations == null)
                    return "Dimension";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_CREATENEWPIPELINEFORSUBPAGES_TABITEM_DIMENSION"];
            }
        }
        /// <summary>
        /// The master data tab entries return their fallback exactly as written, including
        /// capitalisation. No casing or formatting is applied to any literal.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_GOOGLEPLUS {
            get {
                if (Translations == null)
                    return "Google plus";
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_GOOGLEPLUS"];
            }
        }
        public static string IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_YOUTUBE {
            get {
                if (Translations == null)
                    return "Youtube";
                return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_MASTERDATATAB_TEXTBLOCK_YOUTUBE"];
            }
        }
        /// <summary>
        /// The customer dialog's fallback "Email" has no colon, while the employee dialog's
        /// "Email:" on the next property has one. The two are distinct texts and are not
        /// interchangeable.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_LABEL_EMAIL {
            get {
                if (Translations == null)
                    return "Email";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONWITHTABSDLG_LABEL_EMAIL"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_EMAIL {
            get {
                if (Translations == null)
                    return "Email:";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_LABEL_EMAIL"];
            }
        }
        /// <summary>
        /// The employee creation dialog entries "Other", "Misc", "Social" and "Address" each have
        /// their own key. Adding another label for that dialog means adding another property of
        /// this same shape.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_TABITEM_OTHER {
            get {
                if (Translations == null)
                    return "Other";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_TABITEM_OTHER"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_TEXTBLOCK_MISC {
            get {
                if (Translations == null)
                    return "Misc";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_TEXTBLOCK_MISC"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_TEXTBLOCK_SOCIAL {
            get {
                if (Translations == null)
                    return "Social";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_TEXTBLOCK_SOCIAL"];
            }
        }
        /// <summary>
        /// "Address" is also the fallback for the contact search column further down, under a
        /// different key. Each is translated independently.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_TEXTBLOCK_ADDRESS {
            get {
                if (Translations == null)
                    return "Address";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCEEMPLOYEECREATIONDLG_TEXTBLOCK_ADDRESS"];
            }
        }
        /// <summary>
        /// Example: with Translations null, the vacation rectangle gets "Vacation". Once
        /// Translations is set, the rectangle gets the entry stored under this key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_RECTANGLE_VACATION {
            get {
                if (Translations == null)
                    return "Vacation";
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_RECTANGLE_VACATION"];
            }
        }
        /// <summary>
        /// The control-kind segment in the key (RECTANGLE, IMAGE, WBBUTTON, CHECKBOX and so on) is
        /// part of the lookup string and must be kept exactly. The property does not use it in any
        /// other way.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_IMAGE_JOBISNOTCHARGEABLE {
            get {
                if (Translations == null)
                    return "Job is not chargeable";
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_IMAGE_JOBISNOTCHARGEABLE"];
            }
        }
        /// <summary>
        /// The one-word fallback "All" is tied to a key specific to the cross-company access view.
        /// Other "All" texts elsewhere would need their own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_EMPLOYEECROSSCOMPANYACCESS_TEXTBLOCK_ALL {
            get {
                if (Translations == null)
                    return "All";
                return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_EMPLOYEECROSSCOMPANYACCESS_TEXTBLOCK_ALL"];
            }
        }
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBBUTTON_AUTHENTICATE {
            get {
                if (Translations == null)
                    return "Authenticate";
                return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBBUTTON_AUTHENTICATE"];
            }
        }
        /// <summary>
        /// The key and name stop at EXCE while the fallback is the full phrase "Delete capacity
        /// profile exception". The literal is not derived from the key, so the two can be edited
        /// separately.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_WBBUTTON_DELETECAPACITYPROFILEEXCE {
            get {
                if (Translations == null)
                    return "Delete capacity profile exception";
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILEEXCEPTIONS_WBBUTTON_DELETECAPACITYPROFILEEXCE"];
            }
        }
        /// <summary>
        /// The column header "Hide" comes back unchanged when no translations are loaded.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_HIDE {
            get {
                if (Translations == null)
                    return "Hide";
                return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_HIDE"];
            }
        }
        /// <summary>
        /// "Currency revaluations" is also the fallback for the journal type mapping entry below.
        /// Keeping separate keys lets the two screens diverge once Translations is set.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CURRENCYREVALUATIONS {
            get {
                if (Translations == null)
                    return "Currency revaluations";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_CURRENCYREVALUATIONS"];
            }
        }
        /// <summary>
        /// The fallback here is returned as a single unspaced word,
        /// "FinanceSequenceIDCurrencyRevaluations", unlike the spaced labels around it. Literals
        /// pass through verbatim.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_FINANCESEQUENCEIDCURRENCY {
            get {
                if (Translations == null)
                    return "FinanceSequenceIDCurrencyRevaluations";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_FINANCESEQUENCEIDCURRENCY"];
            }
        }
        /// <summary>
        /// The key segment JOURNATYPEMAPPING is spelled as written, and the lookup matches only
        /// that spelling.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNATYPEMAPPING_TEXTBLOCK_CURRENCYREVALUATIONS {
            get {
                if (Translations == null)
                    return "Currency revaluations";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_JOURNATYPEMAPPING_TEXTBLOCK_CURRENCYREVALUATIONS"];
            }
        }
        /// <summary>
        /// The window title fallback "WorkBook" is returned like any other label. It is not read
        /// from anywhere else.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATRETURNCODENEW_WBCHILDWINDOW_WORKBOOK {
            get {
                if (Translations == null)
                    return "WorkBook";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATRETURNCODENEW_WBCHILDWINDOW_WORKBOOK"];
            }
        }
        /// <summary>
        /// "VAT Return Code" appears under this key and under the setup column key that follows.
        /// The two entries are translated separately.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATRETURNCODENEW_TEXTBLOCK_VATRETURNCODE {
            get {
                if (Translations == null)
                    return "VAT Return Code";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATRETURNCODENEW_TEXTBLOCK_VATRETURNCODE"];
            }
        }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATRETURNCODESETUP_WBTEXTCOLUMN_VATRETURNCODE {
            get {
                if (Translations == null)
                    return "VAT Return Code";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATRETURNCODESETUP_WBTEXTCOLUMN_VATRETURNCODE"];
            }
        }
        /// <summary>
        /// The four VAT settings columns cover invoice and credit note, each with a net and a VAT
        /// amount. Their keys are cut at different points (RETURNCOD, RETURN), and each must be
        /// kept as written.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_INVOICENETAMOUNTRETURNCOD {
            get {
                if (Translations == null)
                    return "Invoice net amount return code";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_INVOICENETAMOUNTRETURNCOD"];
            }
        }
        /// <summary>
        /// This fallback writes "vat" in lower case, while the tab label below uses "VAT". Each
        /// literal is returned exactly as it stands.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_INVOICEVATAMOUNTRETURNCOD {
            get {
                if (Translations == null)
                    return "Invoice vat amount return code";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_INVOICEVATAMOUNTRETURNCOD"];
            }
        }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_CREDITNOTENETAMOUNTRETURN {
            get {
                if (Translations == null)
                    return "Credit note net amount return code";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_CREDITNOTENETAMOUNTRETURN"];
            }
        }
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_CREDITNOTEVATAMOUNTRETURN {
            get {
                if (Translations == null)
                    return "Credit note vat amount return code";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBAUTOCOMPLETECOLUMN_CREDITNOTEVATAMOUNTRETURN"];
            }
        }
        /// <summary>
        /// The tab label "VAT Return Codes" is plural, while the column and text block labels above
        /// are singular. They are separate entries with separate keys.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBTABITEM_VATRETURNCODES {
            get {
                if (Translations == null)
                    return "VAT Return Codes";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBTABITEM_VATRETURNCODES"];
            }
        }
        /// <summary>
        /// The key ends at MAILM, and only that exact spelling is looked up. The fallback still
        /// carries the full sentence.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_ALLOWIMPORTOFTHESAMEMAILM {
            get {
                if (Translations == null)
                    return "Allow import of the same mail multiple times";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_ALLOWIMPORTOFTHESAMEMAILM"];
            }
        }
        /// <summary>
        /// The fallback, with its wording and the upper-case TRUE, is returned verbatim before
        /// translations are loaded.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_SETALLOWUSEOFFDAYSTOTRUEO {
            get {
                if (Translations == null)
                    return "Set allow use off days to TRUE on entering a new task";
                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_CHECKBOX_SETALLOWUSEOFFDAYSTOTRUEO"];
            }
        }
        /// <summary>
        /// This menu item text is the longest fallback in the price list group. Its key, like
        /// several others, is shortened at the end (ACTIVEJ).
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_MENUITEM_DESELECTALLWITHOUTACTIVEJ {
            get {
                if (Translations == null)
                    return "Deselect all without active jobs using this price list";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_MENUITEM_DESELECTALLWITHOUTACTIVEJ"];
            }
        }
        /// <summary>
        /// The price list dialog entries (tab, customer column, price list column) each map to
        /// their own key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TABITEM_CUSTOMERDEFAULTPRICELIST {
            get {
                if (Translations == null)
                    return "Customer default price list";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_TABITEM_CUSTOMERDEFAULTPRICELIST"];
            }
        }
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_CUSTOMER {
            get {
                if (Translations == null)
                    return "Customer";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBTEXTCOLUMN_CUSTOMER"];
            }
        }
        public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBAUTOCOMPLETECOLUMN_PRICELIST {
            get {
                if (Translations == null)
                    return "Price list";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTNEW_WBAUTOCOMPLETECOLUMN_PRICELIST"];
            }
        }
        /// <summary>
        /// The abbreviation "curr." is part of the fallback literal and is returned unchanged. No
        /// expansion happens here.
        /// </summary>
        public static string IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBDECIMALCOLUMN_ORIGINALCURRAMOUNT {
            get {
                if (Translations == null)
                    return "Original curr. amount";
                return Translations["IDS_VIEWS_TIMEANDEXPENSE_PERSONALENTRY_DISBURSEMENTS_WBDECIMALCOLUMN_ORIGINALCURRAMOUNT"];
            }
        }
        /// <summary>
        /// This is one of the longest keys. The lookup still uses the exact string, so it must stay
        /// in step with the property name and the translation entry.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBCHILDWINDOW_SEARCHCONTACTRESOURCEINTE {
            get {
                if (Translations == null)
                    return "Search contact resource interests";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBCHILDWINDOW_SEARCHCONTACTRESOURCEINTE"];
            }
        }
        /// <summary>
        /// The parenthesised clause "(All criteria must match)" is part of the returned text and
        /// not added separately. A translation must supply its own equivalent.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_CHECKBOX_INTERSECTIONALLCRITERIAMU {
            get {
                if (Translations == null)
                    return "Intersection (All criteria must match)";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_CHECKBOX_INTERSECTIONALLCRITERIAMU"];
            }
        }
        /// <summary>
        /// The seven column headers of the contact interest search dialog (resource name, parent
        /// resource name, address, postcode, city, mobile, email) follow from here. Each has its
        /// own key sharing the same long prefix.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_RESOURCENAME {
            get {
                if (Translations == null)
                    return "Resource name";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_RESOURCENAME"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_PARENTRESOURCENAME {
            get {
                if (Translations == null)
                    return "Parent resource name";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_PARENTRESOURCENAME"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_ADDRESS {
            get {
                if (Translations == null)
                    return "Address";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_ADDRESS"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_POSTCODE {
            get {
                if (Translations == null)
                    return "Postcode";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_POSTCODE"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_CITY {
            get {
                if (Translations == null)
                    return "City";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_CITY"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_MOBILE {
            get {
                if (Translations == null)
                    return "Mobile";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_MOBILE"];
            }
        }
        /// <summary>
        /// "Email" here matches the customer dialog fallback, but the key differs. The two are
        /// resolved independently.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_EMAIL {
            get {
                if (Translations == null)
                    return "Email";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_CONTACTSEARCHRESOURCEINTERESTSDLG_WBTEXTCOLUMN_EMAIL"];
            }
        }
        /// <summary>
        /// The button text "Contact interest search" belongs to the interest code tree view, not to
        /// the search dialog above, as its key prefix shows.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_INTERESTCODETREEVIEW_WBBUTTON_CONTACTINTERESTSEARCH {
            get {
                if (Translations == null)
                    return "Contact interest search";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_SUBPAGECONTACT_INTERESTCODETREEVIEW_WBBUTTON_CONTACTINTERESTSEARCH"];
            }
        }
        /// <summary>
        /// The fallback reads "Delete all empty sub directories" in full, while the key stops at
        /// SUBDIRECTOR.
        /// </summary>
        public static string IDS_CONTROLS_DOCUMENTBROWSER_WBBUTTON_DELETEALLEMPTYSUBDIRECTOR {
            get {
                if (Translations == null)
                    return "Delete all empty sub directories";
                return Translations["IDS_CONTROLS_DOCUMENTBROWSER_WBBUTTON_DELETEALLEMPTYSUBDIRECTOR"];
            }
        }
        public static string IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_DEADLINE {
            get {
                if (Translations == null)
                    return "Deadline";
                return Translations["IDS_CONTROLS_TICKETPUBLISHCOMMENTDLG_TEXTBLOCK_DEADLINE"];
            }
        }
        /// <summary>
        /// The document picker dialog has a window title and three buttons (Close, Cancel, OK),
        /// each with a distinct key. Translating one button does not affect the others.
        /// </summary>
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTPICKERDIALOG_WBCHILDWINDOW_DOCUMENTPICKER {
            get {
                if (Translations == null)
                    return "Document Picker";
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTPICKERDIALOG_WBCHILDWINDOW_DOCUMENTPICKER"];
            }
        }
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTPICKERDIALOG_BUTTON_CLOSE {
            get {
                if (Translations == null)
                    return "Close";
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTPICKERDIALOG_BUTTON_CLOSE"];
            }
        }
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTPICKERDIALOG_BUTTON_CANCEL {
            get {
                if (Translations == null)
                    return "Cancel";
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTPICKERDIALOG_BUTTON_CANCEL"];
            }
        }
        /// <summary>
        /// Example: with Translations null, this returns "OK". With Translations set, it returns
        /// the entry under the OK key, even if Cancel and Close still resolve to English literals
        /// elsewhere.
        /// </summary>
        public static string IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTPICKERDIALOG_BUTTON_OK {
            get {
                if (Translations == null)
                    return "OK";
                return Translations["IDS_CONTROLS_CUSTOMCHILDWINDOW_DOCUMENTPICKERDIALOG_BUTTON_OK"];
            }
        }
        /// <summary>
        /// The column header "Position" is scoped by its key to the employee list control in the
        /// top bar.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_WBTEXTCOLUMN_POSITION {
            get {
                if (Translations == null)
                    return "Position";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_EMPLOYEELISTCONTROL_WBTEXTCOLUMN_POSITION"];
            }
        }
        /// <summary>
        /// The checkbox label "Billable" is tied to the basic task settings content by its key.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_CHECKBOX_BILLABLE {
            get {
                if (Translations == null)
                    return "Billable";
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_BASICTASKSETTINGS_CHECKBOX_BILLABLE"];
            }
        }
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_SHOWININBOX {
            get {
                if (Translations == null)
                    return "Show in inbox";
                return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_SHOWININBOX"];
            }
        }
        /// <summary>
        /// The date picker column header "Adjustment date" belongs to the job adjustment approval
        /// view.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBADJUSTMENTAPPROVAL_WBDATEPICKERCOLUMN_ADJUSTMENTDATE {
            get {
                if (Translations == null)
                    return "Adjustment date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBADJUSTMENTAPPROVAL_WBDATEPICKERCOLUMN_ADJUSTMENTDATE"];
            }
        }
        /// <summary>
        /// The \' escape in the literal produces a plain apostrophe, so the fallback reads: Use
        /// today's date as posting date. The escape is optional inside a double-quoted C# string
        /// and does not change the value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_CHECKBOX_SETPOSTINGDATETODATE {
            get {
                if (Translations == null)
                    return "Use today\'s date as posting date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYREVERSEMESSAGEBOX_CHECKBOX_SETPOSTINGDATETODATE"];
            }
        }
        /// <summary>
        /// "Paging" is the fallback for the account chart checkbox. Only its key ties it to that
        /// view.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_CHECKBOX_PAGING {
            get {
                if (Translations == null)
                    return "Paging";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_CHECKBOX_PAGING"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_WBTEXTCOLUMN_MISSINGAPPROVERS {
            get {
                if (Translations == null)
                    return "Missing approvers";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_PURCHASEORDERMANAGEMENT_WBTEXTCOLUMN_MISSINGAPPROVERS"];
            }
        }
        /// <summary>
        /// This fallback ends in a colon, like the adjustment dialog totals at the top, and is
        /// returned exactly as written.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_TEXTBLOCK_TOTALAMOUNT {
            get {
                if (Translations == null)
                    return "Total amount:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_TEXTBLOCK_TOTALAMOUNT"];
            }
        }
        /// <summary>
        /// As with every property here, the getter re-checks Translations on each read, so this
        /// header switches from "Last update date" to the translated text as soon as Translations
        /// is assigned.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_WBDATEPICKERCOLUMN_LASTUPDATEDATE {
            get {
                if (Translations == null)
                    return "Last update date";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_TICKETVIEW_WBDATEPICKERCOLUMN_LASTUPDATEDATE"];
            }
        }
    }
}
