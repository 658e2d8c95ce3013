namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to Link.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_DATAGRIDTEXTCOLUMN_LINK {
            get {
                if (Translations == null)
                {
                    return "Link";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_DATAGRIDTEXTCOLUMN_LINK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address 1:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_ADDRESS1 {
            get {
                if (Translations == null)
                {
                    return "Address 1:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_ADDRESS1"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address 2:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_ADDRESS2 {
            get {
                if (Translations == null)
                {
                    return "Address 2:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_ADDRESS2"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact person:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_CONTACTPERSON {
            get {
                if (Translations == null)
                {
                    return "Contact person:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_CONTACTPERSON"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Industry:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_INDUSTRY {
            get {
                if (Translations == null)
                {
                    return "Industry:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_INDUSTRY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main phone:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_MAINPHONE {
            get {
                if (Translations == null)
                {
                    return "Main phone:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_MAINPHONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_NAME {
            get {
                if (Translations == null)
                {
                    return "Name:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_NAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social Network &amp; infomation links.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_SOCIALNETWORKINFOMATIONLI {
            get {
                if (Translations == null)
                {
                    return "Social Network & infomation links";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_SOCIALNETWORKINFOMATIONLI"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postcode / county:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_STATEZIPCODE {
            get {
                if (Translations == null)
                {
                    return "Postcode / county:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_STATEZIPCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Town/City:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_TOWNCITY {
            get {
                if (Translations == null)
                {
                    return "Town/City:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_TOWNCITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Website:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_WEBSITE {
            get {
                if (Translations == null)
                {
                    return "Website:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ADDRESS_ADDRESSTAB_TEXTBLOCK_WEBSITE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow booking on a task.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWBOOKINGONATASK {
            get {
                if (Translations == null)
                {
                    return "Allow booking on a task";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWBOOKINGONATASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow bulk email.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWBULKEMAIL {
            get {
                if (Translations == null)
                {
                    return "Allow bulk email";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWBULKEMAIL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow email.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWEMAIL {
            get {
                if (Translations == null)
                {
                    return "Allow email";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWEMAIL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow mail.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWMAIL {
            get {
                if (Translations == null)
                {
                    return "Allow mail";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWMAIL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow phone.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWPHONE {
            get {
                if (Translations == null)
                {
                    return "Allow phone";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWPHONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow sending marketing material.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWSENDINGMARKETINGMATE {
            get {
                if (Translations == null)
                {
                    return "Allow sending marketing material";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWSENDINGMARKETINGMATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow SMS.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWSMS {
            get {
                if (Translations == null)
                {
                    return "Allow SMS";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_COMMUNICATIONPERMISSION_CHECKBOX_ALLOWSMS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address line 1.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_ADDRESSLINE1 {
            get {
                if (Translations == null)
                {
                    return "Address line 1";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_ADDRESSLINE1"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address line 2.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_ADDRESSLINE2 {
            get {
                if (Translations == null)
                {
                    return "Address line 2";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_ADDRESSLINE2"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_CITY {
            get {
                if (Translations == null)
                {
                    return "City";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_CITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job title.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_JOBTITLE {
            get {
                if (Translations == null)
                {
                    return "Job title";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_JOBTITLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_MOBILE {
            get {
                if (Translations == null)
                {
                    return "Mobile";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_MOBILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work phone.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_WORKPHONE {
            get {
                if (Translations == null)
                {
                    return "Work phone";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_DATAGRIDTEMPLATECOLUMN_WORKPHONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_DATAGRIDTEXTCOLUMN_LINK {
            get {
                if (Translations == null)
                {
                    return "Link";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_DATAGRIDTEXTCOLUMN_LINK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address 1:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_ADDRESS1 {
            get {
                if (Translations == null)
                {
                    return "Address 1:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_ADDRESS1"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address 2:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_ADDRESS2 {
            get {
                if (Translations == null)
                {
                    return "Address 2:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_ADDRESS2"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact type:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_CONTACTTYPE {
            get {
                if (Translations == null)
                {
                    return "Contact type:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_CONTACTTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job title:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_JOBTITLE {
            get {
                if (Translations == null)
                {
                    return "Job title:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_JOBTITLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_MOBILE {
            get {
                if (Translations == null)
                {
                    return "Mobile:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_MOBILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_NAME {
            get {
                if (Translations == null)
                {
                    return "Name:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_NAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social Network accounts.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_SOCIALNETWORKACCOUNTS {
            get {
                if (Translations == null)
                {
                    return "Social Network accounts";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_SOCIALNETWORKACCOUNTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to County / postcode:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_STATEZIPCODE {
            get {
                if (Translations == null)
                {
                    return "County / postcode:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_STATEZIPCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Town/City:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_TOWNCITY {
            get {
                if (Translations == null)
                {
                    return "Town/City:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_TOWNCITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work phone:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_WORKPHONE {
            get {
                if (Translations == null)
                {
                    return "Work phone:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAIL_TEXTBLOCK_WORKPHONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new contact.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_BUTTON_CREATENEWCONTACT {
            get {
                if (Translations == null)
                {
                    return "Create new contact";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_BUTTON_CREATENEWCONTACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete contact.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_BUTTON_DELETECONTACT {
            get {
                if (Translations == null)
                {
                    return "Delete contact";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_BUTTON_DELETECONTACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next contact.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_BUTTON_NEXTCONTACT {
            get {
                if (Translations == null)
                {
                    return "Next contact";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_BUTTON_NEXTCONTACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous contact.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_BUTTON_PREVIOUSCONTACT {
            get {
                if (Translations == null)
                {
                    return "Previous contact";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_BUTTON_PREVIOUSCONTACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show contact:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_TEXTBLOCK_SHOWCONTACT {
            get {
                if (Translations == null)
                {
                    return "Show contact:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_TEXTBLOCK_SHOWCONTACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no contacts on this resource, click here to create one.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_TEXTBLOCK_THEREISNOCONTACTSONTHISRE {
            get {
                if (Translations == null)
                {
                    return "There is no contacts on this resource, click here to create one";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDETAILTAB_TEXTBLOCK_THEREISNOCONTACTSONTHISRE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow booking on a task.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWBOOKINGONATASK {
            get {
                if (Translations == null)
                {
                    return "Allow booking on a task";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWBOOKINGONATASK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow bulk email.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWBULKEMAIL {
            get {
                if (Translations == null)
                {
                    return "Allow bulk email";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWBULKEMAIL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow email.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWEMAIL {
            get {
                if (Translations == null)
                {
                    return "Allow email";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWEMAIL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow mail.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWMAIL {
            get {
                if (Translations == null)
                {
                    return "Allow mail";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWMAIL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow phone.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWPHONE {
            get {
                if (Translations == null)
                {
                    return "Allow phone";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWPHONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow sending marketing material.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWSENDINGMARKETINGMATE {
            get {
                if (Translations == null)
                {
                    return "Allow sending marketing material";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWSENDINGMARKETINGMATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow SMS.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWSMS {
            get {
                if (Translations == null)
                {
                    return "Allow SMS";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_ALLOWSMS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer newsletter.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_CUSTOMERNEWSLETTER {
            get {
                if (Translations == null)
                {
                    return "Customer newsletter";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_CUSTOMERNEWSLETTER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newsletter.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_NEWSLETTER {
            get {
                if (Translations == null)
                {
                    return "Newsletter";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_NEWSLETTER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Partner newsletter.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_PARTNERNEWSLETTER {
            get {
                if (Translations == null)
                {
                    return "Partner newsletter";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHECKBOX_PARTNERNEWSLETTER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHILDWINDOW_CONTACT {
            get {
                if (Translations == null)
                {
                    return "Contact";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_CHILDWINDOW_CONTACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Female.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_RADIOBUTTON_FEMALE {
            get {
                if (Translations == null)
                {
                    return "Female";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_RADIOBUTTON_FEMALE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Male.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_RADIOBUTTON_MALE {
            get {
                if (Translations == null)
                {
                    return "Male";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_RADIOBUTTON_MALE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Birthday.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_BIRTHDAY {
            get {
                if (Translations == null)
                {
                    return "Birthday";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_BIRTHDAY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact type:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_CONTACTTYPE {
            get {
                if (Translations == null)
                {
                    return "Contact type:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_CONTACTTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job title:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_JOBTITLE {
            get {
                if (Translations == null)
                {
                    return "Job title:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_JOBTITLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_MOBILE {
            get {
                if (Translations == null)
                {
                    return "Mobile:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_MOBILE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_NAME {
            get {
                if (Translations == null)
                {
                    return "Name:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_NAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work phone:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_WORKPHONE {
            get {
                if (Translations == null)
                {
                    return "Work phone:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACTDLG_TEXTBLOCK_WORKPHONE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add group.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TABITEM_ADDGROUP {
            get {
                if (Translations == null)
                {
                    return "Add group";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TABITEM_ADDGROUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add subject.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TABITEM_ADDSUBJECT {
            get {
                if (Translations == null)
                {
                    return "Add subject";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TABITEM_ADDSUBJECT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new subject to group:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TEXTBLOCK_ADDNEWSUBJECTTOGROUP {
            get {
                if (Translations == null)
                {
                    return "Add new subject to group:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TEXTBLOCK_ADDNEWSUBJECTTOGROUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact person.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TEXTBLOCK_CONTACTPERSON {
            get {
                if (Translations == null)
                {
                    return "Contact person";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TEXTBLOCK_CONTACTPERSON"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group name:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TEXTBLOCK_GROUPNAME {
            get {
                if (Translations == null)
                {
                    return "Group name:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TEXTBLOCK_GROUPNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject name:.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TEXTBLOCK_SUBJECTNAME {
            get {
                if (Translations == null)
                {
                    return "Subject name:";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_TEXTBLOCK_SUBJECTNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact properties.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_WBCHILDWINDOW_CONTACTPROPERTIES {
            get {
                if (Translations == null)
                {
                    return "Contact properties";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CREATENEWGROUPANDSUBJECT_WBCHILDWINDOW_CONTACTPROPERTIES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact is active.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_CHECKBOX_CONTACTISACTIVE {
            get {
                if (Translations == null)
                {
                    return "Contact is active";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_CHECKBOX_CONTACTISACTIVE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is the mailing address.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_CHECKBOX_THISISTHEMAILINGADDRESS {
            get {
                if (Translations == null)
                {
                    return "This is the mailing address";
                }
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_PERSONALINFOMATION_CHECKBOX_THISISTHEMAILINGADDRESS"];
            }
        }
    }
}
