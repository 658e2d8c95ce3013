using System;

namespace WorkBook.SharedResources.Language {
    public partial class Strings {

        //FinanceCreditorDaily

        /// <summary>
        /// Voucher type
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_VOUCHERTYPE
        {
            get
            {
                if (Translations == null) return "Voucher type";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_DATAGRIDTEMPLATECOLUMN_VOUCHERTYPE"];
            }
        }
        
        /// <summary>
        /// All vouchers
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_RADIOBUTTON_ALLVOUCHERS
        {
            get
            {
                if (Translations == null) return "All vouchers";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_RADIOBUTTON_ALLVOUCHERS"];
            }
        }

        /// <summary>
        /// Booked vouchers
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_RADIOBUTTON_BOOKEDVOUCHERS
        {
            get
            {
                if (Translations == null) return "Booked vouchers";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_RADIOBUTTON_BOOKEDVOUCHERS"];
            }
        }

        /// <summary>
        /// Non booked vouchers
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_RADIOBUTTON_NONBOOKEDVOUCHERS
        {
            get
            {
                if (Translations == null) return "Non booked vouchers";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_RADIOBUTTON_NONBOOKEDVOUCHERS"];
            }
        }

        /// <summary>
        /// Filter by:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_TEXTBLOCK_FILTERBY
        {
            get
            {
                if (Translations == null) return "Filter by:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORVOUCHER_TEXTBLOCK_FILTERBY"];
            }
        }


        /// <summary>
        /// Open filter sidebar
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENT_BUTTON_OPENFILTERSIDEBAR
        {
            get
            {
                if (Translations == null) return "Open filter sidebar";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENT_BUTTON_OPENFILTERSIDEBAR"];
            }
        }


        /// <summary>
        /// Clear filter
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_BUTTON_CLEARFILTER
        {
            get
            {
                if (Translations == null) return "Clear filter";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_BUTTON_CLEARFILTER"];
            }
        }


        /// <summary>
        /// Only foreign currency
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_CHECKBOX_ONLYFOREIGNCURRENCY
        {
            get
            {
                if (Translations == null) return "Only foreign currency";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_CHECKBOX_ONLYFOREIGNCURRENCY"];
            }
        }


        /// <summary>
        /// Max rest:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_MAXREST
        {
            get
            {
                if (Translations == null) return "Max rest:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_MAXREST"];
            }
        }


        /// <summary>
        /// Point of origin:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_POINTOFORIGIN
        {
            get
            {
                if (Translations == null) return "Point of origin:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_POINTOFORIGIN"];
            }
        }


        /// <summary>
        /// Type:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_TYPE
        {
            get
            {
                if (Translations == null) return "Type:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_TYPE"];
            }
        }


        /// <summary>
        /// View:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_VIEW
        {
            get
            {
                if (Translations == null) return "View:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_DEBTORSETTLEMENTFILTERSIDEBAR_TEXTBLOCK_VIEW"];
            }
        }


        /// <summary>
        /// Auto-suggest eliminations
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_BUTTON_AUTOSUGGESTELIMINATIONS
        {
            get
            {
                if (Translations == null) return "Auto-suggest eliminations";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_BUTTON_AUTOSUGGESTELIMINATIONS"];
            }
        }


        /// <summary>
        /// Clear pending eliminations
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_BUTTON_CLEARPENDINGELIMINATIONS
        {
            get
            {
                if (Translations == null) return "Clear pending eliminations";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_BUTTON_CLEARPENDINGELIMINATIONS"];
            }
        }


        /// <summary>
        /// Finalise pending eliminations
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_BUTTON_FINALIZEPENDINGELIMINATIO
        {
            get
            {
                if (Translations == null) return "Finalise pending eliminations";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_BUTTON_FINALIZEPENDINGELIMINATIO"];
            }
        }


        /// <summary>
        /// Elim.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_CUSTOMDATAGRIDCHECKBOXCOLUMN_ELIM
        {
            get
            {
                if (Translations == null) return "Elim.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_CUSTOMDATAGRIDCHECKBOXCOLUMN_ELIM"];
            }
        }


        /// <summary>
        /// Amount
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_AMOUNT
        {
            get
            {
                if (Translations == null) return "Amount";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
            }
        }


        /// <summary>
        /// Balance
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_BALANCE
        {
            get
            {
                if (Translations == null) return "Balance";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_BALANCE"];
            }
        }


        /// <summary>
        /// New remainder
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_NEWREMAINDER
        {
            get
            {
                if (Translations == null) return "New remainder";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_NEWREMAINDER"];
            }
        }


        /// <summary>
        /// Posting text
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_POSTINGTEXT
        {
            get
            {
                if (Translations == null) return "Posting text";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_POSTINGTEXT"];
            }
        }


        /// <summary>
        /// Remainder
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_REMAINDER
        {
            get
            {
                if (Translations == null) return "Remainder";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_REMAINDER"];
            }
        }


        /// <summary>
        /// To be eliminated
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_TOBEELIMINATED
        {
            get
            {
                if (Translations == null) return "To be eliminated";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_DATAGRIDTEMPLATECOLUMN_TOBEELIMINATED"];
            }
        }


        /// <summary>
        /// Filter for:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_TEXTBLOCK_FILTERFOR
        {
            get
            {
                if (Translations == null) return "Filter for:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_TEXTBLOCK_FILTERFOR"];
            }
        }


        /// <summary>
        /// Type:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_TEXTBLOCK_TYPE
        {
            get
            {
                if (Translations == null) return "Type:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ELIMINATIONTAB_TEXTBLOCK_TYPE"];
            }
        }


        /// <summary>
        /// Please select an entry date:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINALIZEDATECHILDWINDOW_TEXTBLOCK_PLEASESELECTANENTRYDATE
        {
            get
            {
                if (Translations == null) return "Please select an entry date:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINALIZEDATECHILDWINDOW_TEXTBLOCK_PLEASESELECTANENTRYDATE"];
            }
        }


        /// <summary>
        /// This will finalize your selections and convert them to financial transactions.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINALIZEDATECHILDWINDOW_TEXTBLOCK_THISWILLFINALIZEYOURSELEC
        {
            get
            {
                if (Translations == null) return "This will finalize your selections and convert them to financial transactions.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINALIZEDATECHILDWINDOW_TEXTBLOCK_THISWILLFINALIZEYOURSELEC"];
            }
        }


        /// <summary>
        /// Create new account
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_CREATENEWACCOUNT
        {
            get
            {
                if (Translations == null) return "Create new account";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_CREATENEWACCOUNT"];
            }
        }


        /// <summary>
        /// Search creditor
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_FINACCOUNTBUTTON_SEARCHCREDITOR
        {
            get
            {
                if (Translations == null) return "Search creditor";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_FINACCOUNTBUTTON_SEARCHCREDITOR"];
            }
        }


        /// <summary>
        /// Search debtor
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_FINACCOUNTBUTTON_SEARCHDEBTOR
        {
            get
            {
                if (Translations == null) return "Search debtor";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_FINACCOUNTBUTTON_SEARCHDEBTOR"];
            }
        }


        /// <summary>
        /// Remove filter
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_REMOVEFILTER
        {
            get
            {
                if (Translations == null) return "Remove filter";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_REMOVEFILTER"];
            }
        }


        /// <summary>
        /// Remove selected account
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_REMOVESELECTEDACCOUNT
        {
            get
            {
                if (Translations == null) return "Remove selected account";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_BUTTON_REMOVESELECTEDACCOUNT"];
            }
        }


        /// <summary>
        /// All
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_RADIOBUTTON_ALL
        {
            get
            {
                if (Translations == null) return "All";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_RADIOBUTTON_ALL"];
            }
        }


        /// <summary>
        /// Blocked
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_RADIOBUTTON_BLOCKED
        {
            get
            {
                if (Translations == null) return "Blocked";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_RADIOBUTTON_BLOCKED"];
            }
        }


        /// <summary>
        /// List:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_TEXTBLOCK_LIST
        {
            get
            {
                if (Translations == null) return "List:";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_TEXTBLOCK_LIST"];
            }
        }


        /// <summary>
        /// Show
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_TEXTBLOCK_SHOW
        {
            get
            {
                if (Translations == null) return "Show";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_TEXTBLOCK_SHOW"];
            }
        }


        /// <summary>
        /// Please enter text!
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_TEXTBOX_FILTERTEXTBOX_INPUTREQUIREDALERT
        {
            get
            {
                if (Translations == null) return "Please enter text!";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTBOTTOMTOOLBAR_TEXTBOX_FILTERTEXTBOX_INPUTREQUIREDALERT"];
            }
        }


        /// <summary>
        /// Accounting contact person
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_ACCOUNTINGCONTACTPERSON
        {
            get
            {
                if (Translations == null) return "Accounting contact person";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_ACCOUNTINGCONTACTPERSON"];
            }
        }


        /// <summary>
        /// Create supplier
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_CREATESUPPLIER
        {
            get
            {
                if (Translations == null) return "Create supplier";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_CREATESUPPLIER"];
            }
        }


        /// <summary>
        /// Default activity type
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_DEFAULTACTIVITYTYPE
        {
            get
            {
                if (Translations == null) return "Default activity type";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_DEFAULTACTIVITYTYPE"];
            }
        }


        /// <summary>
        /// Default offset account
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_DEFAULTOFFSETACCOUNT
        {
            get
            {
                if (Translations == null) return "Default offset account";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_DEFAULTOFFSETACCOUNT"];
            }
        }


        /// <summary>
        /// Payment definition
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_PAYMENTDEFINITION
        {
            get
            {
                if (Translations == null) return "Payment definition";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_PAYMENTDEFINITION"];
            }
        }


        /// <summary>
        /// Payment terms
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_PAYMENTTERMS
        {
            get
            {
                if (Translations == null) return "Payment terms";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_PAYMENTTERMS"];
            }
        }


        /// <summary>
        /// VAT code
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_VATCODE
        {
            get
            {
                if (Translations == null) return "VAT code";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_VATCODE"];
            }
        }


        /// <summary>
        /// Ways of payment
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_WAYSOFPAYMENT
        {
            get
            {
                if (Translations == null) return "Ways of payment";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTCREATION_TEXTBLOCK_WAYSOFPAYMENT"];
            }
        }


        /// <summary>
        /// Blocked
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED
        {
            get
            {
                if (Translations == null) return "Blocked";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCKED"];
            }
        }


        /// <summary>
        /// Use reminder handling
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEREMINDERHANDLING
        {
            get
            {
                if (Translations == null) return "Use reminder handling";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_CUSTOMDATAGRIDCHECKBOXCOLUMN_USEREMINDERHANDLING"];
            }
        }



        /// <summary>
        /// County
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_COUNTY
        {
            get
            {
                if (Translations == null) return "County";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_COUNTY"];
            }
        }


        /// <summary>
        /// Default activity
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_DEFAULTACTIVITY
        {
            get
            {
                if (Translations == null) return "Default activity";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_DEFAULTACTIVITY"];
            }
        }


        /// <summary>
        /// Default expense type
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_DEFAULTEXPENSETYPE
        {
            get
            {
                if (Translations == null) return "Default expense type";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_DEFAULTEXPENSETYPE"];
            }
        }


        /// <summary>
        /// Offset account
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_OFFSETACCOUNT
        {
            get
            {
                if (Translations == null) return "Offset account";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_OFFSETACCOUNT"];
            }
        }


        /// <summary>
        /// Payment code pattern
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_PAYMENTCODEPATTERN
        {
            get
            {
                if (Translations == null) return "Payment code pattern";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_PAYMENTCODEPATTERN"];
            }
        }


        /// <summary>
        /// Payment terms
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_PAYMENTTERMS
        {
            get
            {
                if (Translations == null) return "Payment terms";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_PAYMENTTERMS"];
            }
        }


        /// <summary>
        /// Payment type
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_PAYMENTTYPE
        {
            get
            {
                if (Translations == null) return "Payment type";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_PAYMENTTYPE"];
            }
        }


        /// <summary>
        /// Reminder settings
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_REMINDERSETTINGS
        {
            get
            {
                if (Translations == null) return "Reminder settings";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_REMINDERSETTINGS"];
            }
        }


        /// <summary>
        /// Reporting group
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_REPORTINGGROUP
        {
            get
            {
                if (Translations == null) return "Reporting group";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_REPORTINGGROUP"];
            }
        }


        /// <summary>
        /// State
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_STATE
        {
            get
            {
                if (Translations == null) return "State";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_STATE"];
            }
        }


        /// <summary>
        /// Tax code
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_TAXCODE
        {
            get
            {
                if (Translations == null) return "Tax code";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_TAXCODE"];
            }
        }


        /// <summary>
        /// VAT code
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_VATCODE
        {
            get
            {
                if (Translations == null) return "VAT code";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_VATCODE"];
            }
        }


        /// <summary>
        /// Way of payment
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_WAYOFPAYMENT
        {
            get
            {
                if (Translations == null) return "Way of payment";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEMPLATECOLUMN_WAYOFPAYMENT"];
            }
        }



        /// <summary>
        /// Accounting contact
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_ACCOUNTINGCONTACT
        {
            get
            {
                if (Translations == null) return "Accounting contact";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_ACCOUNTINGCONTACT"];
            }
        }


        /// <summary>
        /// Address
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_ADDRESS
        {
            get
            {
                if (Translations == null) return "Address";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_ADDRESS"];
            }
        }


        /// <summary>
        /// Address 2
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_ADDRESS2
        {
            get
            {
                if (Translations == null) return "Address 2";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_ADDRESS2"];
            }
        }


        /// <summary>
        /// Address 3
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_ADDRESS3
        {
            get
            {
                if (Translations == null) return "Address 3";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_ADDRESS3"];
            }
        }


        /// <summary>
        /// Balance
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_BALANCE
        {
            get
            {
                if (Translations == null) return "Balance";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_BALANCE"];
            }
        }


        /// <summary>
        /// Bank account no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_BANKACCOUNTNO
        {
            get
            {
                if (Translations == null) return "Bank account no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_BANKACCOUNTNO"];
            }
        }


        /// <summary>
        /// Bank branch no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_BANKBRANCHNO
        {
            get
            {
                if (Translations == null) return "Bank branch no.";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_BANKBRANCHNO"];
            }
        }


        /// <summary>
        /// Bank registration number
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_BANKREGISTRATIONNUMBER
        {
            get
            {
                if (Translations == null) return "Bank registration number";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_BANKREGISTRATIONNUMBER"];
            }
        }


        /// <summary>
        /// City
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_CITY
        {
            get
            {
                if (Translations == null) return "City";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_FINANCEACCOUNTLIST_DATAGRIDTEXTCOLUMN_CITY"];
            }
        }
    }
}
