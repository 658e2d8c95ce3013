#pragma warning disable 1591

namespace WorkBook.SharedResources.Language {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {


        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_NAME {
            get {
                if(Translations == null)
                {
                    return "Name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_NAME"];
                }
        }

        /// <summary>
        ///   Looks up a localized string similar to Qty.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBFIXEDCOLUMN_QTY {
            get {
                if(Translations == null)
                {
                    return "Qty";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBFIXEDCOLUMN_QTY"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min. qty.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBFIXEDCOLUMN_MINQTY {
            get {
                if(Translations == null)
                {
                    return "Min. qty";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBFIXEDCOLUMN_MINQTY"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price model.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_PRICEMODEL {
            get {
                if(Translations == null)
                {
                    return "Price model";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_PRICEMODEL"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_CURRENCY {
            get {
                if(Translations == null)
                {
                    return "Currency";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_CURRENCY"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default price.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBDECIMALCOLUMN_DEFAULTPRICE {
            get {
                if(Translations == null)
                {
                    return "Default price";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBDECIMALCOLUMN_DEFAULTPRICE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default sub fee.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBDECIMALCOLUMN_DEFAULTSUBFEE {
            get {
                if(Translations == null)
                {
                    return "Default sub fee";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBDECIMALCOLUMN_DEFAULTSUBFEE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost price.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBDECIMALCOLUMN_COSTPRICE {
            get {
                if(Translations == null)
                {
                    return "Cost price";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBDECIMALCOLUMN_COSTPRICE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creditor.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_CREDITOR {
            get {
                if(Translations == null)
                {
                    return "Creditor";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_CREDITOR"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_QTY {
            get {
                if(Translations == null)
                {
                    return "Qty";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_QTY"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBDECIMALCOLUMN_PRICE {
            get {
                if(Translations == null)
                {
                    return "Price";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBDECIMALCOLUMN_PRICE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No..
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_NO {
            get {
                if(Translations == null)
                {
                    return "No.";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_NO"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_ITEMNAME {
            get {
                if(Translations == null)
                {
                    return "Item name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_WBTEXTCOLUMN_ITEMNAME"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_ACTIVITY {
            get {
                if(Translations == null)
                {
                    return "Activity";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENTSETUP_DATAGRIDTEMPLATECOLUMN_ACTIVITY"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move job voucher from job:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VOUCHERMOVEJOBWBCHILDWINDOW_WBCHILDWINDOW_MOVEJOBVOUCHERFROMJOB {
            get {
                if(Translations == null)
                {
                    return "Move job voucher from job:";
                }
                return Translations["IDS_VIEWS_EXPENDITURES_VOUCHERMOVEJOBWBCHILDWINDOW_WBCHILDWINDOW_MOVEJOBVOUCHERFROMJOB"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete a row.
        /// </summary>
        public static string IDS_DELETEAROW {
            get {
                if(Translations == null)
                {
                    return "Delete a row";
                }
                return Translations["IDS_DELETEAROW"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a row to delete.
        /// </summary>
        public static string IDS_PLEASESELECTAROWTODELETE {
            get {
                if(Translations == null)
                {
                    return "Please select a row to delete";
                }
                return Translations["IDS_PLEASESELECTAROWTODELETE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected row(s).
        /// </summary>
        public static string IDS_DELETESELECTEDROWS {
            get {
                if(Translations == null)
                {
                    return "Delete selected row(s)";
                }
                return Translations["IDS_DELETESELECTEDROWS"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity description.
        /// </summary>
        public static string IDS_ACTTIVITYDESCRIPTION {
            get {
                if(Translations == null)
                {
                    return "Activity description";
                }
                return Translations["IDS_ACTTIVITYDESCRIPTION"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to was successfully deactivated!.
        /// </summary>
        public static string IDS_EMPDEACTIVATED {
            get {
                if(Translations == null)
                {
                    return "was successfully deactivated!";
                }
                return Translations["IDS_EMPDEACTIVATED"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some error occured, user may be deactivated already..
        /// </summary>
        public static string IDS_EMPDEACTIVATEERROR {
            get {
                if(Translations == null)
                {
                    return "Some error occured, user may be deactivated already.";
                }
                return Translations["IDS_EMPDEACTIVATEERROR"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new material entry.
        /// </summary>
        public static string IDS_MATERIAL_ADDNEWDIALOGTITLE {
            get {
                if(Translations == null)
                {
                    return "Add new material entry";
                }
                return Translations["IDS_MATERIAL_ADDNEWDIALOGTITLE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new expense entry.
        /// </summary>
        public static string IDS_EXPENSE_ADDNEWDIALOGTITLE {
            get {
                if(Translations == null)
                {
                    return "Add new expense entry";
                }
                return Translations["IDS_EXPENSE_ADDNEWDIALOGTITLE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new mileage entry.
        /// </summary>
        public static string IDS_MILEAGE_ADDNEWDIALOGTITLE {
            get {
                if(Translations == null)
                {
                    return "Add new mileage entry";
                }
                return Translations["IDS_MILEAGE_ADDNEWDIALOGTITLE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel purchase order.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CANCELCURRENTPURCHASEORDE {
            get {
                if(Translations == null)
                {
                    return "Cancel purchase order";
                }
                return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_CANCELCURRENTPURCHASEORDE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deactivate creditor.
        /// </summary>
        public static string IDS_BUTTON_REMOVECREDITOR {
            get {
                if(Translations == null)
                {
                    return "Deactivate creditor";
                }
                return Translations["IDS_BUTTON_REMOVECREDITOR"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The approval of the journal is completed.
        /// </summary>
        public static string IDS_GENERALLEDGER_APPROVED_MESSAGE {
            get {
                if(Translations == null)
                {
                    return "The approval of the journal is completed";
                }
                return Translations["IDS_GENERALLEDGER_APPROVED_MESSAGE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extra Sale Curr.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTRASALECURR {
            get {
                if(Translations == null)
                {
                    return "Extra Sale Curr";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_EXTRASALECURR"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_VOUCHERDATE {
            get {
                if(Translations == null)
                {
                    return "Voucher date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_VOUCHERDATE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_ENTRYDATE {
            get {
                if(Translations == null)
                {
                    return "Entry date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_ENTRYDATE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_DEBIT {
            get {
                if(Translations == null)
                {
                    return "Debit";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_DEBIT"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_CREDIT {
            get {
                if(Translations == null)
                {
                    return "Credit";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_CREDIT"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_CURRENCY {
            get {
                if(Translations == null)
                {
                    return "Currency";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_CURRENCY"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Curr. amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_CURRAMOUNT {
            get {
                if(Translations == null)
                {
                    return "Curr. amount";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_CURRAMOUNT"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posting text.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_POSTINGTEXT {
            get {
                if(Translations == null)
                {
                    return "Posting text";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_POSTINGTEXT"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origin.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_ORIGIN {
            get {
                if(Translations == null)
                {
                    return "Origin";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_ORIGIN"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAT.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_VAT {
            get {
                if(Translations == null)
                {
                    return "VAT";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_VAT"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_EMPLOYEE {
            get {
                if(Translations == null)
                {
                    return "Employee";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTSTATEMENT_WBTEXTCOLUMN_EMPLOYEE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales tax.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_SALESTAX {
            get {
                if(Translations == null)
                {
                    return "Sales tax";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_SALESTAX"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latest entry date.
        /// </summary>
        public static string IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_LATESTENTRYDATE {
            get {
                if(Translations == null)
                {
                    return "Latest entry date";
                }
                return Translations["IDS_CONTROLS_TODO_JOBTASKCONTROL_DATAGRIDTEMPLATECOLUMN_LATESTENTRYDATE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visit our LinkedIn page.
        /// </summary>
        public static string IDS_LOGINWINDOW_HYPERLINKBUTTON_VISITOURLINKEDINPAGE {
            get {
                if(Translations == null)
                {
                    return "Visit our LinkedIn page";
                }
                return Translations["IDS_LOGINWINDOW_HYPERLINKBUTTON_VISITOURLINKEDINPAGE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visit our FaceBook page.
        /// </summary>
        public static string IDS_LOGINWINDOW_HYPERLINKBUTTON_VISITOURFACEBOOKPAGE {
            get {
                if(Translations == null)
                {
                    return "Visit our FaceBook page";
                }
                return Translations["IDS_LOGINWINDOW_HYPERLINKBUTTON_VISITOURFACEBOOKPAGE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visit our Twitter.
        /// </summary>
        public static string IDS_LOGINWINDOW_HYPERLINKBUTTON_VISITOURTWITTER {
            get {
                if(Translations == null)
                {
                    return "Visit our Twitter";
                }
                return Translations["IDS_LOGINWINDOW_HYPERLINKBUTTON_VISITOURTWITTER"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visit our YouTube channel.
        /// </summary>
        public static string IDS_LOGINWINDOW_HYPERLINKBUTTON_VISITOURYOUTUBECHANNEL {
            get {
                if(Translations == null)
                {
                    return "Visit our YouTube channel";
                }
                return Translations["IDS_LOGINWINDOW_HYPERLINKBUTTON_VISITOURYOUTUBECHANNEL"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal Exception.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_NORMALEXCEPTION {
            get {
                if(Translations == null)
                {
                    return "Normal Exception";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_ERROR_ERRORPAGE_BUTTON_NORMALEXCEPTION"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert to mail to task.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_CONVERTMAILTOTICKETDLG_WBCHILDWINDOW_CONVERTTOMAILTOTASK {
            get {
                if(Translations == null)
                {
                    return "Convert to mail to task";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_CONVERTMAILTOTICKETDLG_WBCHILDWINDOW_CONVERTTOMAILTOTASK"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit message.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_BUTTON_EDITMESSAGE {
            get {
                if(Translations == null)
                {
                    return "Edit message";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_BUTTON_EDITMESSAGE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete message.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_BUTTON_DELETEMESSAGE {
            get {
                if(Translations == null)
                {
                    return "Delete message";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MESSAGECTRL_BUTTON_DELETEMESSAGE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge tasks.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_MERGETASKS {
            get {
                if(Translations == null)
                {
                    return "Merge tasks";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_TASKLIST2_BUTTON_MERGETASKS"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Act Grp Cd.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ACTGRPCD {
            get {
                if(Translations == null)
                {
                    return "Act Grp Cd";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ACTGRPCD"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Act Page Break.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ACTPAGEBREAK {
            get {
                if(Translations == null)
                {
                    return "Act Page Break";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ACTPAGEBREAK"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Act Vat Id.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ACTVATID {
            get {
                if(Translations == null)
                {
                    return "Act Vat Id";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ACTVATID"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faktura ID.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_FAKTURAID {
            get {
                if(Translations == null)
                {
                    return "Faktura ID";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_FAKTURAID"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ID {
            get {
                if(Translations == null)
                {
                    return "ID";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_ID"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lno.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_LNO {
            get {
                if(Translations == null)
                {
                    return "Lno";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_LNO"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mat Sale.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_MATSALE {
            get {
                if(Translations == null)
                {
                    return "Mat Sale";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_MATSALE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mat Sale Curr.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_MATSALECURR {
            get {
                if(Translations == null)
                {
                    return "Mat Sale Curr";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_MATSALECURR"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phs No.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_PHSNO {
            get {
                if(Translations == null)
                {
                    return "Phs No";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_PHSNO"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax Code Id.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TAXCODEID {
            get {
                if(Translations == null)
                {
                    return "Tax Code Id";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TAXCODEID"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCost.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TCOST {
            get {
                if(Translations == null)
                {
                    return "TCost";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TCOST"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCost Curr.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TCOSTCURR {
            get {
                if(Translations == null)
                {
                    return "TCost Curr";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TCOSTCURR"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TSale.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TSALE {
            get {
                if(Translations == null)
                {
                    return "TSale";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TSALE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TSale Curr.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TSALECURR {
            get {
                if(Translations == null)
                {
                    return "TSale Curr";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_TSALECURR"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAT.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_DATAGRIDCHECKBOXCOLUMN_VAT {
            get {
                if(Translations == null)
                {
                    return "VAT";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_DATAGRIDCHECKBOXCOLUMN_VAT"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAT rate.
        /// </summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_VATRATE {
            get {
                if(Translations == null)
                {
                    return "VAT rate";
                }
                return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDROWREFRESH_WBTEXTCOLUMN_VATRATE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBTEXTCOLUMN_ACCOUNTNAME {
            get {
                if(Translations == null)
                {
                    return "Account name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBTEXTCOLUMN_ACCOUNTNAME"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off set account name.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBTEXTCOLUMN_OFFSETACCOUNTNAME {
            get {
                if(Translations == null)
                {
                    return "Off set account name";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_FINANCEJOURNALENTRY_WBTEXTCOLUMN_OFFSETACCOUNTNAME"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project posting.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_PROJECTPOSTING {
            get {
                if(Translations == null)
                {
                    return "Project posting";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_TEXTBLOCK_PROJECTPOSTING"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Book.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBBUTTONCOLUMN_BOOK {
            get {
                if(Translations == null)
                {
                    return "Book";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBBUTTONCOLUMN_BOOK"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reg date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDATEPICKERCOLUMN_REGDATE {
            get {
                if(Translations == null)
                {
                    return "Reg date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDATEPICKERCOLUMN_REGDATE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vouch date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDATEPICKERCOLUMN_VOUCHDATE {
            get {
                if(Translations == null)
                {
                    return "Vouch date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDATEPICKERCOLUMN_VOUCHDATE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post date.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDATEPICKERCOLUMN_POSTDATE {
            get {
                if(Translations == null)
                {
                    return "Post date";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDATEPICKERCOLUMN_POSTDATE"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry id.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_ENTRYID {
            get {
                if(Translations == null)
                {
                    return "Entry id";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_ENTRYID"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acc no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ACCNO {
            get {
                if(Translations == null)
                {
                    return "Acc no";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBTEXTCOLUMN_ACCNO"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency id.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_CURRENCYID {
            get {
                if(Translations == null)
                {
                    return "Currency id";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_CURRENCYID"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job id.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_JOBID {
            get {
                if(Translations == null)
                {
                    return "Job id";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_JOBID"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error no.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_ERRORNO {
            get {
                if(Translations == null)
                {
                    return "Error no";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_ERRORNO"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resp emp id.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_RESPEMPID {
            get {
                if(Translations == null)
                {
                    return "Resp emp id";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBFIXEDCOLUMN_RESPEMPID"];
                }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDECIMALCOLUMN_AMOUNT {
            get {
                if(Translations == null)
                {
                    return "Amount";
                }
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_PROJECTPOSTING_WBDECIMALCOLUMN_AMOUNT"];
                }
        }
    }
}
