namespace WorkBook.SharedResources.Language {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
	
        /// <summary>
        ///   Looks up a localized string similar to Job name.
        /// </summary>
        public static string IDS_JOBNAME {
            // Each read checks Translations again and caches nothing, so the text returned always
            // follows whatever Translations holds at the moment of the read.
            get {
                // A null Translations means no language has been loaded, and the built-in English
                // text is returned instead. Only null leads here. An empty, non-null Translations
                // still goes to the lookup below.
                if (Translations == null) return "Job name";
                // The lookup key is this property's own name written as a literal. If the property
                // is renamed, this literal must stay the same, or loaded translations will no
                // longer match it. What happens when the key is absent depends on the type of
                // Translations.
                return Translations["IDS_JOBNAME"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Job no..
        /// </summary>
        public static string IDS_JOBNO {
            get {
                // The trailing period is part of the abbreviation "no.", so a translation may
                // replace the whole text, including that period.
                if (Translations == null) return "Job no.";
                return Translations["IDS_JOBNO"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Job type.
        /// </summary>
        public static string IDS_JOBTYPE {
            get {
                if (Translations == null) return "Job type";
                return Translations["IDS_JOBTYPE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Journal no..
        /// </summary>
        public static string IDS_JOURNALNO {
            get {
                // IDS_JOURNALNO and IDS_JOURNALNUMBER are separate keys. Each one can be
                // translated without affecting the other.
                if (Translations == null) return "Journal no.";
                return Translations["IDS_JOURNALNO"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Journal number.
        /// </summary>
        public static string IDS_JOURNALNUMBER {
            get {
                if (Translations == null) return "Journal number";
                return Translations["IDS_JOURNALNUMBER"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string IDS_LANGUAGE {
            get {
                // The plain text, without a colon, is for headers and buttons. IDS_LANGUAGE1
                // carries the colon for a field label.
                if (Translations == null) return "Language";
                return Translations["IDS_LANGUAGE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Language:.
        /// </summary>
        public static string IDS_LANGUAGE1 {
            get {
                // The numeric suffix gives a separate key for the colon-ended label form. This
                // pattern repeats for the other keys that end in 1.
                if (Translations == null) return "Language:";
                return Translations["IDS_LANGUAGE1"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Language change.
        /// </summary>
        public static string IDS_LANGUAGECHANGE {
            get {
                if (Translations == null) return "Language change";
                return Translations["IDS_LANGUAGECHANGE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to You need to log out and back in for the change to take effect. Do you wish to log out?.
        /// </summary>
        public static string IDS_LANGUAGECHANGE_CONFIRM_LOGOUT {
            get {
                // This text only asks the user a question. The English fallback and its
                // translation should keep the same meaning, because the answer decides whether a
                // log out follows.
                if (Translations == null) return "You need to log out and back in for the change to take effect. Do you wish to log out?";
                return Translations["IDS_LANGUAGECHANGE_CONFIRM_LOGOUT"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to List.
        /// </summary>
        public static string IDS_LIST {
            get {
                if (Translations == null) return "List";
                return Translations["IDS_LIST"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        public static string IDS_LOGIN {
            get {
                if (Translations == null) return "Login";
                return Translations["IDS_LOGIN"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Change.
        /// </summary>
        public static string IDS_LOGINWINDOW_TEXTBLOCK_CHANGE {
            get {
                // The LOGINWINDOW_TEXTBLOCK keys are grouped by the login window control they
                // label. The English text carries no prefix.
                if (Translations == null) return "Change";
                return Translations["IDS_LOGINWINDOW_TEXTBLOCK_CHANGE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Forgot.
        /// </summary>
        public static string IDS_LOGINWINDOW_TEXTBLOCK_FORGOT {
            get {
                // A short word used next to another control, so a translation should stay equally
                // brief for the layout.
                if (Translations == null) return "Forgot";
                return Translations["IDS_LOGINWINDOW_TEXTBLOCK_FORGOT"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to New password:.
        /// </summary>
        public static string IDS_LOGINWINDOW_TEXTBLOCK_NEWPASSWORD {
            get {
                if (Translations == null) return "New password:";
                return Translations["IDS_LOGINWINDOW_TEXTBLOCK_NEWPASSWORD"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Password:.
        /// </summary>
        public static string IDS_LOGINWINDOW_TEXTBLOCK_PASSWORD {
            get {
                if (Translations == null) return "Password:";
                return Translations["IDS_LOGINWINDOW_TEXTBLOCK_PASSWORD"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Remember me.
        /// </summary>
        public static string IDS_LOGINWINDOW_TEXTBLOCK_REMEMBERME {
            get {
                if (Translations == null) return "Remember me";
                return Translations["IDS_LOGINWINDOW_TEXTBLOCK_REMEMBERME"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Repeat new password:.
        /// </summary>
        public static string IDS_LOGINWINDOW_TEXTBLOCK_REPEATNEWPASSWORD {
            get {
                if (Translations == null) return "Repeat new password:";
                return Translations["IDS_LOGINWINDOW_TEXTBLOCK_REPEATNEWPASSWORD"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Username:.
        /// </summary>
        public static string IDS_LOGINWINDOW_TEXTBLOCK_USERNAME {
            get {
                if (Translations == null) return "Username:";
                return Translations["IDS_LOGINWINDOW_TEXTBLOCK_USERNAME"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Your password will be emailed..
        /// </summary>
        public static string IDS_LOGINWINDOW_TEXTBLOCK_YOURPASSWORDWILLBEEMAILED {
            get {
                // The fallback is returned as written, and no address or value is inserted into
                // it.
                if (Translations == null) return "Your password will be emailed.";
                return Translations["IDS_LOGINWINDOW_TEXTBLOCK_YOURPASSWORDWILLBEEMAILED"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to I know what I&apos;m doing – let me continue.
        /// </summary>
        public static string IDS_LOGINWINDOWMESSAGE_CHECKBOX_IKNOWWHATIMDOINGLETMECONT {
            get {
                // The key is cut short at a fixed length. Translation tables must use this
                // shortened form exactly, not the complete phrase.
                if (Translations == null) return "I know what I'm doing – let me continue.";
                return Translations["IDS_LOGINWINDOWMESSAGE_CHECKBOX_IKNOWWHATIMDOINGLETMECONT"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Please enter your custom message box&apos;s mesage here.
        /// </summary>
        public static string IDS_LOGINWINDOWMESSAGE_TEXTBLOCK_PLEASEENTERYOURCUSTOMMESS {
            get {
                // The fallback is returned exactly as typed. Editing the English here has no
                // effect on any loaded translation.
                if (Translations == null) return "Please enter your custom message box's mesage here";
                return Translations["IDS_LOGINWINDOWMESSAGE_TEXTBLOCK_PLEASEENTERYOURCUSTOMMESS"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_EMAIL {
            get {
                if (Translations == null) return "Email";
                return Translations["IDS_MAINPAGE_BUTTON_EMAIL"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Folder.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_FOLDER {
            get {
                if (Translations == null) return "Folder";
                return Translations["IDS_MAINPAGE_BUTTON_FOLDER"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Follow-up List.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_FOLLOWUPLIST {
            get {
                if (Translations == null) return "Follow-up List";
                return Translations["IDS_MAINPAGE_BUTTON_FOLLOWUPLIST"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_HELP {
            get {
                if (Translations == null) return "Help";
                return Translations["IDS_MAINPAGE_BUTTON_HELP"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to History.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_HISTORY {
            get {
                if (Translations == null) return "History";
                return Translations["IDS_MAINPAGE_BUTTON_HISTORY"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to New list.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_NEWLIST {
            get {
                if (Translations == null) return "New list";
                return Translations["IDS_MAINPAGE_BUTTON_NEWLIST"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Note.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_NOTE {
            get {
                if (Translations == null) return "Note";
                return Translations["IDS_MAINPAGE_BUTTON_NOTE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_PRINT {
            get {
                if (Translations == null) return "Print";
                return Translations["IDS_MAINPAGE_BUTTON_PRINT"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_REFRESH {
            get {
                if (Translations == null) return "Refresh";
                return Translations["IDS_MAINPAGE_BUTTON_REFRESH"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_SEARCH {
            get {
                if (Translations == null) return "Search";
                return Translations["IDS_MAINPAGE_BUTTON_SEARCH"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Setting.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_SETTING {
            get {
                if (Translations == null) return "Setting";
                return Translations["IDS_MAINPAGE_BUTTON_SETTING"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Traffic.
        /// </summary>
        public static string IDS_MAINPAGE_BUTTON_TRAFFIC {
            get {
                if (Translations == null) return "Traffic";
                return Translations["IDS_MAINPAGE_BUTTON_TRAFFIC"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Show or hide topbar menu.
        /// </summary>
        public static string IDS_MAINPAGE_GRIDSPLITTER_SHOWORHIDETOPBARMENU {
            get {
                // The key names the control type that shows this text, a grid splitter, instead of
                // describing the wording.
                if (Translations == null) return "Show or hide topbar menu";
                return Translations["IDS_MAINPAGE_GRIDSPLITTER_SHOWORHIDETOPBARMENU"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Materials.
        /// </summary>
        public static string IDS_MATERIALS {
            get {
                if (Translations == null) return "Materials";
                return Translations["IDS_MATERIALS"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Minimum amount.
        /// </summary>
        public static string IDS_MINIMUMAMOUNT {
            get {
                if (Translations == null) return "Minimum amount";
                return Translations["IDS_MINIMUMAMOUNT"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Monthly checklist.
        /// </summary>
        public static string IDS_MONTHLYCHECKLIST {
            get {
                if (Translations == null) return "Monthly checklist";
                return Translations["IDS_MONTHLYCHECKLIST"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Monthly value.
        /// </summary>
        public static string IDS_MONTHLYVALUE {
            get {
                if (Translations == null) return "Monthly value";
                return Translations["IDS_MONTHLYVALUE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string IDS_NAME {
            get {
                if (Translations == null) return "Name";
                return Translations["IDS_NAME"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to New entry.
        /// </summary>
        public static string IDS_NEWENTRY {
            get {
                if (Translations == null) return "New entry";
                return Translations["IDS_NEWENTRY"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Next step date:.
        /// </summary>
        public static string IDS_NEXTSTEPDATE1 {
            get {
                if (Translations == null) return "Next step date:";
                return Translations["IDS_NEXTSTEPDATE1"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Next week.
        /// </summary>
        public static string IDS_NEXTWEEK {
            get {
                if (Translations == null) return "Next week";
                return Translations["IDS_NEXTWEEK"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string IDS_OK {
            get {
                if (Translations == null) return "OK";
                return Translations["IDS_OK"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Payment method.
        /// </summary>
        public static string IDS_PAYMENTMETHOD {
            get {
                if (Translations == null) return "Payment method";
                return Translations["IDS_PAYMENTMETHOD"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to PO no..
        /// </summary>
        public static string IDS_PONO {
            get {
                // Like the other numbered-abbreviation labels, the text ends in "no." with its own
                // period.
                if (Translations == null) return "PO no.";
                return Translations["IDS_PONO"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Postcode:.
        /// </summary>
        public static string IDS_POSTCODE {
            get {
                // IDS_POSTCODE carries the colon, and the suffixed IDS_POSTCODE1 does not. This is
                // the reverse of most of the 1-suffixed pairs.
                if (Translations == null) return "Postcode:";
                return Translations["IDS_POSTCODE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Postcode.
        /// </summary>
        public static string IDS_POSTCODE1 {
            get {
                // This is the colon-free variant, even though it carries the numeric suffix.
                if (Translations == null) return "Postcode";
                return Translations["IDS_POSTCODE1"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Post date.
        /// </summary>
        public static string IDS_POSTDATE {
            get {
                if (Translations == null) return "Post date";
                return Translations["IDS_POSTDATE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Previous week.
        /// </summary>
        public static string IDS_PREVIOUSWEEK {
            get {
                if (Translations == null) return "Previous week";
                return Translations["IDS_PREVIOUSWEEK"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Price quote.
        /// </summary>
        public static string IDS_PRICEQUOTE {
            get {
                if (Translations == null) return "Price quote";
                return Translations["IDS_PRICEQUOTE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Price quote title.
        /// </summary>
        public static string IDS_PRICEQUOTETITLE {
            get {
                if (Translations == null) return "Price quote title";
                return Translations["IDS_PRICEQUOTETITLE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Profit amount.
        /// </summary>
        public static string IDS_PROFITAMOUNT {
            get {
                if (Translations == null) return "Profit amount";
                return Translations["IDS_PROFITAMOUNT"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Profit amount:.
        /// </summary>
        public static string IDS_PROFITAMOUNT1 {
            get {
                // This is the colon-ended label form of IDS_PROFITAMOUNT.
                if (Translations == null) return "Profit amount:";
                return Translations["IDS_PROFITAMOUNT1"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Profit margin.
        /// </summary>
        public static string IDS_PROFITMARGIN {
            get {
                if (Translations == null) return "Profit margin";
                return Translations["IDS_PROFITMARGIN"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Project Manager.
        /// </summary>
        public static string IDS_PROJECTMANAGER {
            get {
                if (Translations == null) return "Project Manager";
                return Translations["IDS_PROJECTMANAGER"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Project Manager:.
        /// </summary>
        public static string IDS_PROJECTMANAGER1 {
            get {
                // This is the colon-ended label form of IDS_PROJECTMANAGER.
                if (Translations == null) return "Project Manager:";
                return Translations["IDS_PROJECTMANAGER1"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Project title.
        /// </summary>
        public static string IDS_PROJECTTITLE {
            get {
                if (Translations == null) return "Project title";
                return Translations["IDS_PROJECTTITLE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Project title:.
        /// </summary>
        public static string IDS_PROJECTTITLE1 {
            get {
                // This is the colon-ended label form of IDS_PROJECTTITLE.
                if (Translations == null) return "Project title:";
                return Translations["IDS_PROJECTTITLE1"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Settle selected awaiting purchase orders.
        /// </summary>
        public static string IDS_PURCHASEORDERMANAGEMENT_BUTTON_APPROVESELECTEDAWAITINGPU {
            get {
                // The key says APPROVE while the English text says "Settle". The key is only an
                // identifier and stays as it is when the wording changes.
                if (Translations == null) return "Settle selected awaiting purchase orders";
                return Translations["IDS_PURCHASEORDERMANAGEMENT_BUTTON_APPROVESELECTEDAWAITINGPU"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Open filter sidebar.
        /// </summary>
        public static string IDS_PURCHASEORDERMANAGEMENT_BUTTON_OPENFILTERSIDEBAR {
            get {
                if (Translations == null) return "Open filter sidebar";
                return Translations["IDS_PURCHASEORDERMANAGEMENT_BUTTON_OPENFILTERSIDEBAR"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to settle all selected purchase orders?.
        /// </summary>
        public static string IDS_PURCHASEORDERMANAGEMENT_CONFIRM_APPROVE {
            get {
                // This is paired with the settle button above. The key keeps APPROVE while the
                // wording says "settle".
                if (Translations == null) return "Are you sure you wish to settle all selected purchase orders?";
                return Translations["IDS_PURCHASEORDERMANAGEMENT_CONFIRM_APPROVE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish create vouchers from all selected purchase orders?.
        /// </summary>
        public static string IDS_PURCHASEORDERMANAGEMENT_CONFIRM_MAKEVOUCHER {
            get {
                // The confirmation covers every selected purchase order at once, not a single one.
                if (Translations == null) return "Are you sure you wish create vouchers from all selected purchase orders?";
                return Translations["IDS_PURCHASEORDERMANAGEMENT_CONFIRM_MAKEVOUCHER"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Cost price.
        /// </summary>
        public static string IDS_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_COSTPRICE {
            get {
                if (Translations == null) return "Cost price";
                return Translations["IDS_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_COSTPRICE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Delivery.
        /// </summary>
        public static string IDS_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_DELIVERY {
            get {
                if (Translations == null) return "Delivery";
                return Translations["IDS_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_DELIVERY"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Sales price.
        /// </summary>
        public static string IDS_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_SALESPRICE {
            get {
                if (Translations == null) return "Sales price";
                return Translations["IDS_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_SALESPRICE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Supplier.
        /// </summary>
        public static string IDS_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_SUPPLIER {
            get {
                if (Translations == null) return "Supplier";
                return Translations["IDS_PURCHASEORDERMANAGEMENT_DATAGRIDTEXTCOLUMN_SUPPLIER"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Purchase order management.
        /// </summary>
        public static string IDS_PURCHASEORDERMANAGEMENT_TEXTBLOCK_PURCHASEORDERMANAGEMENT {
            get {
                if (Translations == null) return "Purchase order management";
                return Translations["IDS_PURCHASEORDERMANAGEMENT_TEXTBLOCK_PURCHASEORDERMANAGEMENT"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Purchase orders.
        /// </summary>
        public static string IDS_PURCHASEORDERS {
            get {
                if (Translations == null) return "Purchase orders";
                return Translations["IDS_PURCHASEORDERS"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Purchases.
        /// </summary>
        public static string IDS_PURCHASES {
            get {
                if (Translations == null) return "Purchases";
                return Translations["IDS_PURCHASES"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Reg. date.
        /// </summary>
        public static string IDS_REGDATE {
            get {
                if (Translations == null) return "Reg. date";
                return Translations["IDS_REGDATE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Resource.
        /// </summary>
        public static string IDS_RESOURCE {
            get {
                if (Translations == null) return "Resource";
                return Translations["IDS_RESOURCE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Resource ID.
        /// </summary>
        public static string IDS_RESOURCEID {
            get {
                if (Translations == null) return "Resource ID";
                return Translations["IDS_RESOURCEID"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Resource name.
        /// </summary>
        public static string IDS_RESOURCENAME {
            get {
                if (Translations == null) return "Resource name";
                return Translations["IDS_RESOURCENAME"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Responsible.
        /// </summary>
        public static string IDS_RESPONSIBLE {
            get {
                if (Translations == null) return "Responsible";
                return Translations["IDS_RESPONSIBLE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Responsible:.
        /// </summary>
        public static string IDS_RESPONSIBLE1 {
            get {
                if (Translations == null) return "Responsible:";
                return Translations["IDS_RESPONSIBLE1"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Schedule.
        /// </summary>
        public static string IDS_SCHEDULE {
            get {
                if (Translations == null) return "Schedule";
                return Translations["IDS_SCHEDULE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Show:.
        /// </summary>
        public static string IDS_SHOW1 {
            get {
                if (Translations == null) return "Show:";
                return Translations["IDS_SHOW1"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string IDS_STATUS {
            get {
                if (Translations == null) return "Status";
                return Translations["IDS_STATUS"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Add attribute.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDATTRIBUTE {
            get {
                if (Translations == null) return "Add attribute";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDATTRIBUTE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Add commission period frame.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDCOMMISSIONPERIODEFRAME {
            get {
                // The key spells PERIODEFRAME with an extra E. Translation tables must use it
                // exactly as spelled here.
                if (Translations == null) return "Add commission period frame";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDCOMMISSIONPERIODEFRAME"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Add creditor.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDCREDITOR {
            get {
                if (Translations == null) return "Add creditor";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDCREDITOR"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Add dimension.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDDIMENSION {
            get {
                if (Translations == null) return "Add dimension";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDDIMENSION"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Add item.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDITEM {
            get {
                if (Translations == null) return "Add item";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ADDITEM"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Approve and lock commission period frame.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_APPROVEANDLOCKCOMMISSIONP {
            get {
                // The key is truncated mid-word, like the other long keys, and must be matched
                // character for character.
                if (Translations == null) return "Approve and lock commission period frame";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_APPROVEANDLOCKCOMMISSIONP"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to attribute.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ATTRIBUTE {
            get {
                // A lower-case fragment that is apparently shown beside other text. A translation
                // should keep it lower case so it still reads as part of a sentence.
                if (Translations == null) return "attribute";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_ATTRIBUTE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Delete commission period frame.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_DELETECOMMISSIONPERIODEFR {
            get {
                // The key is truncated to PERIODEFR and must be matched exactly.
                if (Translations == null) return "Delete commission period frame";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_DELETECOMMISSIONPERIODEFR"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Delete note.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_DELETENOTE {
            get {
                if (Translations == null) return "Delete note";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_DELETENOTE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Remove all items with no data.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_REMOVEALLITEMSWITHNODATA {
            get {
                if (Translations == null) return "Remove all items with no data";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_REMOVEALLITEMSWITHNODATA"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Remove creditor.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_REMOVECREDITOR {
            get {
                if (Translations == null) return "Remove creditor";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_REMOVECREDITOR"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Remove selected dimension.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_REMOVESELECTEDDIMENSION {
            get {
                if (Translations == null) return "Remove selected dimension";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_REMOVESELECTEDDIMENSION"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Remove selected item.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_REMOVESELECTEDITEM {
            get {
                if (Translations == null) return "Remove selected item";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_BUTTON_REMOVESELECTEDITEM"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to is expired.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_CHECKBOX_ISEXPIRED {
            get {
                // The fallback is lower case and has no subject, so it reads as a continuation of
                // the text beside the check box.
                if (Translations == null) return "is expired";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_CHECKBOX_ISEXPIRED"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Commission %.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_COMMISSION {
            get {
                // The percent sign is literal text in the column header. No formatting is applied
                // to this string.
                if (Translations == null) return "Commission %";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_COMMISSION"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Commission type.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_COMMISSIONTYPE {
            get {
                if (Translations == null) return "Commission type";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_COMMISSIONTYPE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Creditor.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_CREDITOR {
            get {
                if (Translations == null) return "Creditor";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_CREDITOR"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Period Begin.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_PERIODBEGIN {
            get {
                if (Translations == null) return "Period Begin";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_PERIODBEGIN"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Period End.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_PERIODEND {
            get {
                if (Translations == null) return "Period End";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_PERIODEND"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Start date.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_STARTDATE {
            get {
                if (Translations == null) return "Start date";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_STARTDATE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to SubCustID.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_SUBCUSTID {
            get {
                // This is an identifier-style header returned as written, and it is not a sentence
                // to reword.
                if (Translations == null) return "SubCustID";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_SUBCUSTID"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Subscription number.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_SUBSCRIPTIONNUMBER {
            get {
                if (Translations == null) return "Subscription number";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEMPLATECOLUMN_SUBSCRIPTIONNUMBER"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Address line 1.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_ADDRESSLINE1 {
            get {
                if (Translations == null) return "Address line 1";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_ADDRESSLINE1"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Address line 2.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_ADDRESSLINE2 {
            get {
                if (Translations == null) return "Address line 2";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_ADDRESSLINE2"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_CITY {
            get {
                if (Translations == null) return "City";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_CITY"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Dimension name.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_DIMENSIONNAME {
            get {
                if (Translations == null) return "Dimension name";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_DIMENSIONNAME"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Dimension no..
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_DIMENSIONNO {
            get {
                if (Translations == null) return "Dimension no.";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_DIMENSIONNO"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Dimension value.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_DIMENSIONVALUE {
            get {
                if (Translations == null) return "Dimension value";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_DIMENSIONVALUE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Discount.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_DISCOUNT {
            get {
                if (Translations == null) return "Discount";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_DISCOUNT"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to FaceBook.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_FACEBOOK {
            get {
                // A fixed service name. The lookup still goes through Translations like every
                // other entry.
                if (Translations == null) return "FaceBook";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_FACEBOOK"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Fee price.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_FEEPRICE {
            get {
                if (Translations == null) return "Fee price";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_FEEPRICE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Item name.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_ITEMNAME {
            get {
                if (Translations == null) return "Item name";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_ITEMNAME"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Item no..
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_ITEMNO {
            get {
                if (Translations == null) return "Item no.";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_ITEMNO"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Job Id.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_JOBID {
            get {
                if (Translations == null) return "Job Id";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_JOBID"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Job title.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_JOBTITLE {
            get {
                if (Translations == null) return "Job title";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_JOBTITLE"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to LinkedIn.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_LINKEDIN {
            get {
                // This is looked up like any other key, so a loaded table must still contain it
                // even though the text is a proper name.
                if (Translations == null) return "LinkedIn";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_LINKEDIN"];}
}
	
        /// <summary>
        ///   Looks up a localized string similar to Mobile.
        /// </summary>
        public static string IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_MOBILE {
            get {
                // Every property follows the same two-step pattern, with a null check and then a
                // keyed lookup. A new entry needs both steps, and its key literal must equal its
                // property name.
                if (Translations == null) return "Mobile";
                return Translations["IDS_SUBSCRIPTIONAGREEMENTCTRL_DATAGRIDTEXTCOLUMN_MOBILE"];}
}
	}
}
