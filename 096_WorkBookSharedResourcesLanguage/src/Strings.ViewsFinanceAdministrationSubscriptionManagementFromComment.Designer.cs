namespace WorkBook.SharedResources.Language {
    
    
    /// <summary>
    ///   Class to lookup localized strings.
    /// </summary>
    public partial class Strings {
        /// <summary>
        ///   Lookup Comment value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_COMMENT {
            get {
                if (Translations == null) {
                    return "Comment";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_COMMENT"];
            }
        }
        
        /// <summary>
        ///   Lookup Currency: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CURRENCY {
            get {
                if (Translations == null) {
                    return "Currency:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_CURRENCY"];
            }
        }
        
        /// <summary>
        ///   Lookup Invoice interval, no: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICEINTERVALNO2 {
            get {
                if (Translations == null) {
                    return "Invoice interval, no:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INVOICEINTERVALNO2"];
            }
        }
        
        /// <summary>
        ///   Lookup Invoice forward value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_INVOICEFORWARD {
            get {
                if (Translations == null) {
                    return "Invoice forward";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_INVOICEFORWARD"];
            }
        }
        
        /// <summary>
        ///   Lookup Add value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADD {
            get {
                if (Translations == null) {
                    return "Add";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_ADD"];
            }
        }
        
        /// <summary>
        ///   Lookup Introductory text 1: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INTRODUCTORYTEXT1 {
            get {
                if (Translations == null) {
                    return "Introductory text 1:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INTRODUCTORYTEXT1"];
            }
        }
        
        /// <summary>
        ///   Lookup Introductory text 2: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INTRODUCTORYTEXT2 {
            get {
                if (Translations == null) {
                    return "Introductory text 2:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INTRODUCTORYTEXT2"];
            }
        }
        
        /// <summary>
        ///   Lookup Introductory text 3: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INTRODUCTORYTEXT3 {
            get {
                if (Translations == null) {
                    return "Introductory text 3:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_INTRODUCTORYTEXT3"];
            }
        }
        
        /// <summary>
        ///   Lookup Job Id value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_JOBID {
            get {
                if (Translations == null) {
                    return "Job Id";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_JOBID"];
            }
        }
        
        /// <summary>
        ///   Lookup Create value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CREATE {
            get {
                if (Translations == null) {
                    return "Create";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CREATE"];
            }
        }
        
        /// <summary>
        ///   Lookup Invoice no. value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_INVOICENO {
            get {
                if (Translations == null) {
                    return "Invoice no.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_INVOICENO"];
            }
        }
        
        /// <summary>
        ///   Lookup Title value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_TITLE {
            get {
                if (Translations == null) {
                    return "Title";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_TITLE"];
            }
        }
        
        /// <summary>
        ///   Lookup Period Begin value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_PERIODBEGIN {
            get {
                if (Translations == null) {
                    return "Period Begin";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_PERIODBEGIN"];
            }
        }
        
        /// <summary>
        ///   Lookup Period End value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_PERIODEND {
            get {
                if (Translations == null) {
                    return "Period End";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_PERIODEND"];
            }
        }
        
        /// <summary>
        ///   Lookup Create date value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CREATEDATE {
            get {
                if (Translations == null) {
                    return "Create date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CREATEDATE"];
            }
        }
        
        /// <summary>
        ///   Lookup Address line 1: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ADDRESSLINE1 {
            get {
                if (Translations == null) {
                    return "Address line 1:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ADDRESSLINE1"];
            }
        }
        
        /// <summary>
        ///   Lookup Address line 2: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ADDRESSLINE2 {
            get {
                if (Translations == null) {
                    return "Address line 2:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_ADDRESSLINE2"];
            }
        }
        
        /// <summary>
        ///   Lookup Country: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_COUNTRY {
            get {
                if (Translations == null) {
                    return "Country:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_COUNTRY"];
            }
        }
        
        /// <summary>
        ///   Lookup Postcode: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_POSTCODE {
            get {
                if (Translations == null) {
                    return "Postcode:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TEXTBLOCK_POSTCODE"];
            }
        }
        
        /// <summary>
        ///   Lookup ID value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ID {
            get {
                if (Translations == null) {
                    return "ID";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ID"];
            }
        }
        
        /// <summary>
        ///   Lookup Attribute name value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_ATTRIBUTENAME {
            get {
                if (Translations == null) {
                    return "Attribute name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_ATTRIBUTENAME"];
            }
        }
        
        /// <summary>
        ///   Lookup Value value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_VALUE {
            get {
                if (Translations == null) {
                    return "Value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_VALUE"];
            }
        }
        
        /// <summary>
        ///   Lookup Job title value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_JOBTITLE {
            get {
                if (Translations == null) {
                    return "Job title";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_JOBTITLE"];
            }
        }
        
        /// <summary>
        ///   Lookup Work phone value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_WORKPHONE {
            get {
                if (Translations == null) {
                    return "Work phone";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_WORKPHONE"];
            }
        }
        
        /// <summary>
        ///   Lookup Mobile value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_MOBILE {
            get {
                if (Translations == null) {
                    return "Mobile";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_MOBILE"];
            }
        }
        
        /// <summary>
        ///   Lookup Email value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_EMAIL {
            get {
                if (Translations == null) {
                    return "Email";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_EMAIL"];
            }
        }
        
        /// <summary>
        ///   Lookup Address line 1 value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ADDRESSLINE1 {
            get {
                if (Translations == null) {
                    return "Address line 1";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ADDRESSLINE1"];
            }
        }
        
        /// <summary>
        ///   Lookup Address line 2 value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ADDRESSLINE2 {
            get {
                if (Translations == null) {
                    return "Address line 2";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_ADDRESSLINE2"];
            }
        }
        
        /// <summary>
        ///   Lookup Country value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_COUNTRY {
            get {
                if (Translations == null) {
                    return "Country";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_COUNTRY"];
            }
        }
        
        /// <summary>
        ///   Lookup Postcode value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_POSTCODE {
            get {
                if (Translations == null) {
                    return "Postcode";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_POSTCODE"];
            }
        }
        
        /// <summary>
        ///   Lookup City value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CITY {
            get {
                if (Translations == null) {
                    return "City";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_CITY"];
            }
        }
        
        /// <summary>
        ///   Lookup FaceBook value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_FACEBOOK {
            get {
                if (Translations == null) {
                    return "FaceBook";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_FACEBOOK"];
            }
        }
        
        /// <summary>
        ///   Lookup LinkedIn value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_LINKEDIN {
            get {
                if (Translations == null) {
                    return "LinkedIn";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_LINKEDIN"];
            }
        }
        
        /// <summary>
        ///   Lookup Twitter value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_TWITTER {
            get {
                if (Translations == null) {
                    return "Twitter";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_TWITTER"];
            }
        }
        
        /// <summary>
        ///   Lookup Skype value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_SKYPE {
            get {
                if (Translations == null) {
                    return "Skype";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_SKYPE"];
            }
        }
        
        /// <summary>
        ///   Lookup Dimension value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_DIMENSION {
            get {
                if (Translations == null) {
                    return "Dimension";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_DIMENSION"];
            }
        }
        
        /// <summary>
        ///   Lookup Dimension no. value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DIMENSIONNO {
            get {
                if (Translations == null) {
                    return "Dimension no.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DIMENSIONNO"];
            }
        }
        
        /// <summary>
        ///   Lookup Dimension name value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_DIMENSIONNAME {
            get {
                if (Translations == null) {
                    return "Dimension name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_DATAGRIDTEMPLATECOLUMN_DIMENSIONNAME"];
            }
        }
        
        /// <summary>
        ///   Lookup Dimension value value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DIMENSIONVALUE {
            get {
                if (Translations == null) {
                    return "Dimension value";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DIMENSIONVALUE"];
            }
        }
        
        /// <summary>
        ///   Lookup Create new value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CREATENEW {
            get {
                if (Translations == null) {
                    return "Create new";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_BUTTON_CREATENEW"];
            }
        }
        
        /// <summary>
        ///   Lookup Date value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DATE {
            get {
                if (Translations == null) {
                    return "Date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_DATE"];
            }
        }
        
        /// <summary>
        ///   Lookup Notes value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_NOTES {
            get {
                if (Translations == null) {
                    return "Notes";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_NOTES"];
            }
        }
        
        /// <summary>
        ///   Lookup Updated value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_UPDATED {
            get {
                if (Translations == null) {
                    return "Updated";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_UPDATED"];
            }
        }
        
        /// <summary>
        ///   Lookup User value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_USER {
            get {
                if (Translations == null) {
                    return "User";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_USER"];
            }
        }
        
        /// <summary>
        ///   Lookup Indexation  value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_RUN_INDEXATION {
            get {
                if (Translations == null) {
                    return "Indexation ";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_RUN_INDEXATION"];
            }
        }
        
        /// <summary>
        ///   Lookup updated: value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_RUN_UPDATED {
            get {
                if (Translations == null) {
                    return "updated:";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_RUN_UPDATED"];
            }
        }
        
        /// <summary>
        ///   Lookup No. value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBFIXEDCOLUMN_NO {
            get {
                if (Translations == null) {
                    return "No.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBFIXEDCOLUMN_NO"];
            }
        }
        
        /// <summary>
        ///   Lookup Fail to create voucher value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_TEXTBLOCK_FAILTOCREATEVOUCHER {
            get {
                if (Translations == null) {
                    return "Fail to create voucher";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_TEXTBLOCK_FAILTOCREATEVOUCHER"];
            }
        }
        
        /// <summary>
        ///   Lookup Finance, Voucher, USA, Partner value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_TEXTBOX_FINANCEVOUCHERUSAPARTNER {
            get {
                if (Translations == null) {
                    return "Finance, Voucher, USA, Partner";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL2_TEXTBOX_FINANCEVOUCHERUSAPARTNER"];
            }
        }
        
        /// <summary>
        ///   Lookup  value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_TEXTBLOCK_JOHNNYBLAZE {
            get {
                if (Translations == null) {
                    return "";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_TEXTBLOCK_JOHNNYBLAZE"];
            }
        }
        
        /// <summary>
        ///   Lookup  value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_TEXTBLOCK_STUNTMAN {
            get {
                if (Translations == null) {
                    return "";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_TEXTBLOCK_STUNTMAN"];
            }
        }
        
        /// <summary>
        ///   Lookup  value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_TEXTBLOCK_COMMENT1 {
            get {
                if (Translations == null) {
                    return "";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_TEXTBLOCK_COMMENT1"];
            }
        }
        
        /// <summary>
        ///   Lookup  value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_TEXTBLOCK_POSTEDON12AUGUST20111255P {
            get {
                if (Translations == null) {
                    return "";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_TEXTBLOCK_POSTEDON12AUGUST20111255P"];
            }
        }
        
        /// <summary>
        ///   Lookup  value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_RUN_LOREMIPSUMDOLORSITAMETCON {
            get {
                if (Translations == null) {
                    return "";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_RUN_LOREMIPSUMDOLORSITAMETCON"];
            }
        }
        
        /// <summary>
        ///   Lookup Task List value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_TASKLIST {
            get {
                if (Translations == null) {
                    return "Task List";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_TASKLIST"];
            }
        }
        
        /// <summary>
        ///   Lookup Create a new task value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_CREATEANEWTASK {
            get {
                if (Translations == null) {
                    return "Create a new task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_CREATEANEWTASK"];
            }
        }
        
        /// <summary>
        ///   Lookup Add existing task value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_ADDEXSISTINGTASK {
            get {
                if (Translations == null) {
                    return "Add existing task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_ADDEXSISTINGTASK"];
            }
        }
        
        /// <summary>
        ///   Lookup Change time allocation to task value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_CHANGETIMEALLOCATIONTOTAS {
            get {
                if (Translations == null) {
                    return "Change time allocation to task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_CHANGETIMEALLOCATIONTOTAS"];
            }
        }
        
        /// <summary>
        ///   Lookup Automatically re-schedule capacity usage value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_AUTOMATICLYRESCHEDULECAPA {
            get {
                if (Translations == null) {
                    return "Automatically re-schedule capacity usage";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_AUTOMATICLYRESCHEDULECAPA"];
            }
        }
        
        /// <summary>
        ///   Lookup Manual edit capacity schedule value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_MANUALEDITCAPACITYSCHEDUL {
            get {
                if (Translations == null) {
                    return "Manual edit capacity schedule";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_MANUALEDITCAPACITYSCHEDUL"];
            }
        }
        
        /// <summary>
        ///   Lookup Change start and end date value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_CHANGESTARTANDENDDATE {
            get {
                if (Translations == null) {
                    return "Change start and end date";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_CHANGESTARTANDENDDATE"];
            }
        }
        
        /// <summary>
        ///   Lookup Move task to another resource value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_MOVETASKTOANOTHERRESOURCE {
            get {
                if (Translations == null) {
                    return "Move task to another resource";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_MOVETASKTOANOTHERRESOURCE"];
            }
        }
        
        /// <summary>
        ///   Lookup Add more resources to the selected task value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_ADDMORERESOURCESTOTHESELE {
            get {
                if (Translations == null) {
                    return "Add more resources to the selected task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_ADDMORERESOURCESTOTHESELE"];
            }
        }
        
        /// <summary>
        ///   Lookup Set task on hold value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_SETTASKONHOLD {
            get {
                if (Translations == null) {
                    return "Set task on hold";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_SETTASKONHOLD"];
            }
        }
        
        /// <summary>
        ///   Lookup Set task to &quot;Done&quot; value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_SETTASKTODONE {
            get {
                if (Translations == null) {
                    return "Set task to \"Done\"";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_SETTASKTODONE"];
            }
        }
        
        /// <summary>
        ///   Lookup Show/hide preview field value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_SHOWHIDEPREVIEWFIELDINTHE {
            get {
                if (Translations == null) {
                    return "Show/hide preview field";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_SHOWHIDEPREVIEWFIELDINTHE"];
            }
        }
        
        /// <summary>
        ///   Lookup Open task properties sidebar value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_OPENTASKPROPERTIESSIDEBAR {
            get {
                if (Translations == null) {
                    return "Open task properties sidebar";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_BUTTON_OPENTASKPROPERTIESSIDEBAR"];
            }
        }
        
        /// <summary>
        ///   Lookup Type value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_TYPE {
            get {
                if (Translations == null) {
                    return "Type";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_TYPE"];
            }
        }
        
        /// <summary>
        ///   Lookup Task ID value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_TASKID {
            get {
                if (Translations == null) {
                    return "Task ID";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_TASKID"];
            }
        }
        
        /// <summary>
        ///   Lookup Task value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_TASK {
            get {
                if (Translations == null) {
                    return "Task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_TASK"];
            }
        }
        
        /// <summary>
        ///   Lookup Job value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_JOB {
            get {
                if (Translations == null) {
                    return "Job";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_JOB"];
            }
        }
        
        /// <summary>
        ///   Lookup Start value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_START {
            get {
                if (Translations == null) {
                    return "Start";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_START"];
            }
        }
        
        /// <summary>
        ///   Lookup Deadline value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_DEADLINE {
            get {
                if (Translations == null) {
                    return "Deadline";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_DEADLINE"];
            }
        }
        
        /// <summary>
        ///   Lookup Resource value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_RESOURCE {
            get {
                if (Translations == null) {
                    return "Resource";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_WBTEXTCOLUMN_RESOURCE"];
            }
        }
        
        /// <summary>
        ///   Lookup Schedule value.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_SCHEDULE {
            get {
                if (Translations == null) {
                    return "Schedule";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST_TEXTBLOCK_SCHEDULE"];
            }
        }
    }
}
