namespace WorkBook.SharedResources.Language {
    
    
    public partial class Strings {

        /// <summary>
        ///  End value
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_ENDVALUE {
            get {
                if (Translations == null) {
                    return "End value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_ENDVALUE"];
            }
        }

        /// <summary>
        ///  Group name
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_GROUPNAME {
            get {
                if (Translations == null) {
                    return "Group name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_GROUPNAME"];
            }
        }

        /// <summary>
        ///  Is dependent
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_ISDEPENDENT {
            get {
                if (Translations == null) {
                    return "Is dependent";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_ISDEPENDENT"];
            }
        }

        /// <summary>
        ///  Item name
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_ITEMNAME {
            get {
                if (Translations == null) {
                    return "Item name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_ITEMNAME"];
            }
        }

        /// <summary>
        ///  Item no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_ITEMNO {
            get {
                if (Translations == null) {
                    return "Item no.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_ITEMNO"];
            }
        }

        /// <summary>
        ///  Last value used
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_LASTVALUEUSED {
            get {
                if (Translations == null) {
                    return "Last value used";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_LASTVALUEUSED"];
            }
        }

        /// <summary>
        ///  Min. qty.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_MINQTY {
            get {
                if (Translations == null) {
                    return "Min. qty.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_MINQTY"];
            }
        }

        /// <summary>
        ///  Prefix
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_PREFIX {
            get {
                if (Translations == null) {
                    return "Prefix";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_PREFIX"];
            }
        }

        /// <summary>
        ///  Price model
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_PRICEMODEL {
            get {
                if (Translations == null) {
                    return "Price model";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_PRICEMODEL"];
            }
        }

        /// <summary>
        ///  Provisional value
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_PROVISIONALVALUE {
            get {
                if (Translations == null) {
                    return "Provisional value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_PROVISIONALVALUE"];
            }
        }

        /// <summary>
        ///  Qty
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_QTY {
            get {
                if (Translations == null) {
                    return "Qty";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_QTY"];
            }
        }

        /// <summary>
        ///  Start value
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_STARTVALUE {
            get {
                if (Translations == null) {
                    return "Start value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_STARTVALUE"];
            }
        }

        /// <summary>
        ///  Sub fee price
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_SUBFEEPRICE {
            get {
                if (Translations == null) {
                    return "Sub fee price";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_SUBFEEPRICE"];
            }
        }

        /// <summary>
        ///  Suffix
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_SUFFIX {
            get {
                if (Translations == null) {
                    return "Suffix";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_SUFFIX"];
            }
        }

        /// <summary>
        ///  Value
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_VALUE {
            get {
                if (Translations == null) {
                    return "Value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEXTCOLUMN_VALUE"];
            }
        }

        /// <summary>
        ///  Attributes
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_ATTRIBUTES {
            get {
                if (Translations == null) {
                    return "Attributes";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_ATTRIBUTES"];
            }
        }

        /// <summary>
        ///  Dimensions
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_DIMENSIONS {
            get {
                if (Translations == null) {
                    return "Dimensions";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_DIMENSIONS"];
            }
        }

        /// <summary>
        ///  Invoice settings
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_INVOICESETTINGS {
            get {
                if (Translations == null) {
                    return "Invoice settings";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_INVOICESETTINGS"];
            }
        }

        /// <summary>
        ///  Item setup
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_ITEMSETUP {
            get {
                if (Translations == null) {
                    return "Item setup";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_ITEMSETUP"];
            }
        }

        /// <summary>
        ///  Miscellaneous setup
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_MISCELLANEOUSSETUP {
            get {
                if (Translations == null) {
                    return "Miscellaneous setup";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_MISCELLANEOUSSETUP"];
            }
        }

        /// <summary>
        ///  Subscription agreement setup
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_SUBSCRIPTIONAGREEMENTSETU {
            get {
                if (Translations == null) {
                    return "Subscription agreement setup";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TABITEM_SUBSCRIPTIONAGREEMENTSETU"];
            }
        }

        /// <summary>
        ///  Admin change fee:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_ADMINCHANGEFEE {
            get {
                if (Translations == null) {
                    return "Admin change fee:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_ADMINCHANGEFEE"];
            }
        }

        /// <summary>
        ///  Agreement period:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_AGREEMENTPERIOD {
            get {
                if (Translations == null) {
                    return "Agreement period:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_AGREEMENTPERIOD"];
            }
        }

        /// <summary>
        ///  Customer project:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_CUSTOMERPROJECT {
            get {
                if (Translations == null) {
                    return "Customer project:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_CUSTOMERPROJECT"];
            }
        }

        /// <summary>
        ///  Default values for creating new customer subscriptions:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DEFAULTVALUESFORCREATINGN {
            get {
                if (Translations == null) {
                    return "Default values for creating new customer subscriptions:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DEFAULTVALUESFORCREATINGN"];
            }
        }

        /// <summary>
        ///  Delivery frequence:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DELIVERYFREQUENCE {
            get {
                if (Translations == null) {
                    return "Delivery frequence:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DELIVERYFREQUENCE"];
            }
        }

        /// <summary>
        ///  Delivery frequence no.:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DELIVERYFREQUENCENO {
            get {
                if (Translations == null) {
                    return "Delivery frequence no.:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DELIVERYFREQUENCENO"];
            }
        }

        /// <summary>
        ///  Delivery method:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DELIVERYMETHOD {
            get {
                if (Translations == null) {
                    return "Delivery method:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DELIVERYMETHOD"];
            }
        }

        /// <summary>
        ///  Dependant items:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DEPENDENDITEMS {
            get {
                if (Translations == null) {
                    return "Dependant items:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_DEPENDENDITEMS"];
            }
        }

        /// <summary>
        ///  Final comment 1:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_FINALCOMMENT1 {
            get {
                if (Translations == null) {
                    return "Final comment 1:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_FINALCOMMENT1"];
            }
        }

        /// <summary>
        ///  Final comment 2:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_FINALCOMMENT2 {
            get {
                if (Translations == null) {
                    return "Final comment 2:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_FINALCOMMENT2"];
            }
        }

        /// <summary>
        ///  Final comment 3:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_FINALCOMMENT3 {
            get {
                if (Translations == null) {
                    return "Final comment 3:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_FINALCOMMENT3"];
            }
        }

        /// <summary>
        ///  Introductory text 1:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INTRODUCTORYTEXT1 {
            get {
                if (Translations == null) {
                    return "Introductory text 1:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INTRODUCTORYTEXT1"];
            }
        }

        /// <summary>
        ///  Introductory text 2:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INTRODUCTORYTEXT2 {
            get {
                if (Translations == null) {
                    return "Introductory text 2:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INTRODUCTORYTEXT2"];
            }
        }

        /// <summary>
        ///  Introductory text 3:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INTRODUCTORYTEXT3 {
            get {
                if (Translations == null) {
                    return "Introductory text 3:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INTRODUCTORYTEXT3"];
            }
        }

        /// <summary>
        ///  Invoice contact person:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICECONTACTPERSON {
            get {
                if (Translations == null) {
                    return "Invoice contact person:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICECONTACTPERSON"];
            }
        }

        /// <summary>
        ///  Invoice interval, number:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICEINTERVALNUMBER {
            get {
                if (Translations == null) {
                    return "Invoice interval, number:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICEINTERVALNUMBER"];
            }
        }

        /// <summary>
        ///  Invoice interval, type:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICEINTERVALTYPE {
            get {
                if (Translations == null) {
                    return "Invoice interval, type:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICEINTERVALTYPE"];
            }
        }

        /// <summary>
        ///  Invoice template ID:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICETEMPLATEID {
            get {
                if (Translations == null) {
                    return "Invoice template ID:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICETEMPLATEID"];
            }
        }

        /// <summary>
        ///  Invoice title:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICETITLE {
            get {
                if (Translations == null) {
                    return "Invoice title:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_INVOICETITLE"];
            }
        }

        /// <summary>
        ///  Items connected to selected subscription:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_ITEMSCONNECTEDTOSELECTEDS {
            get {
                if (Translations == null) {
                    return "Items connected to selected subscription:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_ITEMSCONNECTEDTOSELECTEDS"];
            }
        }

        /// <summary>
        ///  Job name suffix text:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_JOBNAMESUFFIXTEXT {
            get {
                if (Translations == null) {
                    return "Job name suffix text:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_JOBNAMESUFFIXTEXT"];
            }
        }

        /// <summary>
        ///  Last:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_LAST {
            get {
                if (Translations == null) {
                    return "Last:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_LAST"];
            }
        }

        /// <summary>
        ///  Notice period in days:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_NOTICEPERIODINDAYS {
            get {
                if (Translations == null) {
                    return "Notice period in days:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_NOTICEPERIODINDAYS"];
            }
        }

        /// <summary>
        ///  Phase description:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_PHASEDESCRIPTION {
            get {
                if (Translations == null) {
                    return "Phase description:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_PHASEDESCRIPTION"];
            }
        }

        /// <summary>
        ///  Phase start:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_PHASESTART {
            get {
                if (Translations == null) {
                    return "Phase start:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_PHASESTART"];
            }
        }

        /// <summary>
        ///  Price matrix:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_PRICEMATRIX {
            get {
                if (Translations == null) {
                    return "Price matrix:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_PRICEMATRIX"];
            }
        }

        /// <summary>
        ///  Price per:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_PRICEPER {
            get {
                if (Translations == null) {
                    return "Price per:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_PRICEPER"];
            }
        }

        /// <summary>
        ///  Show subscription:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SHOWSUBSCRIPTION {
            get {
                if (Translations == null) {
                    return "Show subscription:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SHOWSUBSCRIPTION"];
            }
        }

        /// <summary>
        ///  Subscription agreement setup
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONAGREEMENTSETU {
            get {
                if (Translations == null) {
                    return "Subscription agreement setup";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONAGREEMENTSETU"];
            }
        }

        /// <summary>
        ///  Subscription delivery method:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONDELIVERYMETHO {
            get {
                if (Translations == null) {
                    return "Subscription delivery method:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONDELIVERYMETHO"];
            }
        }

        /// <summary>
        ///  Subscription ID:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONID {
            get {
                if (Translations == null) {
                    return "Subscription ID:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONID"];
            }
        }

        /// <summary>
        ///  Subscription item group:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONITEMGROUP {
            get {
                if (Translations == null) {
                    return "Subscription item group:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONITEMGROUP"];
            }
        }

        /// <summary>
        ///  Subscription seq:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONSEQ {
            get {
                if (Translations == null) {
                    return "Subscription seq:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONSEQ"];
            }
        }

        /// <summary>
        ///  Subscription title:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONTITLE {
            get {
                if (Translations == null) {
                    return "Subscription title:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_SUBSCRIPTIONTITLE"];
            }
        }

        /// <summary>
        ///  Translation:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_TRANSLATION {
            get {
                if (Translations == null) {
                    return "Translation:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_TEXTBLOCK_TRANSLATION"];
            }
        }

        /// <summary>
        ///  Show only debtors with complete setup
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_CHECKBOX_SHOWONLYDEBTORSWITHCOMPLE {
            get {
                if (Translations == null) {
                    return "Show only debtors with complete setup";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_CHECKBOX_SHOWONLYDEBTORSWITHCOMPLE"];
            }
        }

        /// <summary>
        ///  Interest calculation of invoices that are not offset
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_RADIOBUTTON_INTERESTCALCULATIONOFINVO {
            get {
                if (Translations == null) {
                    return "Interest calculation of invoices that are not offset";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_RADIOBUTTON_INTERESTCALCULATIONOFINVO"];
            }
        }

        /// <summary>
        ///  Reversal of interest calculation
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_RADIOBUTTON_REVERSALOFINTERESTCALCULA {
            get {
                if (Translations == null) {
                    return "Reversal of interest calculation";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_RADIOBUTTON_REVERSALOFINTERESTCALCULA"];
            }
        }

        /// <summary>
        ///  Calculation date:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_CALCULATIONDATE {
            get {
                if (Translations == null) {
                    return "Calculation date:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_CALCULATIONDATE"];
            }
        }

        /// <summary>
        ///  Debtor group:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_DEBTORGROUP {
            get {
                if (Translations == null) {
                    return "Debtor group:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_DEBTORGROUP"];
            }
        }

        /// <summary>
        ///  Delay based on due date
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_DELAYBASEDONDUEDATE {
            get {
                if (Translations == null) {
                    return "Delay based on due date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_TEXTBLOCK_DELAYBASEDONDUEDATE"];
            }
        }

        /// <summary>
        ///  Create new accrual of interest
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_WBCHILDWINDOW_CREATENEWACCRUALOFINTERES {
            get {
                if (Translations == null) {
                    return "Create new accrual of interest";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWACCRUALOFINTERESTDLG_WBCHILDWINDOW_CREATENEWACCRUALOFINTERES"];
            }
        }

        /// <summary>
        ///  Creditor:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_CREDITOR {
            get {
                if (Translations == null) {
                    return "Creditor:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_CREDITOR"];
            }
        }

        /// <summary>
        ///  Date of first payment:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_DATEOFFIRSTPAYMENT {
            get {
                if (Translations == null) {
                    return "Date of first payment:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_DATEOFFIRSTPAYMENT"];
            }
        }

        /// <summary>
        ///  Include payments until today:
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_INCLUDEPAYMENTSUNTILTODAY {
            get {
                if (Translations == null) {
                    return "Include payments until today:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREATENEWCREDITORPAYMENTPROPOSALMESSAGEBOX_TEXTBLOCK_INCLUDEPAYMENTSUNTILTODAY"];
            }
        }
    }
}
