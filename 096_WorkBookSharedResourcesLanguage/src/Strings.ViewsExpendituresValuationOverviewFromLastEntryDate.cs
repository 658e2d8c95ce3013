/*
 * Supplies English fallback text and translation lookups for labels on several screens: a
 * valuation overview grid and its summary panel, scheduling tabs, status and bonus buttons, and
 * setup pages for activities, company, customer, dimension, finance, material and mileage
 * settings. Every property here has the same shape. When the static Translations member is null,
 * it returns a built-in English literal. Otherwise it indexes Translations with a key string that
 * is identical to the property's own name. The null test runs on every read and nothing is cached,
 * so a caller that reads a property before Translations is assigned gets English, and a later read
 * gets the looked-up text.
 */
namespace WorkBook.SharedResources.Language {
    
    public partial class Strings {

		/// <summary>
		/// The key is a literal copy of the property name, not nameof, so renaming the property
		/// leaves the lookup key as it was, and editing the literal changes which entry is read.
		/// This one is the header for the last-entry date picker column.
		/// </summary>
		public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_LASTENTRYDATE {
            get {
                // Translations is checked again on each access, so the same property can return
                // English on one call and translated text on a later call once Translations has
                // been set.
                if (Translations == null)
                    return "Last entry date";
                // The result is whatever the Translations indexer yields for this key. This getter
                // adds no fallback on this path, so the English literal is used only when
                // Translations itself is null, never when the lookup fails.
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_LASTENTRYDATE"];
            }
        }

        /// <summary>
        /// Header for the units decimal column. It follows the same null-then-lookup shape, with
        /// the key equal to the property name.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_UNITS {
            get {
                if (Translations == null)
                    return "Units";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_UNITS"];
            }
        }

        /// <summary>
        /// The grid column header uses the short literal "Org. sale value". The summary panel reads
        /// the separate key TEXTBLOCK_ORIGINALSALESAMOUNT, so each can be translated on its own.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_ORGSALEVALUE {
            get {
                if (Translations == null)
                    return "Org. sale value";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_ORGSALEVALUE"];
            }
        }

        /// <summary>
        /// Column headers carry no trailing colon, while the matching TEXTBLOCK labels in the
        /// summary do. Because the keys are separate, changing one never changes the other.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_PREVIOUSLYINVOICED {
            get {
                if (Translations == null)
                    return "Previously invoiced";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_PREVIOUSLYINVOICED"];
            }
        }

        /// <summary>
        /// Header for the previously adjusted column. It is independent of the
        /// TEXTBLOCK_PREVIOUSLYADJUSTED label, which adds a colon.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_PREVIOUSLYADJUSTED {
            get {
                if (Translations == null)
                    return "Previously adjusted";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_PREVIOUSLYADJUSTED"];
            }
        }

        /// <summary>
        /// Header for the previously settled total column. Its summary counterpart reads its own
        /// key.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_PREVIOUSLYSETTLEDTOTAL {
            get {
                if (Translations == null)
                    return "Previously settled total";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_PREVIOUSLYSETTLEDTOTAL"];
            }
        }

        /// <summary>
        /// The English fallback and the key are independent: the lookup uses only the key. Editing
        /// the literal "New value" changes only what is shown while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_RESIDUALVALUE {
            get {
                if (Translations == null)
                    return "New value";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_RESIDUALVALUE"];
            }
        }

        /// <summary>
        /// Header for the adjustment decimal column. Its colon-suffixed summary twin is
        /// TEXTBLOCK_ADJUSTMENT.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_ADJUSTMENT {
            get {
                if (Translations == null)
                    return "Adjustment";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDECIMALCOLUMN_ADJUSTMENT"];
            }
        }

        /// <summary>
        /// Header for the valuation comment text column. It is kept apart from the plain
        /// WBTEXTCOLUMN_COMMENT header, so the two can carry different translations.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_VALUATIONCOMMENT {
            get {
                if (Translations == null)
                    return "Valuation comment";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_VALUATIONCOMMENT"];
            }
        }

        /// <summary>
        /// The "Source" fallback also appears under the setup activities key. Each property reads
        /// its own key, so the translations may differ.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_SOURCE {
            get {
                if (Translations == null)
                    return "Source";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_SOURCE"];
            }
        }

        /// <summary>
        /// "Activity" is the fallback for three keys across two screens. Changing this literal
        /// affects only this valuation grid column.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_ACTIVITY {
            get {
                if (Translations == null)
                    return "Activity";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_ACTIVITY"];
            }
        }

        /// <summary>
        /// Header for the cost date picker column, alongside the last-entry date column.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_COSTDATE {
            get {
                if (Translations == null)
                    return "Cost date";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBDATEPICKERCOLUMN_COSTDATE"];
            }
        }

        /// <summary>
        /// Header for the general comment column, separate from the valuation comment column.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_COMMENT {
            get {
                if (Translations == null)
                    return "Comment";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_WBTEXTCOLUMN_COMMENT"];
            }
        }

        /// <summary>
        /// Summary heading with no colon; the summary labels that follow it end in colons.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_SUMMARY {
            get {
                if (Translations == null)
                    return "Summary";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_SUMMARY"];
            }
        }

        /// <summary>
        /// First summary label. The colon is part of the literal, so a translation may need to
        /// supply its own punctuation.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_ORIGINALSALESAMOUNT {
            get {
                if (Translations == null)
                    return "Original sales amount:";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_ORIGINALSALESAMOUNT"];
            }
        }

        /// <summary>
        /// Summary label for the previously invoiced amount. Its key is distinct from the column
        /// header with the same words.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_PREVIOUSLYINVOICED {
            get {
                if (Translations == null)
                    return "Previously invoiced:";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_PREVIOUSLYINVOICED"];
            }
        }

        /// <summary>
        /// Summary label for the previously adjusted amount.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_PREVIOUSLYADJUSTED {
            get {
                if (Translations == null)
                    return "Previously adjusted:";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_PREVIOUSLYADJUSTED"];
            }
        }

        /// <summary>
        /// Summary label for the previously settled total.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_PREVIOUSLYSETTLEDTOTAL {
            get {
                if (Translations == null)
                    return "Previously settled total:";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_PREVIOUSLYSETTLEDTOTAL"];
            }
        }

        /// <summary>
        /// Summary label for the invoice amount. None of the valuation column keys here matches it.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_INVOICEAMOUNT {
            get {
                if (Translations == null)
                    return "Invoice amount:";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_INVOICEAMOUNT"];
            }
        }

        /// <summary>
        /// Summary label reading "Residual value:". It shares the RESIDUALVALUE key suffix with the
        /// column header, but the full keys differ, so the two are looked up separately.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_RESIDUALVALUE {
            get {
                if (Translations == null)
                    return "Residual value:";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_RESIDUALVALUE"];
            }
        }

        /// <summary>
        /// Last summary label. It mirrors the adjustment column header with a colon added.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_ADJUSTMENT {
            get {
                if (Translations == null)
                    return "Adjustment:";
                return Translations["IDS_VIEWS_EXPENDITURES_VALUATIONOVERVIEW_TEXTBLOCK_ADJUSTMENT"];
            }
        }

        /// <summary>
        /// Hint text for the Gantt scheduling tab. The key is a shortened form of the English
        /// sentence, so the key cannot be derived from the text; use the exact literal.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTAB_TEXTBLOCK_USETHEMOUSEWHEELONTHETIME {
            get {
                if (Translations == null)
                    return "Use the mouse wheel on the time-scale headers to zoom in/out.";
                return Translations["IDS_SCHEDULINGGANTTTAB_TEXTBLOCK_USETHEMOUSEWHEELONTHETIME"];
            }
        }

        /// <summary>
        /// Label for an image on the scheduling task tab. Note that JOBSHEDULING in the key is
        /// spelled as shown and must stay that way for the lookup to match.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_IMAGE_ALLOWTIMEENTRY {
            get {
                if (Translations == null)
                    return "Allow time entry";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_IMAGE_ALLOWTIMEENTRY"];
            }
        }

        /// <summary>
        /// Caption for the resources tab item on the scheduling task tab.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TABITEM_RESOURCES {
            get {
                if (Translations == null)
                    return "Resources";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TABITEM_RESOURCES"];
            }
        }

        /// <summary>
        /// Caption for the add-new-line button on the task journal tab.
        /// </summary>
        public static string IDS_TASKJOURNALTAB_BUTTON_ADDNEWLINE {
            get {
                if (Translations == null)
                    return "Add new line";
                return Translations["IDS_TASKJOURNALTAB_BUTTON_ADDNEWLINE"];
            }
        }

        /// <summary>
        /// Refresh button on the bonus status view.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_BUTTON_REFRESH {
            get {
                if (Translations == null)
                    return "Refresh";
                return Translations["IDS_VIEWS_STATUS_BONUS_BUTTON_REFRESH"];
            }
        }

        /// <summary>
        /// Same "Search for team" fallback as the status view's button, but a separate key, so each
        /// view can be translated on its own.
        /// </summary>
        public static string IDS_VIEWS_STATUS_BONUS_BUTTON_SEARCHFORTEAM {
            get {
                if (Translations == null)
                    return "Search for team";
                return Translations["IDS_VIEWS_STATUS_BONUS_BUTTON_SEARCHFORTEAM"];
            }
        }

        /// <summary>
        /// Add-employee button on the status view.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_ADDNEWEMPLOYEE {
            get {
                if (Translations == null)
                    return "Add new employee";
                return Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_ADDNEWEMPLOYEE"];
            }
        }

        /// <summary>
        /// Delete-employee button on the status view.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_DELETEEMPLOYEE {
            get {
                if (Translations == null)
                    return "Delete employee";
                return Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_DELETEEMPLOYEE"];
            }
        }

        /// <summary>
        /// Remove-team button on the status view.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_REMOVETEAM {
            get {
                if (Translations == null)
                    return "Remove team";
                return Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_REMOVETEAM"];
            }
        }

        /// <summary>
        /// Second "Search for team" key, this one for the status view.
        /// </summary>
        public static string IDS_VIEWS_STATUS_STATUS_BUTTON_SEARCHFORTEAM {
            get {
                if (Translations == null)
                    return "Search for team";
                return Translations["IDS_VIEWS_STATUS_STATUS_BUTTON_SEARCHFORTEAM"];
            }
        }

        /// <summary>
        /// The key ends in the truncated token DEACTIVATEACTIVATESELECTE; it must be kept exactly,
        /// because the lookup string is matched character for character.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_DEACTIVATEACTIVATESELECTE {
            get {
                if (Translations == null)
                    return "Deactivate / Activate selected resource";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_BUTTON_DEACTIVATEACTIVATESELECTE"];
            }
        }

        /// <summary>
        /// Currency rate table label in the company creation dialog under SELVOVO basic data.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_CURRENCYRATETABLE {
            get {
                if (Translations == null)
                    return "Currency rate table";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECOMPANYCREATIONDLG_TEXTBLOCK_CURRENCYRATETABLE"];
            }
        }

        /// <summary>
        /// Same truncated key ending and the same English text as the prospect accounts button, but
        /// under the SELVOVO resource list path, so it is a distinct entry.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_DEACTIVATEACTIVATESELECTE {
            get {
                if (Translations == null)
                    return "Deactivate / Activate selected resource";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_DEACTIVATEACTIVATESELECTE"];
            }
        }

        /// <summary>
        /// Activity number column header in setup activities. Its fallback is just "Activity", the
        /// same as the ACT column below.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_ACTIVITYNO {
            get {
                if (Translations == null)
                    return "Activity";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_ACTIVITYNO"];
            }
        }

        /// <summary>
        /// The ACT key shares the "Activity" fallback with ACTIVITYNO; only the lookup key tells
        /// them apart.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_ACT {
            get {
                if (Translations == null)
                    return "Activity";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_ACT"];
            }
        }

        /// <summary>
        /// Source column header in setup activities.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_SOURCE {
            get {
                if (Translations == null)
                    return "Source";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_SOURCE"];
            }
        }

        /// <summary>
        /// Translation column header in setup activities.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_TRANSLATION {
            get {
                if (Translations == null)
                    return "Translation";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_TRANSLATION"];
            }
        }

        /// <summary>
        /// Caption for the activity groups tab item.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_TABITEM_ACTIVITYGROUPS {
            get {
                if (Translations == null)
                    return "Activity groups";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_TABITEM_ACTIVITYGROUPS"];
            }
        }

        /// <summary>
        /// Add-activity-group button. The literal capitalises "Activity" mid-phrase.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_BUTTON_ADDACTIVITYGROUP {
            get {
                if (Translations == null)
                    return "Add Activity group";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_BUTTON_ADDACTIVITYGROUP"];
            }
        }

        /// <summary>
        /// Delete-activity-group button, paired with the add button above.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_BUTTON_DELETEACTIVITYGROUP {
            get {
                if (Translations == null)
                    return "Delete Activity group";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_BUTTON_DELETEACTIVITYGROUP"];
            }
        }

        /// <summary>
        /// The fallback repeats the PID key token unchanged.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_PID {
            get {
                if (Translations == null)
                    return "PID";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_PID"];
            }
        }

        /// <summary>
        /// Group column header in setup activities.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_GROUP {
            get {
                if (Translations == null)
                    return "Group";
                return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_GROUP"];
            }
        }

        /// <summary>
        /// Title for the child window that chooses a user type and access role.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_CHILDWINDOW_NEWUSERTYPEANDACCESSROLE {
            get {
                if (Translations == null)
                    return "New user type and access role";
                return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_CHILDWINDOW_NEWUSERTYPEANDACCESSROLE"];
            }
        }

        /// <summary>
        /// Button caption for updating the language layer lookup table with custom translations. It
        /// is the longest single-line fallback in this set.
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONCUSTOM_BUTTON_UPDATELANGUAGELAYERLOOKUP {
            get {
                if (Translations == null)
                    return "Update language layer lookup table with custom translations";
                return Translations["IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATIONCUSTOM_BUTTON_UPDATELANGUAGELAYERLOOKUP"];
            }
        }

        /// <summary>
        /// Heading for the absence approval settings block.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_ABSENCEAPPROVAL_TEXTBLOCK_ABSENCEAPPROVAL {
            get {
                if (Translations == null)
                    return "Absence approval";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_ABSENCEAPPROVAL_TEXTBLOCK_ABSENCEAPPROVAL"];
            }
        }

        /// <summary>
        /// The key is truncated after CHECKINGA, while the fallback carries the full sentence about
        /// system checking and maintenance.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_BUTTON_RUNGENERALSYSTEMCHECKINGA {
            get {
                if (Translations == null)
                    return "Run general system checking and maintenance";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_BUTTON_RUNGENERALSYSTEMCHECKINGA"];
            }
        }

        /// <summary>
        /// External code label on the departments settings page.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_EXTERNALCODE {
            get {
                if (Translations == null)
                    return "External code";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_DEPARTMENTS_TEXTBLOCK_EXTERNALCODE"];
            }
        }

        /// <summary>
        /// Heading for intercompany settlement. The literal capitalises the C in InterCompany.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_TEXTBLOCK_INTERCOMPANYSETTLEMENT {
            get {
                if (Translations == null)
                    return "InterCompany settlement";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_TEXTBLOCK_INTERCOMPANYSETTLEMENT"];
            }
        }

        /// <summary>
        /// Owner company label. It ends in a colon like the other TEXTBLOCK labels.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_TEXTBLOCK_OWNERCOMPANY {
            get {
                if (Translations == null)
                    return "Owner company:";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_TEXTBLOCK_OWNERCOMPANY"];
            }
        }

        /// <summary>
        /// Vendor company column header, shown as "Vendor Comp".
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBTEXTCOLUMN_VENDORCOMP {
            get {
                if (Translations == null)
                    return "Vendor Comp";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBTEXTCOLUMN_VENDORCOMP"];
            }
        }

        /// <summary>
        /// Autocomplete column header; the literal is "Princip (Hours)" exactly as shown.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_PRINCIPHOURS {
            get {
                if (Translations == null)
                    return "Princip (Hours)";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_PRINCIPHOURS"];
            }
        }

        /// <summary>
        /// Settlement method autocomplete column header.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_SETTLEMENTMETHOD {
            get {
                if (Translations == null)
                    return "Settlement method";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_SETTLEMENTMETHOD"];
            }
        }

        /// <summary>
        /// The \r escapes are single carriage returns, not CRLF pairs, and they split the English
        /// header into three lines. A translated value is not bound to use the same breaks.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_DEDUCTEXTERNALPURCHASESME {
            get {
                if (Translations == null)
                    return "Deduct external\rpurchases method\r(Expenses)";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_DEDUCTEXTERNALPURCHASESME"];
            }
        }

        /// <summary>
        /// Material autocomplete column header, with a single-line fallback.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_MATERIAL {
            get {
                if (Translations == null)
                    return "Material";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_MATERIAL"];
            }
        }

        /// <summary>
        /// Three-line header split by carriage returns, like the other P/L and balance columns for
        /// owner and vendor companies.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_PLOWNERCOMPEXPENSES {
            get {
                if (Translations == null)
                    return "P/L,\rownercomp\r(Expenses)";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_PLOWNERCOMPEXPENSES"];
            }
        }

        /// <summary>
        /// The key is truncated at LIABILITI; the fallback spells out Liabilities on its third
        /// line.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_BALANCEOWNERCOMPLIABILITI {
            get {
                if (Translations == null)
                    return "Balance,\rownercomp\r(Liabilities)";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_BALANCEOWNERCOMPLIABILITI"];
            }
        }

        /// <summary>
        /// Income column for the vendor company, broken into three lines with \r.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_PLVENDORCOMPANYINCOME {
            get {
                if (Translations == null)
                    return "P/L,\rvendor company\r(Income)";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_PLVENDORCOMPANYINCOME"];
            }
        }

        /// <summary>
        /// "Balance, vendor company" is split over three lines, with "vendor" and "company" on
        /// separate lines.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_BALANCEVENDORCOMPANY {
            get {
                if (Translations == null)
                    return "Balance,\rvendor\rcompany";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_INTERCOMPANYSETTLEMENT_WBAUTOCOMPLETECOLUMN_BALANCEVENDORCOMPANY"];
            }
        }

        /// <summary>
        /// Material price group label in the job default settings. It ends in a colon, like its two
        /// siblings.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_MATERIALPRICEGROUP {
            get {
                if (Translations == null)
                    return "Material price group:";
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_MATERIALPRICEGROUP"];
            }
        }

        /// <summary>
        /// Mileage price group label in the job default settings.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_MILEAGEPRICEGROUP {
            get {
                if (Translations == null)
                    return "Mileage price group:";
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_MILEAGEPRICEGROUP"];
            }
        }

        /// <summary>
        /// Subsistence price group label in the job default settings.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_SUBSISTENCEPRICEGROUP {
            get {
                if (Translations == null)
                    return "Subsistence price group:";
                return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_JOBDEFAULTSETTINGS_TEXTBLOCK_SUBSISTENCEPRICEGROUP"];
            }
        }

        /// <summary>
        /// Header for a checkbox column in dimension setup.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEONSUBSCRIPTION {
            get {
                if (Translations == null)
                    return "Enable on subscription";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_CUSTOMDATAGRIDCHECKBOXCOLUMN_ENABLEONSUBSCRIPTION"];
            }
        }

        /// <summary>
        /// Title for the child window that adds a currency table in finance settings.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONSDGL_WBCHILDWINDOW_ADDCURRENCYTABLE {
            get {
                if (Translations == null)
                    return "Add currency table";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONSDGL_WBCHILDWINDOW_ADDCURRENCYTABLE"];
            }
        }

        /// <summary>
        /// Currency label in the currency definitions dialog, with a trailing colon.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONSDGL_TEXTBLOCK_CURRENCY {
            get {
                if (Translations == null)
                    return "Currency:";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONSDGL_TEXTBLOCK_CURRENCY"];
            }
        }

        /// <summary>
        /// Name label in the same dialog, also with a colon.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONSDGL_TEXTBLOCK_NAME {
            get {
                if (Translations == null)
                    return "Name:";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONSDGL_TEXTBLOCK_NAME"];
            }
        }

        /// <summary>
        /// "Currency" without a colon appears under several keys. This one is the job fee type
        /// column.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_WBAUTOCOMPLETECOLUMN_CURRENCY {
            get {
                if (Translations == null)
                    return "Currency";
                return Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_JOBFEETYPE_WBAUTOCOMPLETECOLUMN_CURRENCY"];
            }
        }

        /// <summary>
        /// Currency column in the material list; it reads its own key, distinct from the job fee
        /// type one.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALLIST_WBAUTOCOMPLETECOLUMN_CURRENCY {
            get {
                if (Translations == null)
                    return "Currency";
                return Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_MATERIALLIST_WBAUTOCOMPLETECOLUMN_CURRENCY"];
            }
        }

        /// <summary>
        /// Title for the new material type child window.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_NEWMATERIALLISTDLG_WBCHILDWINDOW_NEWMATERIALTYPE {
            get {
                if (Translations == null)
                    return "New material type";
                return Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_NEWMATERIALLISTDLG_WBCHILDWINDOW_NEWMATERIALTYPE"];
            }
        }

        /// <summary>
        /// Currency label in the new material list dialog. It has no colon, unlike the finance
        /// dialog's Currency label.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MATERIALSETTINGS_NEWMATERIALLISTDLG_TEXTBLOCK_CURRENCY {
            get {
                if (Translations == null)
                    return "Currency";
                return Translations["IDS_VIEWS_SETUP_MATERIALSETTINGS_NEWMATERIALLISTDLG_TEXTBLOCK_CURRENCY"];
            }
        }

        /// <summary>
        /// Create-new-mileage button on the mileage list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_BUTTON_CREATENEWMILEAGE {
            get {
                if (Translations == null)
                    return "Create new mileage";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_BUTTON_CREATENEWMILEAGE"];
            }
        }

        /// <summary>
        /// Currency column on the mileage list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_CURRENCY {
            get {
                if (Translations == null)
                    return "Currency";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_CURRENCY"];
            }
        }

        /// <summary>
        /// The key names a decimal column while the text reads "Expenditure account id". The lookup
        /// depends only on the key.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBDECIMALCOLUMN_EXPENDITUREACCOUNTID {
            get {
                if (Translations == null)
                    return "Expenditure account id";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBDECIMALCOLUMN_EXPENDITUREACCOUNTID"];
            }
        }

        /// <summary>
        /// Equalisation account id decimal column on the mileage list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBDECIMALCOLUMN_EQUALISATIONACCOUNTID {
            get {
                if (Translations == null)
                    return "Equalisation account id";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBDECIMALCOLUMN_EQUALISATIONACCOUNTID"];
            }
        }

        /// <summary>
        /// Heading for the mileage lists block on the mileage price page.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_TEXTBLOCK_MILEAGELISTS {
            get {
                if (Translations == null)
                    return "Mileage Lists";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_TEXTBLOCK_MILEAGELISTS"];
            }
        }

        /// <summary>
        /// Heading for the mileages tied to the selected mileage list. The key is a shortened form
        /// of the text.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_TEXTBLOCK_MILEAGESRELATEDTOSELECTED {
            get {
                if (Translations == null)
                    return "Mileages related to selected mileage list";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_TEXTBLOCK_MILEAGESRELATEDTOSELECTED"];
            }
        }

        /// <summary>
        /// Currency column on the mileage price page. It is the last of the same-text Currency
        /// keys, each looked up separately.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBAUTOCOMPLETECOLUMN_CURRENCY {
            get {
                if (Translations == null)
                    return "Currency";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBAUTOCOMPLETECOLUMN_CURRENCY"];
            }
        }
    }
}
