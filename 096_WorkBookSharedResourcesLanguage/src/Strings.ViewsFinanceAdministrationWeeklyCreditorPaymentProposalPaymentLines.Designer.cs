namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Payment group:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_PAYMENTGROUP {
            get {
                if (Translations == null) { return "Payment group:"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_PAYMENTGROUP"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Payment method:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_PAYMETHOD {
            get {
                if (Translations == null) { return "Payment method:"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_PAYMETHOD"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Include blocked debtors.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_CHECKBOX_INCLUDEBLOCKEDDEBTORS {
            get {
                if (Translations == null) { return "Include blocked debtors"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_CHECKBOX_INCLUDEBLOCKEDDEBTORS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Add one or more criteria’s for this reminder.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_ADDONEORMORECRITERIASFORT {
            get {
                if (Translations == null) { return "Add one or more criteria’s for this reminder"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_ADDONEORMORECRITERIASFORT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Max. no of days due.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_MAXNOOFDAYSDUE {
            get {
                if (Translations == null) { return "Max. no of days due"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_MAXNOOFDAYSDUE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Min. due amount on debtor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_MINDUEAMOUNTONDEBTOR {
            get {
                if (Translations == null) { return "Min. due amount on debtor"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_MINDUEAMOUNTONDEBTOR"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Min. no of days due.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_MINNOOFDAYSDUE {
            get {
                if (Translations == null) { return "Min. no of days due"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_MINNOOFDAYSDUE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Min. total days from last reminder.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_MINTOTALDAYSFROMLASTREMIN {
            get {
                if (Translations == null) { return "Min. total days from last reminder"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_MINTOTALDAYSFROMLASTREMIN"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reminder date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_REMINDERDATE {
            get {
                if (Translations == null) { return "Reminder date"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_REMINDERDATE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reporting group.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_REPORTINGGROUP {
            get {
                if (Translations == null) { return "Reporting group"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_TEXTBLOCK_REPORTINGGROUP"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create a new debtor reminder.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_WBCHILDWINDOW_CREATEANEWDEBTORREMINDER {
            get {
                if (Translations == null) { return "Create a new debtor reminder"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWDEBTORREMINDERMESSAGEBOX_WBCHILDWINDOW_CREATEANEWDEBTORREMINDER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Payment lines.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TABITEM_PAYMENTLINES {
            get {
                if (Translations == null) { return "Payment lines"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TABITEM_PAYMENTLINES"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Records not included.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TABITEM_RECORDSNOTINCLUDED {
            get {
                if (Translations == null) { return "Records not included"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TABITEM_RECORDSNOTINCLUDED"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TABITEM_SUMMARY {
            get {
                if (Translations == null) { return "Summary"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TABITEM_SUMMARY"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  / Journal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TEXTBLOCK_JOURNAL {
            get {
                if (Translations == null) { return " / Journal "; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TEXTBLOCK_JOURNAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  / Status:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TEXTBLOCK_STATUS {
            get {
                if (Translations == null) { return " / Status: "; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSAL_TEXTBLOCK_STATUS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete current payment proposal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_BUTTON_DELETECURRENTPAYMENTPROPO {
            get {
                if (Translations == null) { return "Delete current payment proposal"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_BUTTON_DELETECURRENTPAYMENTPROPO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show closed.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_CHECKBOX_SHOWCLOSED {
            get {
                if (Translations == null) { return "Show closed"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_CHECKBOX_SHOWCLOSED"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_COMPANY {
            get {
                if (Translations == null) { return "Company"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_COMPANY"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Created by.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_CREATEDBY {
            get {
                if (Translations == null) { return "Created by"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_CREATEDBY"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to First pay date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_FIRSTPAYDATE {
            get {
                if (Translations == null) { return "First pay date"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_FIRSTPAYDATE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_NUMBER {
            get {
                if (Translations == null) { return "Number"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_NUMBER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pay mode.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_PAYMODE {
            get {
                if (Translations == null) { return "Pay mode"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_PAYMODE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pay unit date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_PAYUNITDATE {
            get {
                if (Translations == null) { return "Pay unit date"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_PAYUNITDATE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Posted.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_POSTED {
            get {
                if (Translations == null) { return "Posted"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_POSTED"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Posted by.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_POSTEDBY {
            get {
                if (Translations == null) { return "Posted by"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALLIST_DATAGRIDTEXTCOLUMN_POSTEDBY"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Approve payment proposal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_APPROVEPAYMENTPROPOSAL {
            get {
                if (Translations == null) { return "Approve payment proposal"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_APPROVEPAYMENTPROPOSAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create payment file.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_CREATEPAYMENTFILE {
            get {
                if (Translations == null) { return "Create payment file"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_CREATEPAYMENTFILE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete un-selected items.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_DELETEUNSELECTEDITEMS {
            get {
                if (Translations == null) { return "Delete un-selected items"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_DELETEUNSELECTEDITEMS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jump to creditor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_JUMPTOCREDITOR {
            get {
                if (Translations == null) { return "Jump to creditor"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_JUMPTOCREDITOR"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jump to general ledger.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_JUMPTOGENERALLEDGER {
            get {
                if (Translations == null) { return "Jump to general ledger"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_JUMPTOGENERALLEDGER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remake payment proposal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_REMAKEPAYMENTPROPOSAL {
            get {
                if (Translations == null) { return "Remake payment proposal"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_REMAKEPAYMENTPROPOSAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remove approval of payment proposal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_REMOVEAPPROVALOFPAYMENTPR {
            get {
                if (Translations == null) { return "Remove approval of payment proposal"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_REMOVEAPPROVALOFPAYMENTPR"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Message to receiver.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEMPLATECOLUMN_MESSAGETORECEIVER {
            get {
                if (Translations == null) { return "Message to receiver"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEMPLATECOLUMN_MESSAGETORECEIVER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_AMOUNT {
            get {
                if (Translations == null) { return "Amount"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_AMOUNT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attachment date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_ATTACHMENTDATE {
            get {
                if (Translations == null) { return "Attachment date"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_ATTACHMENTDATE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bank account no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_BANKACCOUNTNO {
            get {
                if (Translations == null) { return "Bank account no."; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_BANKACCOUNTNO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bank registration no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_BANKREGISTRATIONNO {
            get {
                if (Translations == null) { return "Bank registration no."; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_BANKREGISTRATIONNO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cheque comment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_CHEQUECOMMENT {
            get {
                if (Translations == null) { return "Cheque comment"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_CHEQUECOMMENT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cheque date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_CHEQUEDATE {
            get {
                if (Translations == null) { return "Cheque date"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_CHEQUEDATE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cheque no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_CHEQUENO {
            get {
                if (Translations == null) { return "Cheque no"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_CHEQUENO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Due date of payment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_DUEDATEOFPAYMENT {
            get {
                if (Translations == null) { return "Due date of payment"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_DUEDATEOFPAYMENT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IBAN no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_IBANNO {
            get {
                if (Translations == null) { return "IBAN no."; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_IBANNO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_METHOD {
            get {
                if (Translations == null) { return "Method"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_METHOD"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Organised amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_ORGANISEDAMOUNT {
            get {
                if (Translations == null) { return "Organised amount"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_ORGANISEDAMOUNT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PayInfo.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_PAYINFO {
            get {
                if (Translations == null) { return "PayInfo"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_PAYINFO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Payment date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_PAYMENTDATE {
            get {
                if (Translations == null) { return "Payment date"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_PAYMENTDATE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Payment identification.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_PAYMENTIDENTIFICATION {
            get {
                if (Translations == null) { return "Payment identification"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_PAYMENTIDENTIFICATION"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Payment no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_PAYMENTNO {
            get {
                if (Translations == null) { return "Payment no."; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_PAYMENTNO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swift no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_SWIFTNO {
            get {
                if (Translations == null) { return "Swift no."; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_SWIFTNO"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_WARNING {
            get {
                if (Translations == null) { return "Warning"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_DATAGRIDTEXTCOLUMN_WARNING"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete all records.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_BUTTON_DELETEALLRECORDS {
            get {
                if (Translations == null) { return "Delete all records"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_BUTTON_DELETEALLRECORDS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Go to creditor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_BUTTON_GOTOCREDITOR {
            get {
                if (Translations == null) { return "Go to creditor"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_BUTTON_GOTOCREDITOR"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_AMOUNT {
            get {
                if (Translations == null) { return "Amount"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_AMOUNT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Creditor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_CREDITOR {
            get {
                if (Translations == null) { return "Creditor"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_CREDITOR"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Messages.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_MESSAGES {
            get {
                if (Translations == null) { return "Messages"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_MESSAGES"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Original amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_ORIGINALAMOUNT {
            get {
                if (Translations == null) { return "Original amount"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_ORIGINALAMOUNT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Payment date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_PAYMENTDATE {
            get {
                if (Translations == null) { return "Payment date"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_PAYMENTDATE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Voucher.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_VOUCHER {
            get {
                if (Translations == null) { return "Voucher"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALRECORDSNOTINCLUDED_DATAGRIDTEXTCOLUMN_VOUCHER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Amount for payment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALSUMMARY_DATAGRIDTEXTCOLUMN_AMOUNTFORPAYMENT {
            get {
                if (Translations == null) { return "Amount for payment"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALSUMMARY_DATAGRIDTEXTCOLUMN_AMOUNTFORPAYMENT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Amount total.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALSUMMARY_DATAGRIDTEXTCOLUMN_AMOUNTTOTAL {
            get {
                if (Translations == null) { return "Amount total"; } return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALSUMMARY_DATAGRIDTEXTCOLUMN_AMOUNTTOTAL"];
            }
        }
    }
}
