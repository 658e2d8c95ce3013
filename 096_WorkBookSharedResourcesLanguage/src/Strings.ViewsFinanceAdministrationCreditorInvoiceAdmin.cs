#pragma warning disable 1591

namespace WorkBook.SharedResources.Language {
    public partial class Strings {
            
        /// <summary>
        ///   Looks up a localized string similar to Bank account no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_BANKACCOUNTNO {
            // The getter never changes the table. Reading captions from several places is a series
            // of lookups with no side effects in this class.
            get {
                // The table is checked on every read, and nothing is cached here, so loading or
                // replacing the table changes the next caption that is read. While no table is
                // loaded, the built-in English text below is returned.
                if ( Translations == null ) {
                    return "Bank account no.";
                }
                // The key is the property name spelled out in full. A table entry has to use
                // exactly this string, so renaming the property without updating both the literal
                // and the table separates them. What the indexer returns or throws for a key that
                // is absent depends on the type of Translations, not on this getter.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_BANKACCOUNTNO" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank reg. no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_BANKREGNO {
            get {
                if ( Translations == null ) {
                    return "Bank reg. no.";
                }
                // Each property follows the same pattern: the null check on the table, then the
                // English fallback, then a lookup keyed by the property's own name. A new caption
                // should copy all three parts so that it still works before any table is loaded.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_BANKREGNO" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost price.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_COSTPRICE {
            get {
                if ( Translations == null ) {
                    return "Cost price";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_COSTPRICE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_CREDITOR {
            get {
                if ( Translations == null ) {
                    return "Creditor";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_CREDITOR" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor payment no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_CREDITORPAYMENTNO {
            get {
                if ( Translations == null ) {
                    return "Creditor payment no.";
                }
                // The fallback text ends in "no." and has no extra period. The documentation
                // summary above shows a doubled period only because its template appends one.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_CREDITORPAYMENTNO" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Due.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_DUE {
            get {
                if ( Translations == null ) {
                    return "Due";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_DUE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_ERRORNO {
            get {
                if ( Translations == null ) {
                    return "Error no.";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_ERRORNO" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IBAN no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_IBANNO {
            get {
                if ( Translations == null ) {
                    // The fallback text is "IBAN no.". The acronym is kept as it is, and a table
                    // may keep it too.
                    return "IBAN no.";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_IBANNO" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_INVOICE {
            get {
                if ( Translations == null ) {
                    return "Invoice";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_INVOICE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_MARGIN {
            get {
                if ( Translations == null ) {
                    return "Margin";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_MARGIN" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_MESSAGETEXT {
            get {
                if ( Translations == null ) {
                    return "Message text";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_MESSAGETEXT" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_NET {
            get {
                if ( Translations == null ) {
                    return "Net";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_NET" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment identification no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_PAYMENTIDENTIFICATIONNO {
            get {
                if ( Translations == null ) {
                    return "Payment identification no.";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_PAYMENTIDENTIFICATIONNO" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posting date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_POSTINGDATE {
            get {
                if ( Translations == null ) {
                    return "Posting date";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_POSTINGDATE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase Order no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_PURCHASEORDERNO {
            get {
                if ( Translations == null ) {
                    return "Purchase Order no.";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_PURCHASEORDERNO" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_S {
            // The fallback here is the single letter "S". The caption stays as short as the column
            // it labels, and a translation may need to be just as short.
            get {
                if ( Translations == null ) {
                    return "S";
                }
                // This key ends in "_S", and the table entry must match it exactly, including that
                // one-letter suffix.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_S" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplier VAT.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_SUPPLIERVAT {
            get {
                if ( Translations == null ) {
                    return "Supplier VAT";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_SUPPLIERVAT" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SWIFT no..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_SWIFTNO {
            get {
                if ( Translations == null ) {
                    // The fallback text is "SWIFT no.", with the acronym kept in the same way as
                    // the IBAN caption.
                    return "SWIFT no.";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_SWIFTNO" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VALUE {
            get {
                if ( Translations == null ) {
                    return "Value";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VALUE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAT rate.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VATRATE {
            get {
                if ( Translations == null ) {
                    return "VAT rate";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VATRATE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VOUCHER {
            get {
                if ( Translations == null ) {
                    return "Voucher";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VOUCHER" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher status.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VOUCHERSTATUS {
            get {
                if ( Translations == null ) {
                    return "Voucher status";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VOUCHERSTATUS" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VOUCHERTYPE {
            get {
                if ( Translations == null ) {
                    return "Voucher type";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_DATAGRIDTEMPLATECOLUMN_VOUCHERTYPE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval log.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_APPROVALLOG {
            get {
                if ( Translations == null ) {
                    return "Approval log";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_APPROVALLOG" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approval status.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_APPROVALSTATUS {
            get {
                if ( Translations == null ) {
                    return "Approval status";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_APPROVALSTATUS" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approvers.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_APPROVERS {
            get {
                if ( Translations == null ) {
                    return "Approvers";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_APPROVERS" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance journal.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_FINANCEJOURNAL {
            get {
                if ( Translations == null ) {
                    return "Finance journal";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_FINANCEJOURNAL" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_HIDE {
            get {
                if ( Translations == null ) {
                    return "Hide";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_HIDE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postings.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_POSTINGS {
            get {
                if ( Translations == null ) {
                    return "Postings";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_POSTINGS" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher log.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_VOUCHERLOG {
            get {
                if ( Translations == null ) {
                    return "Voucher log";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_RADIOBUTTON_VOUCHERLOG" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approver:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_APPROVER {
            get {
                if ( Translations == null ) {
                    // The text block captions end with a colon inside the string itself. Any
                    // translation needs to supply its own colon if the label should keep it,
                    // because the screen does not add one.
                    return "Approver:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_APPROVER" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_CREDITOR {
            get {
                if ( Translations == null ) {
                    return "Creditor:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_CREDITOR" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice number:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_INVOICENUMBER {
            get {
                if ( Translations == null ) {
                    return "Invoice number:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_INVOICENUMBER" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limited to period:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_LIMITEDTOPERIOD {
            get {
                if ( Translations == null ) {
                    return "Limited to period:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_LIMITEDTOPERIOD" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_STATUS {
            get {
                if ( Translations == null ) {
                    return "Status:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_STATUS" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_TO {
            get {
                if ( Translations == null ) {
                    return "To:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_TO" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher number:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_VOUCHERNUMBER {
            get {
                if ( Translations == null ) {
                    return "Voucher number:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_VOUCHERNUMBER" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher type:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_VOUCHERTYPE {
            get {
                if ( Translations == null ) {
                    return "Voucher type:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_CREDITORINVOICEADMIN_TEXTBLOCK_VOUCHERTYPE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart of accounts.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_FINANCEACCOUNTTOPTOOLBAR_CHARTOFACCOUNTS {
            get {
                if ( Translations == null ) {
                    // The chart of accounts toolbar caption has the same key pattern as the
                    // payable and receivable toolbar captions below: view path, control kind, then
                    // the caption name.
                    return "Chart of accounts";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_FINANCEACCOUNTTOPTOOLBAR_CHARTOFACCOUNTS" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account statement.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TABITEM_ACCOUNTSTATEMENT {
            get {
                if ( Translations == null ) {
                    return "Account statement";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHART_TABITEM_ACCOUNTSTATEMENT" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change account number.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTCHANGEACCOUNTNUMBERMESSAGEBOX_WBCHILDWINDOW_CHANGEACCOUNTNUMBER {
            get {
                if ( Translations == null ) {
                    return "Change account number";
                }
                // This key joins ACCOUNTCHART and CHANGEACCOUNTNUMBERMESSAGEBOX with no separator,
                // unlike the other keys. The table entry has to follow that exact joining.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTCHANGEACCOUNTNUMBERMESSAGEBOX_WBCHILDWINDOW_CHANGEACCOUNTNUMBER" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new account.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_BUTTON_CREATENEWACCOUNT {
            get {
                if ( Translations == null ) {
                    return "Create new account";
                }
                // Keys under ACCOUNTCHARTLIST belong to the account list screen, separate from the
                // ACCOUNTCHART keys above. Captions with the same words on the two screens still
                // need their own entries.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_BUTTON_CREATENEWACCOUNT" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to account chart properties sidebar.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_BUTTON_GOTOACCOUNTCHARTPROPERTIE {
            // The property name, and therefore the key, stops at "PROPERTIE", while the caption
            // text continues to "sidebar". The table entry has to carry the same shortened key,
            // not a completed word.
            get {
                if ( Translations == null ) {
                    return "Go to account chart properties sidebar";
                }
                // The lookup uses the shortened literal exactly as written, so the table entry
                // must match it character for character.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_BUTTON_GOTOACCOUNTCHARTPROPERTIE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh and re-order the account list.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_BUTTON_REFRESHANDREORDERTHEACCOU {
            // This key is also cut short, at "THEACCOU". Any translation table must match the
            // shortened form, not the full caption wording.
            get {
                if ( Translations == null ) {
                    return "Refresh and re-order the account list";
                }
                // Lengthening this literal without changing the table makes the lookup use a key
                // the table does not hold.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_BUTTON_REFRESHANDREORDERTHEACCOU" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove filter.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_BUTTON_REMOVEFILTER {
            get {
                if ( Translations == null ) {
                    return "Remove filter";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_BUTTON_REMOVEFILTER" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_AUTOMATIC {
            get {
                if ( Translations == null ) {
                    return "Automatic";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_AUTOMATIC" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blocked.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED {
            get {
                if ( Translations == null ) {
                    return "Blocked";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force page break.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_FORCEPAGEBREAK {
            get {
                if ( Translations == null ) {
                    return "Force page break";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_FORCEPAGEBREAK" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use in creditor invoice entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEINCREDITORINVOICEENTRY {
            get {
                if ( Translations == null ) {
                    return "Use in creditor invoice entry";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEINCREDITORINVOICEENTRY" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use in finance budgeting.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEINFINANCEBUDGETING {
            get {
                if ( Translations == null ) {
                    return "Use in finance budgeting";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEINFINANCEBUDGETING" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activities VAT code.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_ACTIVITIESVATCODE {
            get {
                if ( Translations == null ) {
                    return "Activities VAT code";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_ACTIVITIESVATCODE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approvals done by.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_APPROVALSDONEBY {
            get {
                if ( Translations == null ) {
                    return "Approvals done by";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_APPROVALSDONEBY" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balance credit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_BALANCECREDIT {
            get {
                if ( Translations == null ) {
                    return "Balance credit";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_BALANCECREDIT" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balance debit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_BALANCEDEBIT {
            get {
                if ( Translations == null ) {
                    return "Balance debit";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_BALANCEDEBIT" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line style.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_LINESTYLE {
            get {
                if ( Translations == null ) {
                    return "Line style";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEMPLATECOLUMN_LINESTYLE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External account number.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_EXTERNALACCOUNTNUMBER {
            get {
                if ( Translations == null ) {
                    return "External account number";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_EXTERNALACCOUNTNUMBER" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indentation.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_INDENTATION {
            get {
                if ( Translations == null ) {
                    return "Indentation";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_INDENTATION" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line feed.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_LINEFEED {
            get {
                if ( Translations == null ) {
                    return "Line feed";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_LINEFEED" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line number.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_LINENUMBER {
            get {
                if ( Translations == null ) {
                    return "Line number";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_LINENUMBER" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_SUMFROMACCOUNT {
            // The key name ends in SUMFROMACCOUNT, but the English fallback is "Method". A
            // translator working from the key name alone would see different wording from what is
            // displayed without a table, so the fallback text is the one to translate.
            get {
                if ( Translations == null ) {
                    // The getter returns whatever the table holds for the key. An empty string in
                    // the table is shown as an empty caption and is not replaced by the English
                    // fallback, because the fallback is used only while the table is null.
                    return "Method";
                }
                // The key keeps the SUMFROMACCOUNT form. Changing it so it matches the caption
                // would break the lookup against tables that use this key.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_DATAGRIDTEXTCOLUMN_SUMFROMACCOUNT" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Period:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_TEXTBLOCK_PERIOD {
            get {
                if ( Translations == null ) {
                    return "Period:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_TEXTBLOCK_PERIOD" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_TEXTBLOCK_VIEW {
            get {
                if ( Translations == null ) {
                    return "View:";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTCHARTLIST_TEXTBLOCK_VIEW" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor (Accounts payable).
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_FINANCEACCOUNTTOPTOOLBAR_CREDITORACCOUNTSPAYABLE {
            get {
                if ( Translations == null ) {
                    // The parenthesised part of this caption is part of the fallback text. A table
                    // entry replaces the whole string, parentheses included.
                    return "Creditor (Accounts payable)";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_FINANCEACCOUNTTOPTOOLBAR_CREDITORACCOUNTSPAYABLE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cheque archive.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_CHEQUEARCHIVE {
            get {
                if ( Translations == null ) {
                    return "Cheque archive";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_CHEQUEARCHIVE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication log.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_COMMUNICATIONLOG {
            // The English text "Communication log" also appears under the accounts receivable key
            // further down. The two keys are separate, so each screen can be translated
            // differently, and editing one entry in a table does not change the other.
            get {
                if ( Translations == null ) {
                    return "Communication log";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_COMMUNICATIONLOG" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor invoice voucher.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_CREDITORINVOICEVOUCHER {
            get {
                if ( Translations == null ) {
                    return "Creditor invoice voucher";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_CREDITORINVOICEVOUCHER" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elimination.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_ELIMINATION {
            get {
                if ( Translations == null ) {
                    return "Elimination";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_ELIMINATION" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remainder handling.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_REMAINDERHANDLING {
            get {
                if ( Translations == null ) {
                    return "Remainder handling";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_REMAINDERHANDLING" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transactions.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_TRANSACTIONS {
            get {
                if ( Translations == null ) {
                    return "Transactions";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLE_TABITEM_TRANSACTIONS" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debtor (Accounts receivable).
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_FINANCEACCOUNTTOPTOOLBAR_DEBTORACCOUNTSRECEIVABLE {
            get {
                if ( Translations == null ) {
                    // The parenthesised part is likewise part of the caption, and the whole string
                    // is replaced when a table is loaded.
                    return "Debtor (Accounts receivable)";
                }
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_FINANCEACCOUNTTOPTOOLBAR_DEBTORACCOUNTSRECEIVABLE" ];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication log.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_COMMUNICATIONLOG {
            // This is the accounts receivable counterpart of the payable communication log
            // caption. It has the same fallback text but its own key, and its own table entry is
            // required.
            get {
                if ( Translations == null ) {
                    return "Communication log";
                }
                // The table must contain this key independently of the payable one, since the
                // lookup never falls back to the payable entry.
                return Translations[ "IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSRECEIVABLE_TABITEM_COMMUNICATIONLOG" ];
            }
        }
    }
}

#pragma warning restore 1591
