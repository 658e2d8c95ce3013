namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   Strongly typed resource class, for looking up localized strings.
    ///   
    /// </summary>
    public partial class Strings {

		/// <summary>
		///   Looks up a localized string similar to Margin factor.
		///   
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_MARGINFACTOR {
			get {
				return Translations == null ? "Margin factor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_MARGINFACTOR"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Net amount.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_NETAMOUNT {
            get {
				return Translations == null ? "Net amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_NETAMOUNT"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Tax amount.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_TAXAMOUNT {
            get {
				return Translations == null ? "Tax amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_TAXAMOUNT"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Total amount.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_TOTALAMOUNT {
            get {
				return Translations == null ? "Total amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_TEXTBLOCK_TOTALAMOUNT"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Approvers.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_APPROVERS {
            get {
				return Translations == null ? "Approvers" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_APPROVERS"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Costs:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_COSTS {
            get {
				return Translations == null ? "Costs:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_COSTS"];
			}
		}

        /// <summary>
        ///   Looks up a localized string similar to Creditor account summary.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_CREDITORACCOUNTSUMMARY {
            get {
				return Translations == null ? "Creditor account summary" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_CREDITORACCOUNTSUMMARY"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Due date:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_DUEDATE {
            get {
				return Translations == null ? "Due date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_DUEDATE"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice no:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_INVOICENO {
            get {
				return Translations == null ? "Invoice no:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_INVOICENO"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Job details:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_JOBDETAILS {
            get {
				return Translations == null ? "Job details:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_JOBDETAILS"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Job sales price:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_JOBSALESPRICE {
            get {
				return Translations == null ? "Job sales price:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_JOBSALESPRICE"];
			}
		}

        /// <summary>
        ///   Looks up a localized string similar to Journal date:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_JOURNALDATE {
            get {
				return Translations == null ? "Journal date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_JOURNALDATE"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Ledger summary.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_LEDGERSUMMARY {
            get {
				return Translations == null ? "Ledger summary" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_LEDGERSUMMARY"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Posting date:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_POSTINGDATE {
            get {
				return Translations == null ? "Posting date:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_POSTINGDATE"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Total:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_TOTAL {
            get {
				return Translations == null ? "Total:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_TOTAL"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to VAT:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_VAT {
            get {
				return Translations == null ? "VAT:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_VAT"];
			}
		}

        /// <summary>
        ///   Looks up a localized string similar to Voucher header.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_VOUCHERHEADER {
            get {
				return Translations == null ? "Voucher header" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVMANAGEMENTPROPERTYSIDEBAR_TEXTBLOCK_VOUCHERHEADER"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Approve selected voucher(s).
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_APPROVESELECTEDVOUCHERS {
            get {
				return Translations == null ? "Approve selected voucher(s)" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_APPROVESELECTEDVOUCHERS"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel parking.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_CANCELPARKING {
            get {
				return Translations == null ? "Cancel parking" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_CANCELPARKING"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Create copy/reverse voucher.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_CREATECOPYREVERSEVOUCHER {
            get {
				return Translations == null ? "Create copy/reverse voucher" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_CREATECOPYREVERSEVOUCHER"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Create new entry.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_CREATENEWENTRY {
            get {
				return Translations == null ? "Create new entry" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_CREATENEWENTRY"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected entry.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_DELETESELECTEDENTRY {
            get {
				return Translations == null ? "Delete selected entry" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_DELETESELECTEDENTRY"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to OK for payment.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_OKFORPAYMENT {
            get {
				return Translations == null ? "OK for payment" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_OKFORPAYMENT"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Open filter sidebar.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_OPENFILTERSIDEBAR {
            get {
				return Translations == null ? "Open filter sidebar" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_OPENFILTERSIDEBAR"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Open voucher.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_OPENVOUCHER {
            get {
				return Translations == null ? "Open voucher" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_OPENVOUCHER"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Park payment.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_PARKPAYMENT {
            get {
				return Translations == null ? "Park payment" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_PARKPAYMENT"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Send e-mail notification.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SENDEMAILNOTIFICATION {
            get {
				return Translations == null ? "Send e-mail notification" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SENDEMAILNOTIFICATION"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Set payment on hold.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETPAYMENTONHOLD {
            get {
				return Translations == null ? "Set payment on hold" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETPAYMENTONHOLD"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Set status 10 – Voucher first registration.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETSTATUS10VOUCHERFIRSTRE {
            get {
				return Translations == null ? "Set status 10 – Voucher first registration" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETSTATUS10VOUCHERFIRSTRE"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Set status 20 – For approval.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETSTATUS20FORAPPROVAL {
            get {
				return Translations == null ? "Set status 20 – For approval" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETSTATUS20FORAPPROVAL"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Set status 40 – Approved.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETSTATUS40APPROVED {
            get {
				return Translations == null ? "Set status 40 – Approved" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETSTATUS40APPROVED"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Set status 50 – Ready for booking.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETSTATUS50READYFORBOOKIN {
            get {
				return Translations == null ? "Set status 50 – Ready for booking" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_SETSTATUS50READYFORBOOKIN"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Bank account no..
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_BANKACCOUNTNO {
            get {
				return Translations == null ? "Bank account no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_BANKACCOUNTNO"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Bank reg. no.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_BANKREGNO {
            get {
				return Translations == null ? "Bank reg. no" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_BANKREGNO"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_CREDITOR {
            get {
				return Translations == null ? "Creditor" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_CREDITOR"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Cred. payment no..
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_CREDPAYMENTNO {
            get {
				return Translations == null ? "Cred. payment no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_CREDPAYMENTNO"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Due.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_DUE {
            get {
				return Translations == null ? "Due" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_DUE"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Finance date.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_FINANCEDATE {
            get {
				return Translations == null ? "Finance date" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_FINANCEDATE"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to IBAN no..
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_IBANNO {
            get {
				return Translations == null ? "IBAN no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_IBANNO"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Payment ident.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_PAYMENTIDENT {
            get {
				return Translations == null ? "Payment ident" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_PAYMENTIDENT"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to SWIFT no..
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_SWIFTNO {
            get {
				return Translations == null ? "SWIFT no." : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_SWIFTNO"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Total amount.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_TOTALAMOUNT {
            get {
				return Translations == null ? "Total amount" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_TOTALAMOUNT"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher type.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_VOUCHERTYPE {
            get {
				return Translations == null ? "Voucher type" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_DATAGRIDTEMPLATECOLUMN_VOUCHERTYPE"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Approvers.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_APPROVERS {
            get {
				return Translations == null ? "Approvers" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_APPROVERS"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Dimensions.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_DIMENSIONS {
            get {
				return Translations == null ? "Dimensions" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_DIMENSIONS"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Log.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_LOG {
            get {
				return Translations == null ? "Log" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_LOG"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Postings.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_POSTINGS {
            get {
				return Translations == null ? "Postings" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_POSTINGS"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher line details.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_VOUCHERLINEDETAILS {
            get {
				return Translations == null ? "Voucher line details" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TABITEM_VOUCHERLINEDETAILS"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor invoice management.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TEXTBLOCK_CREDITORINVOICEENTRY {
            get {
				return Translations == null ? "Creditor invoice management" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_TEXTBLOCK_CREDITORINVOICEENTRY"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Approver:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYADDAPPROVERMESSAGEBOX_TEXTBLOCK_APPROVER {
            get {
				return Translations == null ? "Approver:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYADDAPPROVERMESSAGEBOX_TEXTBLOCK_APPROVER"];
			}
		}

        /// <summary>
        ///   Looks up a localized string similar to Save.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_BUTTON_SAVE {
            get {
				return Translations == null ? "Save" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_BUTTON_SAVE"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Send.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_BUTTON_SEND {
            get {
				return Translations == null ? "Send" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_BUTTON_SEND"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Bcc.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_BCC {
            get {
				return Translations == null ? "Bcc" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_BCC"];
			}
		}

        /// <summary>
        ///   Looks up a localized string similar to Cc.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_CC {
            get {
				return Translations == null ? "Cc" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_CC"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Show all employees with open vouchers.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWALLEMPLOYEESWITHOPENV {
            get {
				return Translations == null ? "Show all employees with open vouchers" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWALLEMPLOYEESWITHOPENV"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Show employees whom have not already been notified.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWEMPLOYEESWHOMHAVENOTA {
            get {
				return Translations == null ? "Show employees whom have not already been notified" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_SHOWEMPLOYEESWHOMHAVENOTA"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_TO {
            get {
				return Translations == null ? "To" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_RADIOBUTTON_TO"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail content:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_EMAILCONTENT {
            get {
				return Translations == null ? "E-mail content:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_EMAILCONTENT"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail subject:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_EMAILSUBJECT {
            get {
				return Translations == null ? "E-mail subject:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_EMAILSUBJECT"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Send as:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_SENDAS {
            get {
				return Translations == null ? "Send as:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_TEXTBLOCK_SENDAS"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher handling, e-mail notification:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_WBCHILDWINDOW_VOUCHERHANDELINGEMAILNOTI {
            get {
				return Translations == null ? "Voucher handling, e-mail notification:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYEMAILMESSAGEBOX_WBCHILDWINDOW_VOUCHERHANDELINGEMAILNOTI"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Approver:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_APPROVER {
            get {
				return Translations == null ? "Approver:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_APPROVER"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_CREDITOR {
            get {
				return Translations == null ? "Creditor:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_CREDITOR"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice number:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_INVOICENUMBER {
            get {
				return Translations == null ? "Invoice number:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_INVOICENUMBER"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Limited to period:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_LIMITEDTOPERIOD {
            get {
				return Translations == null ? "Limited to period:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_LIMITEDTOPERIOD"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to Status:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_STATUS {
            get {
				return Translations == null ? "Status:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_STATUS"];
			}
		}
        
        /// <summary>
        ///   Looks up a localized string similar to To:.
        ///   
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_TO {
            get {
				return Translations == null ? "To:" : Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYFILTERSIDEBAR_TEXTBLOCK_TO"];
			}
		}
    }
}
