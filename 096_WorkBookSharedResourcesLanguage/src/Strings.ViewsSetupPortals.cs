namespace WorkBook.SharedResources.Language
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings
    {
        /// <summary>
        ///   Looks up a localized string similar to Int. desc:.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_INTDECR
        {
            // Translations is read on every get and never cached here. A label bound after
            // translations load picks up the new text, while one read earlier keeps the English
            // default it already received.
            get
            {
                // The English default is used only while Translations is null. It is not used for
                // a single missing key, so removing or renaming the key in the loaded data does
                // not bring this text back.
                if (Translations == null) return "Int. desc:";
                // Once Translations is set, this getter reads only the key below and never falls
                // back to the English text. Whatever the Translations indexer returns for this key
                // is what the UI shows. The key literal must match the translation data character
                // for character, because nothing here maps one name to another.
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_INTDECR"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hahahahahaaaa.
        /// </summary>
        public static string IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_HAHAHAHAHAAAA
        {
            get
            {
                // The default text is returned exactly as written, so changing it only affects
                // runs where no translations are loaded.
                if (Translations == null) return "Hahahahahaaaa";
                return Translations["IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_HAHAHAHAHAAAA"];
            }
        }

		        /// <summary>
        ///   Looks up a localized string similar to Grouping.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_GROUPING
        {
            // This property, the Exp. and Invoice properties below, and Inv. - Exp. all share the
            // IDS_VIEWS_EXPENDITURES_SUMMARY prefix. Each still needs its own entry in the
            // translation data.
            get
            {
                if (Translations == null) return "Grouping";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBTEXTCOLUMN_GROUPING"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Schedule.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULE
        {
            get
            {
                if (Translations == null) return "Schedule";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Price approved.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PRICEAPPROVED
        {
            get
            {
                if (Translations == null) return "Price approved";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PRICEAPPROVED"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exp. Hours.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPHOURS
        {
            get
            {
                if (Translations == null) return "Exp. Hours";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPHOURS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exp. Materials.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPMATERIALS
        {
            get
            {
                if (Translations == null) return "Exp. Materials";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPMATERIALS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exp. Purchases.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPPURCHASES
        {
            get
            {
                if (Translations == null) return "Exp. Purchases";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPPURCHASES"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exp. Purchase orders.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPPURCHASEORDERS
        {
            get
            {
                if (Translations == null) return "Exp. Purchase orders";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPPURCHASEORDERS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exp. Total.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPTOTAL
        {
            get
            {
                if (Translations == null) return "Exp. Total";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPTOTAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invoice Draft.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICEDRAFT
        {
            get
            {
                if (Translations == null) return "Invoice Draft";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICEDRAFT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invoice Closed.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICECLOSED
        {
            get
            {
                if (Translations == null) return "Invoice Closed";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICECLOSED"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invoice Total.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICETOTAL
        {
            get
            {
                if (Translations == null) return "Invoice Total";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICETOTAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inv. - Exp..
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVEXP
        {
            get
            {
                // The default keeps the trailing period of the abbreviation "Exp.", so the label
                // ends in a dot.
                if (Translations == null) return "Inv. - Exp.";
                return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVEXP"];
            }
        }		
	  	/// <summary>
        ///   Looks up a localized string similar to Show log date from:.
        /// </summary>
        public static string IDS_VIEWS_STATUS_LOG_TEXTBLOCK_SHOWLOGDATEFROM
        {
            get
            {
                // The colon at the end of the default belongs to the label text, since a date
                // input presumably follows it on the log view.
                if (Translations == null) return "Show log date from:";
                return Translations["IDS_VIEWS_STATUS_LOG_TEXTBLOCK_SHOWLOGDATEFROM"];
            }
        }

		/// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_PROFILE_RESOURCEPROFILE_WBDECIMALCOLUMN_VALUE
        {
            get
            {
                // The generic default "Value" is tied to the resource profile decimal column key,
                // not shared with any other key in this class.
                if (Translations == null) return "Value";
                return Translations["IDS_VIEWS_SELVOVO_PROFILE_RESOURCEPROFILE_WBDECIMALCOLUMN_VALUE"];
            }
        }


		/// <summary>
        ///   Looks up a localized string similar to wbBtnChooseAccessRoleDlg.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_CHILDWINDOW_WBBTNCHOOSEACCESSROLEDLG
        {
            // The default text is the identifier wbBtnChooseAccessRoleDlg itself, not a readable
            // phrase. Without loaded translations, that identifier appears as the label.
            get
            {
                if (Translations == null) return "wbBtnChooseAccessRoleDlg";
                return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_CHILDWINDOW_WBBTNCHOOSEACCESSROLEDLG"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User type:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_TEXTBLOCK_USERTYPE
        {
            get
            {
                if (Translations == null) return "User type:";
                return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_TEXTBLOCK_USERTYPE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Access role:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_TEXTBLOCK_ACCESSROLE
        {
            get
            {
                if (Translations == null) return "Access role:";
                return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_TEXTBLOCK_ACCESSROLE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Change.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_BUTTON_CREATE
        {
            // The key ends in BUTTON_CREATE but the English default is "Change". Renaming the
            // property or the key to match the text would break the lookup against existing
            // translation data.
            get
            {
                if (Translations == null) return "Change";
                return Translations["IDS_VIEWS_SETUP_ACCESSRIGHTSFORROLES_WBBTNCHOOSEACCESSROLEDLG_BUTTON_CREATE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Storage Provider.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_STORAGEPROVIDER
        {
            get
            {
                if (Translations == null) return "Storage Provider";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_STORAGEPROVIDER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hot Folder.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_HOTFOLDER
        {
            get
            {
                if (Translations == null) return "Hot Folder";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_HOTFOLDER"];
            }
        }

		/// <summary>
        ///   Looks up a localized string similar to Profit Center.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CONSULTINGCENTER_TEXTBLOCK_PROFITCENTER
        {
            // "Profit Center" is the default for four separate keys (consulting center, practice
            // area, profit center and technology). Each key is translated on its own, so editing
            // one entry in the data leaves the other three unchanged.
            get
            {
                if (Translations == null) return "Profit Center";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CONSULTINGCENTER_TEXTBLOCK_PROFITCENTER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Consulting center id.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CONSULTINGCENTER_WBTEXTCOLUMN_CONSULTINGCENTERID
        {
            get
            {
                if (Translations == null) return "Consulting center id";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CONSULTINGCENTER_WBTEXTCOLUMN_CONSULTINGCENTERID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Consulting center name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CONSULTINGCENTER_WBTEXTCOLUMN_CONSULTINGCENTERNAME
        {
            get
            {
                if (Translations == null) return "Consulting center name";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CONSULTINGCENTER_WBTEXTCOLUMN_CONSULTINGCENTERNAME"];
            }
        }

		        /// <summary>
        ///   Looks up a localized string similar to External system reference.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_EXTSYSREF
        {
            get
            {
                // The key uses the abbreviation EXTSYSREF while the default spells out the full
                // phrase. The lookup depends only on the key.
                if (Translations == null) return "External system reference";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_DATAGRIDTEXTCOLUMN_EXTSYSREF"];
            }
        }

		/// <summary>
        ///   Looks up a localized string similar to Profit Center.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PRACTICEAREA_TEXTBLOCK_PROFITCENTER
        {
            get
            {
                if (Translations == null) return "Profit Center";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PRACTICEAREA_TEXTBLOCK_PROFITCENTER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Practicea area id.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PRACTICEAREA_WBTEXTCOLUMN_PRACTICEAAREAID
        {
            // The spelling "PRACTICEAAREA" in the key and "Practicea" in the default are used as
            // they stand. The key must stay identical to the translation data, or the lookup uses
            // a key the data does not hold.
            get
            {
                if (Translations == null) return "Practicea area id";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PRACTICEAREA_WBTEXTCOLUMN_PRACTICEAAREAID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Practicea area name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PRACTICEAREA_WBTEXTCOLUMN_PRACTICEAAREANAME
        {
            // This key shares the "PRACTICEAAREA" spelling of the id column above, so both must
            // change together with the translation data if either changes.
            get
            {
                if (Translations == null) return "Practicea area name";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PRACTICEAREA_WBTEXTCOLUMN_PRACTICEAAREANAME"];
            }
        }

		/// <summary>
        ///   Looks up a localized string similar to Profit Center.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PROFITCENTER_TEXTBLOCK_PROFITCENTER
        {
            get
            {
                if (Translations == null) return "Profit Center";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PROFITCENTER_TEXTBLOCK_PROFITCENTER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Profit center id.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PROFITCENTER_WBTEXTCOLUMN_PROFITCENTERID
        {
            get
            {
                if (Translations == null) return "Profit center id";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PROFITCENTER_WBTEXTCOLUMN_PROFITCENTERID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Profit center name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PROFITCENTER_WBTEXTCOLUMN_PROFITCENTERNAME
        {
            get
            {
                if (Translations == null) return "Profit center name";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PROFITCENTER_WBTEXTCOLUMN_PROFITCENTERNAME"];
            }
        }

		/// <summary>
        ///   Looks up a localized string similar to Profit Center.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_TECHNOLOGY_TEXTBLOCK_PROFITCENTER
        {
            get
            {
                if (Translations == null) return "Profit Center";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_TECHNOLOGY_TEXTBLOCK_PROFITCENTER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Technology Id.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_TECHNOLOGY_WBTEXTCOLUMN_TECHNOLOGYID
        {
            get
            {
                if (Translations == null) return "Technology Id";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_TECHNOLOGY_WBTEXTCOLUMN_TECHNOLOGYID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Technology name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_TECHNOLOGY_WBTEXTCOLUMN_TECHNOLOGYNAME
        {
            get
            {
                if (Translations == null) return "Technology name";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_TECHNOLOGY_WBTEXTCOLUMN_TECHNOLOGYNAME"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create new.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSCUSTOMER_BUTTON_CREATENEW
        {
            // "Create new" is the default for three keys (access customer, access user, portal
            // list). They resolve independently, and each can carry different translated text.
            get
            {
                if (Translations == null) return "Create new";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSCUSTOMER_BUTTON_CREATENEW"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Customer.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSCUSTOMER_WBTEXTCOLUMN_CUSTOMER
        {
            get
            {
                if (Translations == null) return "Customer";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSCUSTOMER_WBTEXTCOLUMN_CUSTOMER"];
            }
        }

		        /// <summary>
        ///   Looks up a localized string similar to Create new.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_BUTTON_CREATENEW
        {
            get
            {
                if (Translations == null) return "Create new";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_BUTTON_CREATENEW"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contact name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_CONTACTNAME
        {
            get
            {
                if (Translations == null) return "Contact name";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_CONTACTNAME"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_COMPANY
        {
            // "Company" appears again under the price group views with a different key. The two
            // columns can be translated differently even though their English defaults match.
            get
            {
                if (Translations == null) return "Company";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_COMPANY"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login username.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_LOGINUSERNAME
        {
            get
            {
                if (Translations == null) return "Login username";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_LOGINUSERNAME"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Portal.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_PORTAL
        {
            get
            {
                if (Translations == null) return "Portal";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_PORTAL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Access profile.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_ACCESSPROFILE
        {
            get
            {
                if (Translations == null) return "Access profile";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_WBTEXTCOLUMN_ACCESSPROFILE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Customer access.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TABITEM_CUSTOMERACCESS
        {
            // Both customer access and jobs access tabs belong to the access user view, and each
            // has its own key.
            get
            {
                if (Translations == null) return "Customer access";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TABITEM_CUSTOMERACCESS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jobs access.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TABITEM_JOBSACCESS
        {
            get
            {
                if (Translations == null) return "Jobs access";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSUSER_TABITEM_JOBSACCESS"];
            }
        }

		        /// <summary>
        ///   Looks up a localized string similar to Create new.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALLIST_BUTTON_CREATENEW
        {
            get
            {
                if (Translations == null) return "Create new";
                return Translations["IDS_VIEWS_SETUP_PORTALS_PORTALLIST_BUTTON_CREATENEW"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Portal name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBTEXTCOLUMN_PORTALNAME
        {
            get
            {
                if (Translations == null) return "Portal name";
                return Translations["IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBTEXTCOLUMN_PORTALNAME"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Icon.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBTEXTCOLUMN_ICON
        {
            get
            {
                if (Translations == null) return "Icon";
                return Translations["IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBTEXTCOLUMN_ICON"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBCHECKBOXCOLUMN_ACTIVE
        {
            // This key belongs to a checkbox column, but the getter returns plain text like every
            // other label here.
            get
            {
                if (Translations == null) return "Active";
                return Translations["IDS_VIEWS_SETUP_PORTALS_PORTALLIST_WBCHECKBOXCOLUMN_ACTIVE"];
            }
        }

		        /// <summary>
        ///   Looks up a localized string similar to Headlines.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALSETUP_TEXTBLOCK_HEADLINES
        {
            get
            {
                if (Translations == null) return "Headlines";
                return Translations["IDS_VIEWS_SETUP_PORTALS_PORTALSETUP_TEXTBLOCK_HEADLINES"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Portals.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALSETUP_TABITEM_PORTALS
        {
            // The tab labels "Portals" and "User access" sit under the portal setup prefix,
            // separate from the access user tabs above.
            get
            {
                if (Translations == null) return "Portals";
                return Translations["IDS_VIEWS_SETUP_PORTALS_PORTALSETUP_TABITEM_PORTALS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User access.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PORTALS_PORTALSETUP_TABITEM_USERACCESS
        {
            get
            {
                if (Translations == null) return "User access";
                return Translations["IDS_VIEWS_SETUP_PORTALS_PORTALSETUP_TABITEM_USERACCESS"];
            }
        }

		/// <summary>
        ///   Looks up a localized string similar to Employee price group.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_TEXTBLOCK_EMPLOYEEPRICEGROUP
        {
            // This text block and the auto-complete column further down share the default
            // "Employee price group" but use distinct keys.
            get
            {
                if (Translations == null) return "Employee price group";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_TEXTBLOCK_EMPLOYEEPRICEGROUP"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Groups.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_TABITEM_GROUPS
        {
            get
            {
                if (Translations == null) return "Groups";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_TABITEM_GROUPS"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Price group id.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_PRICEGROUPID
        {
            get
            {
                if (Translations == null) return "Price group id";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_PRICEGROUPID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Price group name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_PRICEGROUPNAME
        {
            get
            {
                if (Translations == null) return "Price group name";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_PRICEGROUPNAME"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Employee list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_TABITEM_EMPLOYEELIST
        {
            get
            {
                if (Translations == null) return "Employee list";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_TABITEM_EMPLOYEELIST"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Employee ID.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_EMPLOYEEID
        {
            get
            {
                if (Translations == null) return "Employee ID";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_EMPLOYEEID"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Employee name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_EMPLOYEENAME
        {
            get
            {
                if (Translations == null) return "Employee name";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_EMPLOYEENAME"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Employee price group.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBAUTOCOMPLETECOLUMN_EMPLOYEEPRICEGROUP
        {
            // This is the auto-complete column's own key, not the text block's key above. Both
            // must be present in the translation data for both places to show translated text.
            get
            {
                if (Translations == null) return "Employee price group";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBAUTOCOMPLETECOLUMN_EMPLOYEEPRICEGROUP"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_TITLE
        {
            get
            {
                if (Translations == null) return "Title";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_TITLE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_COMPANY
        {
            get
            {
                if (Translations == null) return "Company";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_COMPANY"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Department.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_DEPARTMENT
        {
            get
            {
                if (Translations == null) return "Department";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_EMPLOYEEPRICEGROUP_WBTEXTCOLUMN_DEPARTMENT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to WorkBook.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_NEWEMPPRICEGROUPDLG_WBCHILDWINDOW_WORKBOOK
        {
            // The default for this dialog title is the application name, shown unchanged when no
            // translations are loaded.
            get
            {
                if (Translations == null) return "WorkBook";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_NEWEMPPRICEGROUPDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PRICELISTS_NEWEMPPRICEGROUPDLG_TEXTBLOCK_NAME
        {
            get
            {
                // The default ends with a colon because the text labels an input field in the
                // dialog.
                if (Translations == null) return "Name:";
                return Translations["IDS_VIEWS_SETUP_PRICELISTS_NEWEMPPRICEGROUPDLG_TEXTBLOCK_NAME"];
            }
        }
		
		        /// <summary>
        ///   Looks up a localized string similar to Production status.
        /// </summary>
        public static string IDS_COLUMNHEADER_PRODUCTIONSTATUS {
            // This getter uses the compact brace layout but follows the same rule as the rest:
            // English only while Translations is null, otherwise the indexer result for the key.
            get {
                if (Translations == null) return "Production status";
                return Translations["IDS_COLUMNHEADER_PRODUCTIONSTATUS"];
            }
        }
		
		/// <summary>
        ///   Looks up a localized string similar to Production status:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PRODUCTIONSTATUS {
            // The default ends with a colon because it labels a field. The column header key above
            // has no colon, so the two are kept as separate entries.
            get {
                if (Translations == null) return "Production status:";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_PRODUCTIONSTATUS"];
            }
        }
		
        /// <summary>
        ///   Looks up a localized string similar to Material price list:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_MATERIALPRICELIST {
            // The three price list labels below (material, mileage, subsistence) each have their
            // own key under the same control prefix, and each default ends in a colon.
            get {
                if (Translations == null) return "Material price list:";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_MATERIALPRICELIST"];
            }
        }
		
		/// <summary>
        ///   Looks up a localized string similar to Mileage price list:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_MILEAGEPRICELIST {
            get {
                if (Translations == null) return "Mileage price list:";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_MILEAGEPRICELIST"];
            }
        }
		
        /// <summary>
        ///   Looks up a localized string similar to Subsistence price list:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_SUBSISTENCEPRICELIST {
            get {
                if (Translations == null) return "Subsistence price list:";
                return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_BASICJOBSETTINGSCONTROL_TEXTBLOCK_SUBSISTENCEPRICELIST"];
            }
        }
		
		         /// <summary>
        ///   Looks up a localized string similar to Archive mail.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_ARCHIVEMAIL {
            get {
                // The getter returns a string and performs no check on the translated value.
                // Whatever the indexer yields for this key reaches the caller unchanged.
                if (Translations == null) return "Archive mail";
                return Translations["IDS_VIEWS_DOCUMENTS_CONVERTEMAILTOTASKDLG_TEXTBLOCK_ARCHIVEMAIL"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document search filter.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCSEARCHFILTERSIDEBAR_SIDEBARHEADER_DOCUMENTSEARCHFILTER {
            get {
                // The default is returned only while no translations are loaded. After that, the
                // sidebar header shows whatever the data holds for this key.
                if (Translations == null) return "Document search filter";
                return Translations["IDS_VIEWS_DOCUMENTS_DOCSEARCHFILTERSIDEBAR_SIDEBARHEADER_DOCUMENTSEARCHFILTER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document search.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSANDMAILS_TEXTBLOCK_DOCUMENTSEARCH {
            get {
                if (Translations == null) return "Document search";
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSANDMAILS_TEXTBLOCK_DOCUMENTSEARCH"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mail Import.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSANDMAILS_TEXTBLOCK_MAILIMPORT {
            get {
                if (Translations == null) return "Mail Import";
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSANDMAILS_TEXTBLOCK_MAILIMPORT"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show filter sidebar.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_BUTTON_SHOWFILTERSIDEBAR {
            get {
                if (Translations == null) return "Show filter sidebar";
                return Translations["IDS_VIEWS_DOCUMENTS_DOCUMENTSEARCH_BUTTON_SHOWFILTERSIDEBAR"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Priority/Attachment.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_IMAGE_PRIORITYATTACHMENT {
            // The key names an image and the text reads "Priority/Attachment". The slash is part
            // of the returned text.
            get {
                if (Translations == null) return "Priority/Attachment";
                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_IMAGE_PRIORITYATTACHMENT"];
            }
        }
		
        /// <summary>
        ///   Looks up a localized string similar to Reject voucher.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_REJECTVOUCHER {
            // "Reject voucher" is the default for both this button key and the reject dialog title
            // key further down. A translation added for one does not cover the other.
            get {
                if (Translations == null) return "Reject voucher";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_BUTTON_REJECTVOUCHER"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Payment type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_WBAUTOCOMPLETECOLUMN_PAYMENTTYPE {
            get {
                if (Translations == null) return "Payment type";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_WBAUTOCOMPLETECOLUMN_PAYMENTTYPE"];
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reject voucher.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_WBCHILDWINDOW_REJECTVOUCHER {
            // The dialog window title key is separate from the entry screen's button key, even
            // though both default to "Reject voucher".
            get {
                if (Translations == null) return "Reject voucher";
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_REJECTDLG_WBCHILDWINDOW_REJECTVOUCHER"];
            }
        }
    }
}
