using System;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        
        /// <summary>
        /// Looks up a localized string similar to File type.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_FILETYPE
        {
            // Every property in this class follows one rule: with no table loaded, return the
            // English literal; otherwise return whatever the table's indexer gives for the key.
            // Changing an English literal affects only the case where no table is loaded.
            get
            {
                // Translations is read on every call and never cached here, so this getter returns
                // the English text until a table is loaded and the table's entry on every call
                // after that. If a binding read the value before the table was loaded, it keeps
                // showing the English text until it reads the property again.
                if (Translations == null) return "File type";

                // The key string must match the entry name in the translation table exactly,
                // character for character. It repeats the property name, so renaming the property
                // alone leaves the lookup unchanged, while editing only the string breaks the link
                // to the table entry.
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_FILETYPE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Last modified.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_LASTMODIFIED
        {
            get
            {
                if (Translations == null) return "Last modified";

                // The key here and the property name are the same text. Keep them in step when
                // copying this block for a new entry, because a copied key left unchanged would
                // silently show another column's text.
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_LASTMODIFIED"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to File size.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_FILESIZE
        {
            get
            {
                if (Translations == null) return "File size";

                // This column heading and the other document-search headings have their own keys,
                // so a translation table can word each one differently.
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_WBTEXTCOLUMN_FILESIZE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Search.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_SEARCH
        {
            get
            {
                // "Search" also serves as the default for the documents-menu button further down.
                // They are separate keys, so the label and the button can be translated
                // differently even though their English text is the same.
                if (Translations == null) return "Search";

                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_SEARCH"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_PIPELINE
        {
            get
            {
                if (Translations == null) return "Pipeline";

                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_PIPELINE"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_FROM
        {
            get
            {
                // The colon belongs to the text itself, not to the layout, so a translation table
                // entry for this key has to supply its own punctuation.
                if (Translations == null) return "From:";

                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_FROM"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_TO
        {
            get
            {
                // As with "From:", the trailing colon is part of the returned text. A table entry
                // without it shows no colon.
                if (Translations == null) return "To:";

                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_TO"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_BUTTON_SEARCH
        {
            get
            {
                if (Translations == null) return "Search";

                // This key differs from the menu text block's key only in the BUTTON segment. Both
                // keys need an entry in a loaded table.
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_BUTTON_SEARCH"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_FOLDERS
        {
            get
            {
                if (Translations == null) return "Folders";

                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSMENU_TEXTBLOCK_FOLDERS"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_TEXTBLOCK_MAILIMPORT
        {
            get
            {
                if (Translations == null) return "Mail import";

                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_TEXTBLOCK_MAILIMPORT"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBTEXTCOLUMN_FROM
        {
            get
            {
                // The mail-import "From" column has no colon, unlike the documents-menu "From:"
                // text block. They are distinct keys with distinct defaults, so do not merge them.
                if (Translations == null) return "From";

                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBTEXTCOLUMN_FROM"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBTEXTCOLUMN_SUBJECT
        {
            get
            {
                if (Translations == null) return "Subject";

                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBTEXTCOLUMN_SUBJECT"];
            }
        }

        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBTEXTCOLUMN_RECEIVED
        {
            get
            {
                if (Translations == null) return "Received";

                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBTEXTCOLUMN_RECEIVED"];
            }
        }

        
        /// <summary>
        /// Looks up a localized string similar to Voucher balance.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_IMAGE_VOUCHERBALANCE {
            // From here on, the getters are written on two lines instead of with braces on
            // separate lines. The behaviour is identical: the null check first, then the keyed
            // lookup.
            get {
                // With no table loaded the literal is returned as is. No lookup and no formatting
                // takes place on that path.
                if (Translations == null) return "Voucher balance";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_IMAGE_VOUCHERBALANCE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Journal balance.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_IMAGE_JOURNALBALANCE {
            get {
                if (Translations == null) return "Journal balance";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_IMAGE_JOURNALBALANCE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Author.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_REJECTEDAPPROVALSSUMMARYCOMPANY_WBTEXTCOLUMN_AUTHOR {
            get {
                if (Translations == null) return "Author";
                // This key is long, but it is used whole. Shortening it here without shortening
                // the table entry breaks the match.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_REJECTEDAPPROVALSSUMMARYCOMPANY_WBTEXTCOLUMN_AUTHOR"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Cheque no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_CHEQUENO {
            get {
                // The default ends in "no." with one period, while the summary above shows two
                // periods only because the comment adds its own.
                if (Translations == null) return "Cheque no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_CHEQUENO"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Cheque date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_CHEQUEDATE {
            get {
                if (Translations == null) return "Cheque date";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_CHEQUEDATE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Booking period:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_TEXTBLOCK_BOOKINGPERIOD {
            get {
                // Again the colon is part of the text. The table entry for this key carries its
                // own.
                if (Translations == null) return "Booking period:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEFILTERSIDEBAR_TEXTBLOCK_BOOKINGPERIOD"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Show sub-invoices.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_CHECKBOX_SHOWSUBINVOICES {
            get {
                if (Translations == null) return "Show sub-invoices";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_CHECKBOX_SHOWSUBINVOICES"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Show sub-invoices and credit notes related to consolidated invoices.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_CHECKBOX_SHOWSUBINVOICESANDCREDITN {
            get {
                // The key ends in a truncated segment ("CREDITN") while the default text is the
                // full sentence. The lookup uses the truncated key as written, so the table entry
                // must use the same cut-off name.
                if (Translations == null) return "Show sub-invoices and credit notes related to consolidated invoices";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_CHECKBOX_SHOWSUBINVOICESANDCREDITN"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Invoice no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_WBFIXEDCOLUMN_INVOICENO {
            get {
                // "Invoice no" has no trailing period here, unlike "Cheque no." above. Each
                // default is returned exactly as written.
                if (Translations == null) return "Invoice no";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_WBFIXEDCOLUMN_INVOICENO"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Export to Excel.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_EXPORTTOEXCEL {
            get {
                if (Translations == null) return "Export to Excel";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_BUTTON_EXPORTTOEXCEL"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to DimensionDlg.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DIMENSIONDLG_CHILDWINDOW_DIMENSIONDLG {
            get {
                // The default is the identifier-like text "DimensionDlg", returned verbatim when
                // no table is loaded.
                if (Translations == null) return "DimensionDlg";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DIMENSIONDLG_CHILDWINDOW_DIMENSIONDLG"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DIMENSIONDLG_WBTEXTCOLUMN_NAME {
            get {
                if (Translations == null) return "Name";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DIMENSIONDLG_WBTEXTCOLUMN_NAME"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Cancel.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DIMENSIONDLG_BUTTON_CANCEL {
            get {
                // The dimension dialog and the renumber dialog each have their own Cancel and OK
                // keys with identical English defaults, so each dialog can be translated on its
                // own.
                if (Translations == null) return "Cancel";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DIMENSIONDLG_BUTTON_CANCEL"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to OK.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DIMENSIONDLG_BUTTON_OK {
            get {
                if (Translations == null) return "OK";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DIMENSIONDLG_BUTTON_OK"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Account number.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RENUMBERDLG_CHILDWINDOW_ACCOUNTNUMBER {
            get {
                // The child-window key and the text-block key for the account number differ only
                // by the control segment and by the colon in the default. Both are looked up
                // separately.
                if (Translations == null) return "Account number";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RENUMBERDLG_CHILDWINDOW_ACCOUNTNUMBER"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Account number:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RENUMBERDLG_TEXTBLOCK_ACCOUNTNUMBER {
            get {
                if (Translations == null) return "Account number:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RENUMBERDLG_TEXTBLOCK_ACCOUNTNUMBER"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Cancel.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RENUMBERDLG_BUTTON_CANCEL {
            get {
                if (Translations == null) return "Cancel";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RENUMBERDLG_BUTTON_CANCEL"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to OK.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RENUMBERDLG_BUTTON_OK {
            get {
                if (Translations == null) return "OK";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_RENUMBERDLG_BUTTON_OK"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Custom procedure requried.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_CHECKBOX_CUSTOMPROCEDUREREQURIED {
            get {
                // The key and the default both spell the word as "REQURIED"/"requried". The lookup
                // depends on the key spelling exactly as written, so correcting it here alone
                // would stop the table entry from matching.
                if (Translations == null) return "Custom procedure requried";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_CHECKBOX_CUSTOMPROCEDUREREQURIED"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Orginal settle amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_ORGINALSETTLEAMOUNT {
            get {
                // "ORGINAL" in the key is matched literally against the table. Any change to the
                // spelling has to be made in the key string and in every loaded table together.
                if (Translations == null) return "Orginal settle amount";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_ORGINALSETTLEAMOUNT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Settle amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_SETTLEAMOUNT {
            get {
                if (Translations == null) return "Settle amount";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_SETTLEAMOUNT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Diffrence.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_DIFFRENCE {
            get {
                // "DIFFRENCE" is matched literally as well. The default text is returned as
                // written when no table is loaded.
                if (Translations == null) return "Diffrence";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_WBTEXTCOLUMN_DIFFRENCE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to New description.
        /// </summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONNEWDLG_WBCHILDWINDOW_NEWDESCRIPTION {
            get {
                if (Translations == null) return "New description";
                return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTIONNEWDLG_WBCHILDWINDOW_NEWDESCRIPTION"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Pin or un-pin.
        /// </summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_IMAGE_PINORUNPIN
        {
            get
            {
                // This block goes back to the multi-line layout. Its behaviour matches every other
                // getter.
                if (Translations == null) return "Pin or un-pin";

                return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_IMAGE_PINORUNPIN"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Show on report.
        /// </summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_IMAGE_SHOWONREPORT
        {
            get
            {
                if (Translations == null) return "Show on report";

                return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_IMAGE_SHOWONREPORT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select list view.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_IMAGE_SELECTLISTVIEW {
            get {
                // The external-purchase, hours and materials views each repeat the same five texts
                // under their own keys. A loaded table needs all fifteen entries even though their
                // English defaults repeat.
                if (Translations == null) return "Select list view";
                return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_IMAGE_SELECTLISTVIEW"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Previous list.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_BUTTON_PREVIOUSLIST {
            get {
                if (Translations == null) return "Previous list";
                return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_BUTTON_PREVIOUSLIST"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Next list.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_BUTTON_NEXTLIST {
            get {
                if (Translations == null) return "Next list";
                return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_BUTTON_NEXTLIST"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to From date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDATEPICKER_FROMDATE {
            get {
                // The date-picker texts have no colon, unlike the documents-menu "From:" and
                // "To:". The two sets are separate keys.
                if (Translations == null) return "From date";
                return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDATEPICKER_FROMDATE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to To date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDATEPICKER_TODATE {
            get {
                if (Translations == null) return "To date";
                return Translations["IDS_VIEWS_EXPENDITURES_EXTERNALPURCHASE_WBDATEPICKER_TODATE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select list view.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_IMAGE_SELECTLISTVIEW {
            get {
                if (Translations == null) return "Select list view";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_IMAGE_SELECTLISTVIEW"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Previous list.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_PREVIOUSLIST {
            get {
                if (Translations == null) return "Previous list";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_PREVIOUSLIST"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Next list.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_NEXTLIST {
            get {
                if (Translations == null) return "Next list";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_NEXTLIST"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to From date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBDATEPICKER_FROMDATE {
            get {
                if (Translations == null) return "From date";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBDATEPICKER_FROMDATE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to To date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_WBDATEPICKER_TODATE {
            get {
                if (Translations == null) return "To date";
                return Translations["IDS_VIEWS_EXPENDITURES_HOURS_WBDATEPICKER_TODATE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select list view.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_IMAGE_SELECTLISTVIEW {
            get {
                if (Translations == null) return "Select list view";
                return Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_IMAGE_SELECTLISTVIEW"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Previous list.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_BUTTON_PREVIOUSLIST {
            get {
                if (Translations == null) return "Previous list";
                return Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_BUTTON_PREVIOUSLIST"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Next list.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_BUTTON_NEXTLIST {
            get {
                if (Translations == null) return "Next list";
                return Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_BUTTON_NEXTLIST"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to From date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_WBDATEPICKER_FROMDATE {
            get {
                if (Translations == null) return "From date";
                return Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_WBDATEPICKER_FROMDATE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to To date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_MATERIALS_WBDATEPICKER_TODATE {
            get {
                if (Translations == null) return "To date";
                return Translations["IDS_VIEWS_EXPENDITURES_MATERIALS_WBDATEPICKER_TODATE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The credit note relates to a partial invoice.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_THECREDITNOTERELATESTOAPA {
            get {
                // This text appears under two keys, one for the invoice header and one for the
                // new-invoice form. Changing one default does not change the other.
                if (Translations == null) return "The credit note relates to a partial invoice";
                return Translations["IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_THECREDITNOTERELATESTOAPA"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The credit note relates to a partial invoice.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_NEWINVOICEFORM_CHECKBOX_THECREDITNOTERELATESTOAPA {
            get {
                if (Translations == null) return "The credit note relates to a partial invoice";
                return Translations["IDS_VIEWS_INVOICE_NEWINVOICEFORM_CHECKBOX_THECREDITNOTERELATESTOAPA"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Number of working days.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_RADIOBUTTON_NUMBEROFWORKINGDAYS {
            get {
                // The view segment is spelled "JOBSHEDULING" in these keys. The table entries must
                // use that exact spelling for the lookup to match.
                if (Translations == null) return "Number of working days";
                return Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_RADIOBUTTON_NUMBEROFWORKINGDAYS"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Plan is not active.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_IMAGE_PLANISNOTACTIVE {
            get {
                if (Translations == null) return "Plan is not active";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_IMAGE_PLANISNOTACTIVE"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Task:.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_TASK {
            // Tooltip keys have no VIEWS segment, so they follow a different naming prefix from
            // the view keys above. Any key list or generator that assumes the IDS_VIEWS_ prefix
            // would skip them.
            get {
                if (Translations == null) return "Task:";
                return Translations["IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_TASK"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Start:.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_START {
            get {
                if (Translations == null) return "Start:";
                return Translations["IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_START"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Finish:.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_FINISH {
            get {
                if (Translations == null) return "Finish:";
                return Translations["IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_FINISH"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Duration:.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_DURATION {
            get {
                if (Translations == null) return "Duration:";
                return Translations["IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_DURATION"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Progress:.
        /// </summary>
        public static string IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_PROGRESS {
            get {
                if (Translations == null) return "Progress:";
                return Translations["IDS_SCHEDULINGGANTTTOOLTIP_TEXTBLOCK_PROGRESS"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Allow use of off-days and holidays.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_IMAGE_ALLOWUSEOFOFFDAYSANDHOLID {
            get {
                if (Translations == null) return "Allow use of off-days and holidays";
                // The key ends in a truncated segment ("HOLID") while the default is the full
                // sentence. The lookup uses the key exactly as written.
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_IMAGE_ALLOWUSEOFOFFDAYSANDHOLID"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to First.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_BUTTON_FIRST {
            get {
                if (Translations == null) return "First";
                return Translations["IDS_TASKALLOCATIONTAB_BUTTON_FIRST"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Prev.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_BUTTON_PREV {
            get {
                // The default is the short form "Prev", which is returned as is when no table is
                // loaded.
                if (Translations == null) return "Prev";
                return Translations["IDS_TASKALLOCATIONTAB_BUTTON_PREV"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Next.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_BUTTON_NEXT {
            get {
                if (Translations == null) return "Next";
                return Translations["IDS_TASKALLOCATIONTAB_BUTTON_NEXT"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to End.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_BUTTON_END {
            get {
                if (Translations == null) return "End";
                return Translations["IDS_TASKALLOCATIONTAB_BUTTON_END"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Booking level.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_IMAGE_BOOKINGLEVEL {
            get {
                if (Translations == null) return "Booking level";
                return Translations["IDS_TASKALLOCATIONTAB_IMAGE_BOOKINGLEVEL"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D0.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D0 {
            get {
                // The allocation-grid column keys D0 to D20 each return their own suffix as the
                // default text, so with no table loaded the column headers read D0, D1 and so on
                // up to D20. Each column has its own key, so a table can rename any single column.
                if (Translations == null) return "D0";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D0"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D1.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D1 {
            get {
                if (Translations == null) return "D1";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D1"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D2.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D2 {
            get {
                if (Translations == null) return "D2";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D2"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D3.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D3 {
            get {
                if (Translations == null) return "D3";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D3"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D4.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D4 {
            get {
                if (Translations == null) return "D4";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D4"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D5.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D5 {
            get {
                if (Translations == null) return "D5";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D5"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D6.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D6 {
            get {
                if (Translations == null) return "D6";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D6"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D7.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D7 {
            get {
                if (Translations == null) return "D7";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D7"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D8.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D8 {
            get {
                if (Translations == null) return "D8";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D8"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D9.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D9 {
            get {
                if (Translations == null) return "D9";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D9"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D10.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D10 {
            get {
                if (Translations == null) return "D10";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D10"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D11.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D11 {
            get {
                if (Translations == null) return "D11";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D11"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D12.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D12 {
            get {
                if (Translations == null) return "D12";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D12"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D13.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D13 {
            get {
                if (Translations == null) return "D13";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D13"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D14.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D14 {
            get {
                if (Translations == null) return "D14";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D14"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D15.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D15 {
            get {
                if (Translations == null) return "D15";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D15"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D16.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D16 {
            get {
                if (Translations == null) return "D16";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D16"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D17.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D17 {
            get {
                if (Translations == null) return "D17";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D17"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D18.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D18 {
            get {
                if (Translations == null) return "D18";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D18"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D19.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D19 {
            get {
                if (Translations == null) return "D19";
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D19"];
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to D20.
        /// </summary>
        public static string IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D20 {
            get {
                if (Translations == null) return "D20";
                // D20 is the last of these column keys. A grid with more columns would need a new
                // key here and a new entry in each table.
                return Translations["IDS_TASKALLOCATIONTAB_DATAGRIDTEMPLATECOLUMN_D20"];
            }
        }
    }
}
