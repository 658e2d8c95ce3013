namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        /// <summary>
        ///   Looks up a localized string similar to Elimination.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_ELIMINATION {
            get {
                if(Translations == null) {
                    return "Elimination";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_ELIMINATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remainder handling.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_REMINDERHANDLING {
            get {
                if(Translations == null) {
                    return "Remainder handling";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_REMINDERHANDLING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transactions.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_TRANSACTIONS {
            get {
                if(Translations == null) {
                    return "Transactions";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_TRANSACTIONS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_CREDIT {
            get {
                if(Translations == null) {
                    return "Credit";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_CREDIT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Curr. amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_CURRAMOUNT {
            get {
                if(Translations == null) {
                    return "Curr. amount";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_CURRAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_DEBIT {
            get {
                if(Translations == null) {
                    return "Debit";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_DEBIT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origin.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_ORIGIN {
            get {
                if(Translations == null) {
                    return "Origin";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_ORIGIN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posting text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_POSTINGTEXT {
            get {
                if(Translations == null) {
                    return "Posting text";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_POSTINGTEXT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_VOUCHERDATE {
            get {
                if(Translations == null) {
                    return "Voucher date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_DATAGRIDTEXTCOLUMN_VOUCHERDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Period:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_TEXTBLOCK_PERIOD {
            get {
                if(Translations == null) {
                    return "Period:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_TEXTBLOCK_PERIOD"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVALSETTINGSCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY {
            get {
                if(Translations == null) {
                    return "Priority";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVALSETTINGSCONTROL_DATAGRIDTEMPLATECOLUMN_PRIORITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVALSETTINGSCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGER {
            get {
                if(Translations == null) {
                    return "Trigger";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVALSETTINGSCONTROL_DATAGRIDTEMPLATECOLUMN_TRIGGER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add invoice number.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_ADDINVOICENUMBER {
            get {
                if(Translations == null) {
                    return "Add invoice number";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_ADDINVOICENUMBER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change invoice date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_CHANGEINVOICEDATE {
            get {
                if(Translations == null) {
                    return "Change invoice date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_CHANGEINVOICEDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose all records.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_CHOOSEALLRECORDS {
            get {
                if(Translations == null) {
                    return "Choose all records";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_CHOOSEALLRECORDS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deselect all records.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_DESELECTALLRECORDS {
            get {
                if(Translations == null) {
                    return "Deselect all records";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_DESELECTALLRECORDS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export records to Microsoft Excel.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_EXPORTRECORDSTOMICROSOFTE {
            get {
                if(Translations == null) {
                    return "Export records to Microsoft Excel";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_EXPORTRECORDSTOMICROSOFTE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset &quot;Electronically transferred&quot; on selected invoices.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_RESETELECTRONICALLYTRANSF {
            get {
                if(Translations == null) {
                    return "Reset \"Electronically transferred\" on selected invoices";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_RESETELECTRONICALLYTRANSF"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset &quot;Print OK&quot; on selected invoices.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_RESETPRINTOKONSELECTEDINV {
            get {
                if(Translations == null) {
                    return "Reset \"Print OK\" on selected invoices";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_RESETPRINTOKONSELECTEDINV"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set selected invoices to print status &quot;Print OK&quot;.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_SETSELECTEDINVOICESTOPRIN {
            get {
                if(Translations == null) {
                    return "Set selected invoices to print status \"Print OK\"";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_SETSELECTEDINVOICESTOPRIN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show expenditure amounts.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_SHOWEXPENDITUREAMOUNTS {
            get {
                if(Translations == null) {
                    return "Show expenditure amounts";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_SHOWEXPENDITUREAMOUNTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show invoice report.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_SHOWINVOICEREPORT {
            get {
                if(Translations == null) {
                    return "Show invoice report";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_BUTTON_SHOWINVOICEREPORT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_CUSTOMDATAGRIDCHECKBOXCOLUMN_CHOOSE {
            get {
                if(Translations == null) {
                    return "Choose";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_CUSTOMDATAGRIDCHECKBOXCOLUMN_CHOOSE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main invoice.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDCHECKBOXCOLUMN_MAININVOICE {
            get {
                if(Translations == null) {
                    return "Main invoice";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDCHECKBOXCOLUMN_MAININVOICE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub invoice.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDCHECKBOXCOLUMN_SUBINVOICE {
            get {
                if(Translations == null) {
                    return "Sub invoice";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDCHECKBOXCOLUMN_SUBINVOICE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_APPROVED {
            get {
                if(Translations == null) {
                    return "Approved";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_APPROVED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved by.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_APPROVEDBY {
            get {
                if(Translations == null) {
                    return "Approved by";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_APPROVEDBY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_COMPANY {
            get {
                if(Translations == null) {
                    return "Company";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_COMPANY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consolidated invoice.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CONSOLIDATEDINVOICE {
            get {
                if(Translations == null) {
                    return "Consolidated invoice";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CONSOLIDATEDINVOICE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Curr..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURR {
            get {
                if(Translations == null) {
                    return "Curr.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURRENCYDATE {
            get {
                if(Translations == null) {
                    return "Currency date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURRENCYDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency net.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURRENCYNET {
            get {
                if(Translations == null) {
                    return "Currency net";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURRENCYNET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency rate.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURRENCYRATE {
            get {
                if(Translations == null) {
                    return "Currency rate";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURRENCYRATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency VAT.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURRENCYVAT {
            get {
                if(Translations == null) {
                    return "Currency VAT";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CURRENCYVAT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer order number.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CUSTOMERORDERNUMBER {
            get {
                if(Translations == null) {
                    return "Customer order number";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CUSTOMERORDERNUMBER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer order title.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CUSTOMERORDERTITLE {
            get {
                if(Translations == null) {
                    return "Customer order title";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CUSTOMERORDERTITLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer ref. account no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CUSTOMERREFACCOUNTNO {
            get {
                if(Translations == null) {
                    return "Customer ref. account no.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_CUSTOMERREFACCOUNTNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date of approval.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_DATEOFAPPROVAL {
            get {
                if(Translations == null) {
                    return "Date of approval";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_DATEOFAPPROVAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debtor no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_DEBTORNO {
            get {
                if(Translations == null) {
                    return "Debtor no.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_DEBTORNO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Department.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_DEPARTMENT {
            get {
                if(Translations == null) {
                    return "Department";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_DEPARTMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EAN.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_EAN {
            get {
                if(Translations == null) {
                    return "EAN";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_EAN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File created.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_FILECREATED {
            get {
                if(Translations == null) {
                    return "File created";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_FILECREATED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Headline.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_HEADLINE {
            get {
                if(Translations == null) {
                    return "Headline";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_HEADLINE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice responsible.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_INVOICERESPONSIBLE {
            get {
                if(Translations == null) {
                    return "Invoice responsible";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_INVOICERESPONSIBLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_INVOICETYPE {
            get {
                if(Translations == null) {
                    return "Invoice type";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_INVOICETYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job expiration date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_JOBEXPIRATIONDATE {
            get {
                if(Translations == null) {
                    return "Job expiration date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_JOBEXPIRATIONDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job status Id.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_JOBSTATUSID {
            get {
                if(Translations == null) {
                    return "Job status Id";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_JOBSTATUSID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main invoice id.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_MAININVOICEID {
            get {
                if(Translations == null) {
                    return "Main invoice id";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_MAININVOICEID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_NET {
            get {
                if(Translations == null) {
                    return "Net";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_NET"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posting date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_POSTINGDATE {
            get {
                if(Translations == null) {
                    return "Posting date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_POSTINGDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printing date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_PRINTINGDATE {
            get {
                if(Translations == null) {
                    return "Printing date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_PRINTINGDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total currency.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_TOTALCURRENCY {
            get {
                if(Translations == null) {
                    return "Total currency";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_TOTALCURRENCY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAT %.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_VAT {
            get {
                if(Translations == null) {
                    return "VAT %";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_APPROVED_DATAGRIDTEXTCOLUMN_VAT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminations.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ARAPELIMINATION_TABITEM_ELIMINATIONS {
            get {
                if(Translations == null) {
                    return "Eliminations";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ARAPELIMINATION_TABITEM_ELIMINATIONS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remainder.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ARAPELIMINATION_TABITEM_REMAINDER {
            get {
                if(Translations == null) {
                    return "Remainder";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ARAPELIMINATION_TABITEM_REMAINDER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change account number.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_BUTTON_CHANGEACCOUNTNUMBER {
            get {
                if(Translations == null) {
                    return "Change account number";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_BUTTON_CHANGEACCOUNTNUMBER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply reminder handing.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_CHECKBOX_APPLYREMINDERHANDING {
            get {
                if(Translations == null) {
                    return "Apply reminder handing";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_CHECKBOX_APPLYREMINDERHANDING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print statement of account.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_CHECKBOX_PRINTSTATEMENTOFACCOUNT {
            get {
                if(Translations == null) {
                    return "Print statement of account";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_CHECKBOX_PRINTSTATEMENTOFACCOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accounting contact:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_ACCOUNTINGCONTACT {
            get {
                if(Translations == null) {
                    return "Accounting contact:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_ACCOUNTINGCONTACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accounting telephone:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_ACCOUNTINGTELEPHONE {
            get {
                if(Translations == null) {
                    return "Accounting telephone:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_ACCOUNTINGTELEPHONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_ADDRESS {
            get {
                if(Translations == null) {
                    return "Address:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_ADDRESS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank account:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_BANKACCOUNT {
            get {
                if(Translations == null) {
                    return "Bank account:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_BANKACCOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank settings.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_BANKSETTINGS {
            get {
                if(Translations == null) {
                    return "Bank settings";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_BANKSETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic debtor settings.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_BASICDEBTORSETTINGS {
            get {
                if(Translations == null) {
                    return "Basic debtor settings";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_BASICDEBTORSETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blocked.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_BLOCKED {
            get {
                if(Translations == null) {
                    return "Blocked";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_BLOCKED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_COMMUNICATION {
            get {
                if(Translations == null) {
                    return "Communication";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_COMMUNICATION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debtor invoice interest calculation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_DEBTORSETUP {
            get {
                if(Translations == null) {
                    return "Debtor invoice interest calculation";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_DEBTORSETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EAN number:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_EANNUMBER {
            get {
                if(Translations == null) {
                    return "EAN number:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_EANNUMBER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fax:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_FAX {
            get {
                if(Translations == null) {
                    return "Fax:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_FAX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IBAN:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_IBAN {
            get {
                if(Translations == null) {
                    return "IBAN:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_IBAN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice delivery:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_INVOICEDELIVERY {
            get {
                if(Translations == null) {
                    return "Invoice delivery:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_INVOICEDELIVERY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Misc. settings:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_MISCSETTINGS {
            get {
                if(Translations == null) {
                    return "Misc. settings:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_MISCSETTINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Our num. at debtor:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_OURNUMATDEBTOR {
            get {
                if(Translations == null) {
                    return "Our num. at debtor:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_OURNUMATDEBTOR"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment method:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_PAYMETHOD {
            get {
                if(Translations == null) {
                    return "Payment method:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_BASICDEBTORSETTINGS_TEXTBLOCK_PAYMETHOD"];
            }
        }
    }
}
