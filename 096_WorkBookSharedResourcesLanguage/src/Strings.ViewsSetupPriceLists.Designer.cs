namespace WorkBook.SharedResources.Language {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        /// <summary>
        ///   Looks up a localized string similar to Do not specify prices by activity.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_RADIOBUTTON_DONOTSPECIFYPRICESBYACTIV {
            get {
                    if (Translations == null)
                    return "Do not specify prices by activity";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_RADIOBUTTON_DONOTSPECIFYPRICESBYACTIV"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert all activities.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_RADIOBUTTON_INSERTALLACTIVITIES {
            get {
                    if (Translations == null)
                    return "Insert all activities";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_RADIOBUTTON_INSERTALLACTIVITIES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select activities to insert.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_RADIOBUTTON_SELECTACTIVITIESTOINSERT {
            get {
                    if (Translations == null)
                    return "Select activities to insert:";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_RADIOBUTTON_SELECTACTIVITIESTOINSERT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select whether to insert prices for all activities or only selected ones..
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_TEXTBLOCK_SELECTWHETHERTOINSERTPRIC {
            get {
                    if (Translations == null)
                    return "Select whether to insert prices for all activities or only selected ones:";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_TEXTBLOCK_SELECTWHETHERTOINSERTPRIC"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Price Activity.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_WBCHILDWINDOW_ADDPRICEACTIVITY {
            get {
                    if (Translations == null)
                    return "Add Price Activity";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEACTIVITYCHILDWINDOW_WBCHILDWINDOW_ADDPRICEACTIVITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Price Step Two.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEEMPGROUPCHILDWINDOW_WBCHILDWINDOW_ADDPRICESTEPTWO {
            get {
                    if (Translations == null)
                    return "Add Price Step Two";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEEMPGROUPCHILDWINDOW_WBCHILDWINDOW_ADDPRICESTEPTWO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hourly rate.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEVALUESCHILDWINDOW_TEXTBLOCK_HOURLYRATE {
            get {
                    if (Translations == null)
                    return "Hourly rate";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEVALUESCHILDWINDOW_TEXTBLOCK_HOURLYRATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max/entry.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEVALUESCHILDWINDOW_TEXTBLOCK_MAXENTRY {
            get {
                    if (Translations == null)
                    return "Max/entry";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEVALUESCHILDWINDOW_TEXTBLOCK_MAXENTRY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can optionally specify default prices here. The values will be applied to all inserted records. They can later be edited in the grid. .
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEVALUESCHILDWINDOW_TEXTBLOCK_YOUCANOPTIONALLYSPECIFYDE {
            get {
                    if (Translations == null)
                    return "You can optionally specify default prices here. The values will be applied to all inserted records. They can later be edited in the grid.";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEVALUESCHILDWINDOW_TEXTBLOCK_YOUCANOPTIONALLYSPECIFYDE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Price Values.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEVALUESCHILDWINDOW_WBCHILDWINDOW_ADDPRICEVALUES {
            get {
                    if (Translations == null)
                    return "Add Price Values";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_ADDPRICEVALUESCHILDWINDOW_WBCHILDWINDOW_ADDPRICEVALUES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pin all.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_CUSTOMERSIDEBAR_BUTTON_PINALL {
            get {
                    if (Translations == null)
                    return "Pin all";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_CUSTOMERSIDEBAR_BUTTON_PINALL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unpin all.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_CUSTOMERSIDEBAR_BUTTON_UNPINALL {
            get {
                    if (Translations == null)
                    return "Unpin all";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_CUSTOMERSIDEBAR_BUTTON_UNPINALL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add prices.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_BUTTON_ADDPRICES {
            get {
                    if (Translations == null)
                    return "Add prices";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_BUTTON_ADDPRICES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create copy of current pricelist.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_BUTTON_CREATECOPYOFCURRENTPRICEL {
            get {
                    if (Translations == null)
                    return "Create copy of current pricelist";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_BUTTON_CREATECOPYOFCURRENTPRICEL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new price list.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_BUTTON_CREATENEWPRICELIST {
            get {
                    if (Translations == null)
                    return "Create new price list";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_BUTTON_CREATENEWPRICELIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete all records.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_BUTTON_DELETEALLRECORDS {
            get {
                    if (Translations == null)
                    return "Delete all records";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_BUTTON_DELETEALLRECORDS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show blocked pricelists.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_CHECKBOX_SHOWBLOCKEDPRICELISTS {
            get {
                    if (Translations == null)
                    return "Show blocked pricelists";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_CHECKBOX_SHOWBLOCKEDPRICELISTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCK {
            get {
                    if (Translations == null)
                    return "Block";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_CUSTOMDATAGRIDCHECKBOXCOLUMN_BLOCK"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emp. grouping type.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_EMPGROUPINGTYPE {
            get {
                    if (Translations == null)
                    return "Emp. grouping type";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_EMPGROUPINGTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emp. grouping value.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_EMPGROUPINGVALUE {
            get {
                    if (Translations == null)
                    return "Emp. grouping value";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_EMPGROUPINGVALUE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ext. cost.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_EXTCOST {
            get {
                    if (Translations == null)
                    return "Ext. cost";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_EXTCOST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hourly price.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_HOURLYPRICE {
            get {
                    if (Translations == null)
                    return "Hourly price";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_HOURLYPRICE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max/entry.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_MAXENTRY {
            get {
                    if (Translations == null)
                    return "Max/entry";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_MAXENTRY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase cost.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_PURCHASECOST {
            get {
                    if (Translations == null)
                    return "Purchase cost";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_DATAGRIDTEMPLATECOLUMN_PURCHASECOST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Don&apos;t group.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_RADIOBUTTON_DONTGROUP {
            get {
                    if (Translations == null)
                    return "Don't group";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_RADIOBUTTON_DONTGROUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee groupings.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_RADIOBUTTON_EMPLOYEEGROUPINGS {
            get {
                    if (Translations == null)
                    return "Employee groupings";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_RADIOBUTTON_EMPLOYEEGROUPINGS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group by:.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_TEXTBLOCK_GROUPBY {
            get {
                    if (Translations == null)
                    return "Group by:";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_TEXTBLOCK_GROUPBY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price lists.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_TEXTBLOCK_PRICELISTS {
            get {
                    if (Translations == null)
                    return "Price lists";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTS_TEXTBLOCK_PRICELISTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material price.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_CHECKBOX_MATERIALPRICE {
            get {
                    if (Translations == null)
                    return "Material price";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_CHECKBOX_MATERIALPRICE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profit margin factor for purchases.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_CHECKBOX_PROFITMARGINFACTORFOREXTE {
            get {
                    if (Translations == null)
                    return "Profit margin factor for purchases";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_CHECKBOX_PROFITMARGINFACTORFOREXTE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price lists.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_CHILDWINDOW_PRICELISTS {
            get {
                    if (Translations == null)
                    return "Price lists";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_CHILDWINDOW_PRICELISTS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update price list using the base activity list.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_TEXTBLOCK_UPDATEPRICELISTUSINGTHEBA {
            get {
                    if (Translations == null)
                    return "Update price list using the base activity list";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_TEXTBLOCK_UPDATEPRICELISTUSINGTHEBA"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update records.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_TEXTBLOCK_UPDATERECORDS {
            get {
                    if (Translations == null)
                    return "Update records";
            return Translations["IDS_VIEWS_SETUP_PRICELISTS_PRICELISTUPDATE_TEXTBLOCK_UPDATERECORDS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new job type.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_BUTTON_CREATENEWJOBTYPE {
            get {
                    if (Translations == null)
                    return "Create new job type";
            return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_BUTTON_CREATENEWJOBTYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checklist.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_DATAGRIDTEMPLATECOLUMN_CHECKLIST {
            get {
                    if (Translations == null)
                    return "Checklist";
            return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_DATAGRIDTEMPLATECOLUMN_CHECKLIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create retainer jobs.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_DATAGRIDTEMPLATECOLUMN_CREATERETAINERJOBS {
            get {
                    if (Translations == null)
                    return "Create retainer jobs";
            return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_DATAGRIDTEMPLATECOLUMN_CREATERETAINERJOBS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_DATAGRIDTEMPLATECOLUMN_INDEX {
            get {
                    if (Translations == null)
                    return "Index";
            return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_DATAGRIDTEMPLATECOLUMN_INDEX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_DATAGRIDTEMPLATECOLUMN_SUBJECT {
            get {
                    if (Translations == null)
                    return "Subject";
            return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_DATAGRIDTEMPLATECOLUMN_SUBJECT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show externally.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_TEXTBLOCK_SHOWEXTERNALLY {
            get {
                    if (Translations == null)
                    return "Show externally";
            return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_TEXTBLOCK_SHOWEXTERNALLY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show this text in the Detailed description report?.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_TEXTBLOCK_SHOWTHISTEXTINTHEDETAILED {
            get {
                    if (Translations == null)
                    return "Show this text in the Detailed description report?";
            return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_TEXTBLOCK_SHOWTHISTEXTINTHEDETAILED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule colour scheme setup.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_SCHEDULECOLORSCHEME_TEXTBLOCK_SCHEDULECOLORSCHEMESETUP {
            get {
                    if (Translations == null)
                    return "Schedule colour scheme setup";
            return Translations["IDS_VIEWS_SETUP_PROJECT_SCHEDULECOLORSCHEME_TEXTBLOCK_SCHEDULECOLORSCHEMESETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected template.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_TEMPLATES_BUTTON_DELETESELECTEDTEMPLATE {
            get {
                    if (Translations == null)
                    return "Delete selected template";
            return Translations["IDS_VIEWS_SETUP_PROJECT_TEMPLATES_BUTTON_DELETESELECTEDTEMPLATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy of.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_TEMPLATES_DATAGRIDTEMPLATECOLUMN_COPYOF {
            get {
                    if (Translations == null)
                    return "Copy of";
            return Translations["IDS_VIEWS_SETUP_PROJECT_TEMPLATES_DATAGRIDTEMPLATECOLUMN_COPYOF"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference ID.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_TEMPLATES_DATAGRIDTEMPLATECOLUMN_REFERENCEID {
            get {
                    if (Translations == null)
                    return "Reference ID";
            return Translations["IDS_VIEWS_SETUP_PROJECT_TEMPLATES_DATAGRIDTEMPLATECOLUMN_REFERENCEID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template name.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_TEMPLATES_DATAGRIDTEMPLATECOLUMN_TEMPLATENAME {
            get {
                    if (Translations == null)
                    return "Template name";
            return Translations["IDS_VIEWS_SETUP_PROJECT_TEMPLATES_DATAGRIDTEMPLATECOLUMN_TEMPLATENAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job template setup.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_TEMPLATES_TEXTBLOCK_JOBTEMPLATESETUP {
            get {
                    if (Translations == null)
                    return "Job template setup";
            return Translations["IDS_VIEWS_SETUP_PROJECT_TEMPLATES_TEXTBLOCK_JOBTEMPLATESETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template type:.
        /// </summary>
    public static string IDS_VIEWS_SETUP_PROJECT_TEMPLATES_TEXTBLOCK_TEMPLATETYPE {
            get {
                    if (Translations == null)
                    return "Template type:";
            return Translations["IDS_VIEWS_SETUP_PROJECT_TEMPLATES_TEXTBLOCK_TEMPLATETYPE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Context.
        /// </summary>
    public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDDESCRIPTIONUSERCONTROL_DATAGRIDTEMPLATECOLUMN_CONTEXT {
            get {
                    if (Translations == null)
                    return "Context";
            return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDDESCRIPTIONUSERCONTROL_DATAGRIDTEMPLATECOLUMN_CONTEXT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index.
        /// </summary>
    public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDDESCRIPTIONUSERCONTROL_DATAGRIDTEMPLATECOLUMN_INDEX {
            get {
                    if (Translations == null)
                    return "Index";
            return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDDESCRIPTIONUSERCONTROL_DATAGRIDTEMPLATECOLUMN_INDEX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
    public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDDESCRIPTIONUSERCONTROL_DATAGRIDTEMPLATECOLUMN_SUBJECT {
            get {
                    if (Translations == null)
                    return "Subject";
            return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDDESCRIPTIONUSERCONTROL_DATAGRIDTEMPLATECOLUMN_SUBJECT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TxtTypeID.
        /// </summary>
    public static string IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDDESCRIPTIONUSERCONTROL_DATAGRIDTEXTCOLUMN_TXTTYPEID {
            get {
                    if (Translations == null)
                    return "TxtTypeID";
            return Translations["IDS_VIEWS_SETUP_STANDARDTEXT_STANDARDDESCRIPTIONUSERCONTROL_DATAGRIDTEXTCOLUMN_TXTTYPEID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agent setup.
        /// </summary>
    public static string IDS_VIEWS_SETUP_SYSTEMSETUP_AGENT_TEXTBLOCK_AGENTSETUP {
            get {
                    if (Translations == null)
                    return "Agent setup";
            return Translations["IDS_VIEWS_SETUP_SYSTEMSETUP_AGENT_TEXTBLOCK_AGENTSETUP"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User access.
        /// </summary>
    public static string IDS_VIEWS_SETUP_SYSTEMSETUP_USERACCESS_TEXTBLOCK_USERACCESS {
            get {
                    if (Translations == null)
                    return "User access";
            return Translations["IDS_VIEWS_SETUP_SYSTEMSETUP_USERACCESS_TEXTBLOCK_USERACCESS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add exception.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_BUTTON_ADDEXCEPTION {
            get {
                    if (Translations == null)
                    return "Add exception";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_BUTTON_ADDEXCEPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate tax.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_BUTTON_CALCULATETAX {
            get {
                    if (Translations == null)
                    return "Calculate tax";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_BUTTON_CALCULATETAX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected exception.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_BUTTON_DELETESELECTEDEXCEPTION {
            get {
                    if (Translations == null)
                    return "Delete selected exception";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_BUTTON_DELETESELECTEDEXCEPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected tax rate.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_BUTTON_DELETESELECTEDTAXRATE {
            get {
                    if (Translations == null)
                    return "Delete selected tax rate";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_BUTTON_DELETESELECTEDTAXRATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum amount.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_MAXIMUMAMOUNT {
            get {
                    if (Translations == null)
                    return "Maximum amount";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_MAXIMUMAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax amount.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXAMOUNT {
            get {
                    if (Translations == null)
                    return "Tax amount";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax amount / expense.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXAMOUNTEXPENSE {
            get {
                    if (Translations == null)
                    return "Tax amount / expense";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXAMOUNTEXPENSE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXCODE {
            get {
                    if (Translations == null)
                    return "Tax code";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXCODE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax name.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXNAME {
            get {
                    if (Translations == null)
                    return "Tax name";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_DATAGRIDTEMPLATECOLUMN_TAXNAME"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exceptions.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TABITEM_EXCEPTIONS {
            get {
                    if (Translations == null)
                    return "Exceptions";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TABITEM_EXCEPTIONS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview - Tax calculation for expenses.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TABITEM_PREVIEWTAXCALCULATIONFORE {
            get {
                    if (Translations == null)
                    return "Preview - Tax calculation for expenses";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TABITEM_PREVIEWTAXCALCULATIONFORE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview - Tax calculation for sales.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TABITEM_PREVIEWTAXCALCULATIONFORS {
            get {
                    if (Translations == null)
                    return "Preview - Tax calculation for sales";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TABITEM_PREVIEWTAXCALCULATIONFORS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount:.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TEXTBLOCK_AMOUNT {
            get {
                    if (Translations == null)
                    return "Amount:";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TEXTBLOCK_AMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date:.
        /// </summary>
    public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TEXTBLOCK_DATE {
            get {
                    if (Translations == null)
                    return "Date:";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLCANADA_TEXTBLOCK_DATE"];
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Add exception.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_BUTTON_ADDEXCEPTION {
            get {
                    if (Translations == null)
                    return "Add exception";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_BUTTON_ADDEXCEPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate tax.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_BUTTON_CALCULATETAX {
            get {
                    if (Translations == null)
                    return "Calculate tax";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_BUTTON_CALCULATETAX"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected exception.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_BUTTON_DELETESELECTEDEXCEPTION {
            get {
                    if (Translations == null)
                    return "Delete selected exception";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_BUTTON_DELETESELECTEDEXCEPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected Tax rate.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_BUTTON_DELETESELECTEDTAXRATE {
            get {
                    if (Translations == null)
                    return "Delete selected Tax rate";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_BUTTON_DELETESELECTEDTAXRATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum amount.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_MAXIMUMAMOUNT {
            get {
                    if (Translations == null)
                    return "Maximum amount";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_MAXIMUMAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax amount.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXAMOUNT {
            get {
                    if (Translations == null)
                    return "Tax amount";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax amount / expense.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXAMOUNTEXPENSE {
            get {
                    if (Translations == null)
                    return "Tax amount / expense";
            return Translations["IDS_VIEWS_SETUP_TAX_EXCEPTIONANDSPECIALTAXCONTROLUS_DATAGRIDTEMPLATECOLUMN_TAXAMOUNTEXPENSE"];
            }
        }
    }
}
