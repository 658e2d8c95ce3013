namespace WorkBook.SharedResources.Language {
    using System;

    public partial class Strings {
        
        /// <summary>
        /// Looks up a localized string similar to Resource allocation.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_RESOURCEALLOCATIONCTRL_TEXTBLOCK_RESOURCEALLOCATION {
            // Nothing is cached here. Every read checks Translations again, so a label bound
            // before loading will show the translated text on its next read once the table is set.
            get {
                // A null Translations means translations have not been loaded yet. Until then the
                // getter hands back this fixed English wording instead of reading the table, so
                // the label shows text from the first render onward.
                if (Translations == null) return "Resource allocation";
                // The key passed here is the property name spelled exactly, including its cut-off
                // ending. A translation table built from these names must use the same spelling,
                // or this label will not match its entry.
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_RESOURCEALLOCATIONCTRL_TEXTBLOCK_RESOURCEALLOCATION"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Resource allocation.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_RESOURCEALLOCATION {
            // This label has the same English text as the resource-allocation text block above,
            // but it has its own key. Each one can therefore be translated differently for its own
            // place in the screen.
            get {
                if (Translations == null) return "Resource allocation";
                // This is a separate key from the text-block label with the same wording. Merging
                // the two would make one translation serve both places.
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_PROPERTYSIDEBAR_TASKPROPERTYSIDEBAR_TABITEM_RESOURCEALLOCATION"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to ItemsSource 1.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TREEVIEW_MAINPAGE_BUTTON_ITEMSSOURCE1 {
            get {
                if (Translations == null) return "ItemsSource 1";
                return Translations["IDS_VIEWS_DEVELOPMENT_TREEVIEW_MAINPAGE_BUTTON_ITEMSSOURCE1"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Find item med id 34.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TREEVIEW_MAINPAGE_BUTTON_FINDITEMMEDID34 {
            get {
                // The fallback wording is kept as written. Translated text for this button comes
                // only from the table under the key below.
                if (Translations == null) return "Find item med id 34";
                return Translations["IDS_VIEWS_DEVELOPMENT_TREEVIEW_MAINPAGE_BUTTON_FINDITEMMEDID34"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_AMOUNT {
            get {
                if (Translations == null) return "Amount";
                // The English text is only the pre-load fallback. After loading, the header text
                // depends entirely on the table entry for this key.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_AMOUNT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Vat amt.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_VATAMT {
            get {
                if (Translations == null) return "Vat amt";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBDECIMALCOLUMN_VATAMT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to JournalStatus.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TEXTBLOCK_JOURNALSTATUS {
            get {
                if (Translations == null) return "JournalStatus";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGER_TEXTBLOCK_JOURNALSTATUS"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Time entry approval follow-up.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_TIMEENTRYAPPROVALFOLLOWUP {
            get {
                if (Translations == null) return "Time entry approval follow-up";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_TIMEENTRYAPPROVALFOLLOWUP"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to 8 week statistics.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TABITEM_8WEEKSTATISTICS {
            get {
                // The number of weeks is part of the fixed label text. Nothing here computes it,
                // so any change to the period must be made in this text and in every translation.
                if (Translations == null) return "8 week statistics";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TABITEM_8WEEKSTATISTICS"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select from date:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_SELECTFROMDATE {
            get {
                if (Translations == null) return "Select from date:";
                // The trailing colon is part of the fallback text. A translation entry supplies
                // its own punctuation, because nothing here adds it.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_SELECTFROMDATE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Employee.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_WBTEXTCOLUMN_EMPLOYEE {
            get {
                if (Translations == null) return "Employee";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_WBTEXTCOLUMN_EMPLOYEE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Department.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_WBTEXTCOLUMN_DEPARTMENT {
            get {
                if (Translations == null) return "Department";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_WBTEXTCOLUMN_DEPARTMENT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Time entry properties.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_TIMEENTRYPROPERTIES {
            get {
                if (Translations == null) return "Time entry properties";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_TIMEENTRYPROPERTIES"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Label.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_WBTEXTCOLUMN_LABEL {
            get {
                if (Translations == null) return "Label";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_WBTEXTCOLUMN_LABEL"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_WBTEXTCOLUMN_VALUE {
            get {
                // The column header is read through the same null check as every other label. A
                // grid built before translations load gets the English header until it reads the
                // property again.
                if (Translations == null) return "Value";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_WBTEXTCOLUMN_VALUE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No approval required.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_NOAPPROVALREQUIRED {
            get {
                // This fallback and the four below name the approval states shown in the
                // statistics view. Each state has its own key, so translations can word each state
                // independently.
                if (Translations == null) return "No approval required";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_NOAPPROVALREQUIRED"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to None of the entries is approved.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_NONEOFTHEENTRIESISAPPROVE {
            get {
                if (Translations == null) return "None of the entries is approved";
                // The key ends mid-word, just like the property name. Translation entries must use
                // this exact spelling for the label to resolve.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_NONEOFTHEENTRIESISAPPROVE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Partially approved.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_PARTIALLYAPPROVED {
            get {
                if (Translations == null) return "Partially approved";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_PARTIALLYAPPROVED"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Full approved.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_FULLAPPROVED {
            get {
                if (Translations == null) return "Full approved";
                // The English fallback is returned as written whenever translations are not yet
                // loaded.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_FULLAPPROVED"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to One or more records is rejected.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_ONEORMORERECORDSISREJECTE {
            get {
                if (Translations == null) return "One or more records is rejected";
                // This key is cut short exactly as the property name is. Keep the two identical,
                // because only the string here is used for the lookup.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_ONEORMORERECORDSISREJECTE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No time entries.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_NOTIMEENTRIES {
            get {
                if (Translations == null) return "No time entries";
                // This text is used only when Translations is null. Once the table is present, the
                // table entry replaces it fully.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_TIMEENTRYSTATISTICS_TIMEENTRYSTATISTICS_TEXTBLOCK_NOTIMEENTRIES"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to TAX name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBTEXTCOLUMN_TAXNAME {
            get {
                if (Translations == null) return "TAX name";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBTEXTCOLUMN_TAXNAME"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Tax rate.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBPERCENTAGECOLUMN_TAXRATE {
            get {
                if (Translations == null) return "Tax rate";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_WBPERCENTAGECOLUMN_TAXRATE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Show/hide due posting grid.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_SHOWHIDEDUEPOSTINGGRID {
            get {
                if (Translations == null) return "Show/hide due posting grid";
                // This getter, like every label in the class, takes no arguments and reads shared
                // static state. All callers see the same text for the current Translations table.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_SHOWHIDEDUEPOSTINGGRID"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Go to previous.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_GOTOPREVIOUS {
            get {
                if (Translations == null) return "Go to previous";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_GOTOPREVIOUS"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Go to next.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_GOTONEXT {
            get {
                if (Translations == null) return "Go to next";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTTOPTOOLBAR_BUTTON_GOTONEXT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_RUN_TYPE {
            get {
                if (Translations == null) return "Type";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REMAINDERTAB_RUN_TYPE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Block for payment of vouchers .
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_CHILDWINDOW_BLOCKFORPAYMENTOFVOUCHERS {
            get {
                // The fallback text keeps its trailing space exactly as written. If code appends
                // or compares this label while translations are still unloaded, it sees that
                // space.
                if (Translations == null) return "Block for payment of vouchers ";
                // The key matches the property name exactly, even where the ending is cut short.
                // If the property is renamed, change this key and the matching translation entry
                // together.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_CHILDWINDOW_BLOCKFORPAYMENTOFVOUCHERS"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Cancel.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_BUTTON_CANCEL {
            get {
                if (Translations == null) return "Cancel";
                // This Cancel label has its own key, separate from the other Cancel buttons. A
                // translation change here affects only this dialog.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_BUTTON_CANCEL"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to OK.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_BUTTON_OK {
            get {
                if (Translations == null) return "OK";
                // The wording "OK" here differs from "Ok" in the tax-edit dialog. They are
                // separate keys, so neither fallback affects the other.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_BUTTON_OK"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Reason:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_TEXTBLOCK_REASON {
            get {
                if (Translations == null) return "Reason:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_TEXTBLOCK_REASON"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Description:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_TEXTBLOCK_DESCRIPTION {
            get {
                if (Translations == null) return "Description:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSPAYMENTDLG_TEXTBLOCK_DESCRIPTION"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Manually set tax.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_BUTTON_MANUALLYSETTAX {
            get {
                if (Translations == null) return "Manually set tax";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_BUTTON_MANUALLYSETTAX"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Edit Taxes.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_WBCHILDWINDOW_EDITTAXES {
            get {
                if (Translations == null) return "Edit Taxes";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_WBCHILDWINDOW_EDITTAXES"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Reset.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_BUTTON_RESET {
            get {
                if (Translations == null) return "Reset";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_BUTTON_RESET"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Cancel.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_BUTTON_CANCEL {
            get {
                if (Translations == null) return "Cancel";
                // This key is separate from the payment dialog's Cancel key, even though the
                // English text is the same.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_BUTTON_CANCEL"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ok.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_BUTTON_OK {
            get {
                if (Translations == null) return "Ok";
                // The fallback casing "Ok" is specific to this key. It is independent of the "OK"
                // label in the payment dialog.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINVDETAILSSALESTAXEDITDLG_BUTTON_OK"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Import.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_TABITEM_IMPORT {
            get {
                if (Translations == null) return "Import";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_TABITEM_IMPORT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Non mapped cards.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_TABITEM_NONMAPPEDCARDS {
            get {
                if (Translations == null) return "Non mapped cards";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_TABITEM_NONMAPPEDCARDS"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Card number.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_CARDNUMBER {
            get {
                if (Translations == null) return "Card number";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_CARDNUMBER"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Employee.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_EMPLOYEE {
            get {
                if (Translations == null) return "Employee";
                // This key is separate from the Employee column in the time-entry statistics, so
                // the two headers can be translated differently.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_EMPLOYEE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Card name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_CARDNAME {
            get {
                if (Translations == null) return "Card name";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_CARDNAME"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Employee card mappen.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_TABITEM_EMPLOYEECARDMAPPEN {
            get {
                if (Translations == null) return "Employee card mappen";
                // The fallback wording is returned exactly as stored when no translations are
                // loaded.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_TABITEM_EMPLOYEECARDMAPPEN"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Comment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_COMMENT {
            get {
                if (Translations == null) return "Comment";
                // This Comment header has its own key, distinct from the resource-list Comment
                // column.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_COMMENT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Delete attribute.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_DELETEATTRIBUTE {
            get {
                if (Translations == null) return "Delete attribute";
                // This delete-attribute key has no view path in its name. It is distinct from the
                // subscription-management key with the same wording further down, so each one
                // resolves on its own.
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_DELETEATTRIBUTE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Delete item.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETEITEM {
            get {
                if (Translations == null) return "Delete item";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETEITEM"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Delete items with no value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETEITEMSWITHNOVALUE {
            get {
                if (Translations == null) return "Delete items with no value";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETEITEMSWITHNOVALUE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Add comission.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDCOMISSION {
            get {
                if (Translations == null) return "Add comission";
                // The fallback spelling is kept exactly. The key below uses the same spelling, and
                // a translation entry must match that key, not a corrected word.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDCOMISSION"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Delete comission.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETECOMISSION {
            get {
                if (Translations == null) return "Delete comission";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETECOMISSION"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Add comission item.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDCOMISSIONITEM {
            get {
                if (Translations == null) return "Add comission item";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADDCOMISSIONITEM"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Delete comission item.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETECOMISSIONITEM {
            get {
                if (Translations == null) return "Delete comission item";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETECOMISSIONITEM"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Delete attribute.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETEATTRIBUTE {
            get {
                if (Translations == null) return "Delete attribute";
                // This key duplicates the English text of the shorter delete-attribute key above,
                // but it is looked up separately. Translators must fill both entries.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_DELETEATTRIBUTE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Go to subscription management.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_GOTOSUBSCRIPTIONMANAGEMEN {
            get {
                if (Translations == null) return "Go to subscription management";
                // The key is cut short and still matches the property name exactly. The lookup is
                // by this string, so the translation entry must carry the same spelling.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_GOTOSUBSCRIPTIONMANAGEMEN"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Add price.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_ADDPRICE {
            get {
                if (Translations == null) return "Add price";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_ADDPRICE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Remove price.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_REMOVEPRICE {
            get {
                if (Translations == null) return "Remove price";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_BUTTON_REMOVEPRICE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_WBTEXTCOLUMN_CURRENCY {
            get {
                if (Translations == null) return "Currency";
                return Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_WBTEXTCOLUMN_CURRENCY"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Export.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_BUTTON_EXPORT {
            get {
                if (Translations == null) return "Export";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_BUTTON_EXPORT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Refresh search.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_BUTTON_REFRESHSEARCH {
            get {
                if (Translations == null) return "Refresh search";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_SEARCHRESULTS_BUTTON_REFRESHSEARCH"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Primary activity.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_WBAUTOCOMPLETECOLUMN_PRIMARYACTIVITY {
            get {
                if (Translations == null) return "Primary activity";
                // The key keeps the property name's spelling of the view path. The lookup relies
                // on that exact string.
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_WBAUTOCOMPLETECOLUMN_PRIMARYACTIVITY"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Comment.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEXTCOLUMN_COMMENT {
            get {
                if (Translations == null) return "Comment";
                // This is a separate key from the expense-import Comment column, although the
                // English text is the same.
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_DATAGRIDTEXTCOLUMN_COMMENT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Job task list.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_TEXTBLOCK_JOBTASKLIST {
            get {
                if (Translations == null) return "Job task list";
                return Translations["IDS_VIEWS_SCHEDULING_JOBTASKLIST_TEXTBLOCK_JOBTASKLIST"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Job task scheduling.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_TEXTBLOCK_JOBTASKSCHEDULING {
            get {
                if (Translations == null) return "Job task scheduling";
                return Translations["IDS_VIEWS_SCHEDULING_JOBTASKLIST_TEXTBLOCK_JOBTASKSCHEDULING"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Show detailed information.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_CHECKBOX_SHOWDETAILEDINFORMATION {
            get {
                if (Translations == null) return "Show detailed information";
                return Translations["IDS_VIEWS_SCHEDULING_JOBTASKLIST_CHECKBOX_SHOWDETAILEDINFORMATION"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_COMPANY {
            get {
                if (Translations == null) return "Company";
                return Translations["IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_COMPANY"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Customer.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_CUSTOMER {
            get {
                if (Translations == null) return "Customer";
                return Translations["IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_CUSTOMER"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Job no..
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBBUTTONCOLUMN_JOBNO {
            get {
                if (Translations == null) return "Job no.";
                // The fallback ends with the abbreviation's own full stop. The doubled full stop
                // in the summary above comes from the sentence ending after it, not from this
                // string.
                return Translations["IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBBUTTONCOLUMN_JOBNO"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Job.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_JOB {
            get {
                if (Translations == null) return "Job";
                return Translations["IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBTEXTCOLUMN_JOB"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Plan start.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_PLANSTART {
            get {
                if (Translations == null) return "Plan start";
                // This last label follows the same rule as all the others: English text while
                // Translations is null, and the table entry for this exact key afterwards.
                return Translations["IDS_VIEWS_SCHEDULING_JOBTASKLIST_WBDATEPICKERCOLUMN_PLANSTART"];
            }
        }
    }
}
