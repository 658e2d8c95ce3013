namespace WorkBook.SharedResources.Language {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBAUTOCOMPLETECOLUMN_NAME {
            get {
                if(Translations == null)
                {
                    return @"Name";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBAUTOCOMPLETECOLUMN_NAME"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code value.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBTEXTCOLUMN_CODEVALUE {
            get {
                if(Translations == null)
                {
                    return @"Code value";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODES_WBTEXTCOLUMN_CODEVALUE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a new custom code type.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_FLOATABLEWINDOW_ADDANEWCUSTOMCODETYPE {
            get {
                if(Translations == null)
                {
                    return @"Add a new custom code type";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_FLOATABLEWINDOW_ADDANEWCUSTOMCODETYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom code type name:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_TEXTBLOCK_CUSTOMCODETYPENAME {
            get {
                if(Translations == null)
                {
                    return @"Custom code type name:";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_TEXTBLOCK_CUSTOMCODETYPENAME"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference type:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_TEXTBLOCK_REFERENCETYPE {
            get {
                if(Translations == null)
                {
                    return @"Reference type:";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_TEXTBLOCK_REFERENCETYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value type.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_TEXTBLOCK_VALUETYPE {
            get {
                if(Translations == null)
                {
                    return @"Value type";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_TEXTBLOCK_VALUETYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default value (not required).
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_TEXTBLOCK_DEFAULTVALUENOTREQUIRED {
            get {
                if(Translations == null)
                {
                    return @"Default value (not required)";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_CUSTOMCODETYPEDIALOG_TEXTBLOCK_DEFAULTVALUENOTREQUIRED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time adjustment:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_TIMEADJUSTMENT {
            get {
                if(Translations == null)
                {
                    return @"Time adjustment:";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_TIMEADJUSTMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material adjustment:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_MATERIALADJUSTMENT {
            get {
                if(Translations == null)
                {
                    return @"Material adjustment:";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_MATERIALADJUSTMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExtExp. adjustment:.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_EXTEXPADJUSTMENT {
            get {
                if(Translations == null)
                {
                    return @"ExtExp. adjustment:";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_FINANCIALSETTINGSCONTROL_TEXTBLOCK_EXTEXPADJUSTMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom codes.
        /// </summary>
        public static string IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_CUSTOMCODES {
            get {
                if(Translations == null)
                {
                    return @"Custom codes";
                }
                else
                {
                    return Translations["IDS_CONTROLS_SIDEBARS_TOPBAR_JOBPROPERTYSIDEBAR_JOBPROPERTYSIDEBAR_TABITEM_CUSTOMCODES"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to all conversations on this job.
        /// </summary>
        public static string IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_GOTOALLCONVERSATIONSONTHI {
            get {
                if(Translations == null)
                {
                    return @"Go to all conversations on this job";
                }
                else
                {
                    return Translations["IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_WBMENUITEM_GOTOALLCONVERSATIONSONTHI"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New journal type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_CHECKBOX_NEWJOURNALTYPE {
            get {
                if(Translations == null)
                {
                    return @"New journal type";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_CHECKBOX_NEWJOURNALTYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select new journal type.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_SELECTNEWJOURNALTYPE {
            get {
                if(Translations == null)
                {
                    return @"Select new journal type";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_REVERSEJOURNALINPUTBOX_TEXTBLOCK_SELECTNEWJOURNALTYPE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Increase existing approvers priority by 1.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYADDAPPROVERMESSAGEBOX_CHECKBOX_INCREASEEXISTINGAPPROVERS {
            get {
                if(Translations == null)
                {
                    return @"Increase existing approvers priority by 1";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYADDAPPROVERMESSAGEBOX_CHECKBOX_INCREASEEXISTINGAPPROVERS"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restrict update by other dimension.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_RESTRICTUPDATEBYOTHERDIME {
            get {
                if(Translations == null)
                {
                    return @"Restrict update by other dimension";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_RESTRICTUPDATEBYOTHERDIME"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restrict update by other dimension value.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_RESTRICTUPDATEBYOTHERDIME2 {
            get {
                if(Translations == null)
                {
                    return @"Restrict update by other dimension value";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_JOBDIMENSIONUPDATEMULTI_TEXTBLOCK_RESTRICTUPDATEBYOTHERDIME2"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change balance.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBBUTTON_CHANGEBALANCE {
            get {
                if(Translations == null)
                {
                    return @"Change balance";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_BANKRECONCILIATION_BANKIMPORTFILE_WBBUTTON_CHANGEBALANCE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reverse date:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_ACCRUALREVERSEDLG_TEXTBLOCK_REVERSEDATE {
            get {
                if(Translations == null)
                {
                    return @"Reverse date:";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_ACCRUALREVERSEDLG_TEXTBLOCK_REVERSEDATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accrual reverse.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_WBBUTTON_ACCRUALREVERSE {
            get {
                if(Translations == null)
                {
                    return @"Accrual reverse";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_DEBTORINVOICEINTERESTCALCULATION_WBBUTTON_ACCRUALREVERSE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include all.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_CHECKBOX_INCLUDEALL {
            get {
                if(Translations == null)
                {
                    return @"Include all";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_NEWPROPOSALDIALOG_CHECKBOX_INCLUDEALL"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoiced.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_INVOICED {
            get {
                if(Translations == null)
                {
                    return @"Invoiced";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_INVOICED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unbilled.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_UNBILLED {
            get {
                if(Translations == null)
                {
                    return @"Unbilled";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_UNBILLED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recognised.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_RECOGNISED {
            get {
                if(Translations == null)
                {
                    return @"Recognised";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_RECOGNISED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accrued.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_ACCRUED {
            get {
                if(Translations == null)
                {
                    return @"Accrued";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_WBDECIMALCOLUMN_ACCRUED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revenue recognition.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_REVENUERECOGNITION {
            get {
                if(Translations == null)
                {
                    return @"Revenue recognition";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_TEXTBLOCK_REVENUERECOGNITION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoiced.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_INVOICED {
            get {
                if(Translations == null)
                {
                    return @"Invoiced";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_INVOICED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unbilled.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_UNBILLED {
            get {
                if(Translations == null)
                {
                    return @"Unbilled";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_UNBILLED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recognised.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_RECOGNISED {
            get {
                if(Translations == null)
                {
                    return @"Recognised";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_RECOGNISED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accrued / (Deferred).
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_ACCRUEDDEFERRED {
            get {
                if(Translations == null)
                {
                    return @"Accrued / (Deferred)";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_CREATEJOBADJUSTMENT_WBDECIMALCOLUMN_ACCRUEDDEFERRED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exp. Adjustment.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPADJUSTMENT {
            get {
                if(Translations == null)
                {
                    return @"Exp. Adjustment";
                }
                else
                {
                    return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXPADJUSTMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task as phase, time entries as lines.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_TASKASPHASETIMEENTRIESASL {
            get {
                if(Translations == null)
                {
                    return @"Task as phase, time entries as lines";
                }
                else
                {
                    return Translations["IDS_VIEWS_FETCHDATA_INSERTEXPENDITUREFROMJOB_RADIOBUTTON_TASKASPHASETIMEENTRIESASL"];
                }
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE1 {
            get {
                if(Translations == null)
                {
                    return @"Note1";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE1"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note2.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE2 {
            get {
                if(Translations == null)
                {
                    return @"Note2";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE2"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note3.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE3 {
            get {
                if(Translations == null)
                {
                    return @"Note3";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE3"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note4.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE4 {
            get {
                if(Translations == null)
                {
                    return @"Note4";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE4"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note5.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE5 {
            get {
                if(Translations == null)
                {
                    return @"Note5";
                }
                else
                {
                    return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE5"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Author.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TEXTBLOCK_AUTHOR {
            get {
                if(Translations == null)
                {
                    return @"Author";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_TEXTBLOCK_AUTHOR"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send email with conversation link to ticket author.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_CHECKBOX_SENDEMAILWITHCONVERSATION {
            get {
                if(Translations == null)
                {
                    return @"Send email with conversation link to ticket author";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_CREATETICKETDIALOG_CHECKBOX_SENDEMAILWITHCONVERSATION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide tickets where last reply is internal.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_CHECKBOX_HIDETICKETSWHERELASTREPLY {
            get {
                if(Translations == null)
                {
                    return @"Hide tickets where last reply is internal";
                }
                else
                {
                    return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_CHECKBOX_HIDETICKETSWHERELASTREPLY"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Department.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBAUTOCOMPLETECOLUMN_DEPARTMENT {
            get {
                if(Translations == null)
                {
                    return @"Department";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBAUTOCOMPLETECOLUMN_DEPARTMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job folder name structure.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_JOBFOLDERNAMESTRUCTURE {
            get {
                if(Translations == null)
                {
                    return @"Job folder name structure";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_DOCUMENT_STORAGESETUP_WBTEXTCOLUMN_JOBFOLDERNAMESTRUCTURE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacity profiles overlap.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_CAPACITYPROFILESOVERLAP {
            get {
                if(Translations == null)
                {
                    return @"Capacity profiles overlap";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_CAPACITYPROFILE_TEXTBLOCK_CAPACITYPROFILESOVERLAP"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy employee.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_WBBUTTON_COPYEMPLOYEE {
            get {
                if(Translations == null)
                {
                    return @"Copy employee";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPLOYEESETTINGCONTROL_WBBUTTON_COPYEMPLOYEE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pagebreak before.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_PAGEBREAKBEFORE {
            get {
                if(Translations == null)
                {
                    return @"Pagebreak before";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_PAGEBREAKBEFORE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pagebreak after.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_PAGEBREAKAFTER {
            get {
                if(Translations == null)
                {
                    return @"Pagebreak after";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPSETUP_WBCHECKBOXCOLUMN_PAGEBREAKAFTER"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency symbol.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_CURRENCYSYMBOL {
            get {
                if(Translations == null)
                {
                    return @"Currency symbol";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYDEFINITIONS_DATAGRIDTEMPLATECOLUMN_CURRENCYSYMBOL"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time adjustment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_TIMEADJUSTMENT {
            get {
                if(Translations == null)
                {
                    return @"Time adjustment";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_TIMEADJUSTMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material adjustment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_MATERIALADJUSTMENT {
            get {
                if(Translations == null)
                {
                    return @"Material adjustment";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_MATERIALADJUSTMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExtExp. adjustment.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_EXTEXPADJUSTMENT {
            get {
                if(Translations == null)
                {
                    return @"ExtExp. adjustment";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_ENTRYCONFIGURATION_DATAGRIDTEMPLATECOLUMN_EXTEXPADJUSTMENT"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use on manually correction.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONMANUALLYCORRECTION {
            get {
                if(Translations == null)
                {
                    return @"Use on manually correction";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_VATSETTINGS_WBCHECKBOXCOLUMN_USEONMANUALLYCORRECTION"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download watermark.
        /// </summary>
        public static string IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_BUTTON_DOWNLOADWATERMARK {
            get {
                if(Translations == null)
                {
                    return @"Download watermark";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_FOLDERREPORTDOCUMENT_WATERMARKSETUP_BUTTON_DOWNLOADWATERMARK"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job plan schedule template.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBAUTOCOMPLETECOLUMN_JOBPLANSCHEDULETEMPLATE {
            get {
                if(Translations == null)
                {
                    return @"Job plan schedule template";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBAUTOCOMPLETECOLUMN_JOBPLANSCHEDULETEMPLATE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy method.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBAUTOCOMPLETECOLUMN_COPYMETHOD {
            get {
                if(Translations == null)
                {
                    return @"Copy method";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBAUTOCOMPLETECOLUMN_COPYMETHOD"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert special tax code.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_WBBUTTON_INSERTSPECIALTAXCODE {
            get {
                if(Translations == null)
                {
                    return @"Insert special tax code";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TAX_SALESTAXSETUPCONTROLUS_WBBUTTON_INSERTSPECIALTAXCODE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert sepecial tax code.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SPECIALTAXCODEINSERTINPUTBOX_WBCHILDWINDOW_INSERTSEPECIALTAXCODE {
            get {
                if(Translations == null)
                {
                    return @"Insert sepecial tax code";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TAX_SPECIALTAXCODEINSERTINPUTBOX_WBCHILDWINDOW_INSERTSEPECIALTAXCODE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax code.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SPECIALTAXCODEINSERTINPUTBOX_TEXTBLOCK_TAXCODE {
            get {
                if(Translations == null)
                {
                    return @"Tax code";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TAX_SPECIALTAXCODEINSERTINPUTBOX_TEXTBLOCK_TAXCODE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TAX_SPECIALTAXCODEINSERTINPUTBOX_TEXTBLOCK_TAXNAME {
            get {
                if(Translations == null)
                {
                    return @"Tax name";
                }
                else
                {
                    return Translations["IDS_VIEWS_SETUP_TAX_SPECIALTAXCODEINSERTINPUTBOX_TEXTBLOCK_TAXNAME"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoiced.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_INVOICED {
            get {
                if(Translations == null)
                {
                    return @"Invoiced";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_INVOICED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unbilled.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_UNBILLED {
            get {
                if(Translations == null)
                {
                    return @"Unbilled";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_UNBILLED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recognised.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_RECOGNISED {
            get {
                if(Translations == null)
                {
                    return @"Recognised";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_RECOGNISED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accrued.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_ACCRUED {
            get {
                if(Translations == null)
                {
                    return @"Accrued";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_WBDECIMALCOLUMN_ACCRUED"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No voucher for selected line.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_WBBUTTON_NOVOUCHERFORSELECTEDLINE {
            get {
                if(Translations == null)
                {
                    return @"No voucher for selected line";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_WBBUTTON_NOVOUCHERFORSELECTEDLINE"];
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No voucher.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_WBBUTTON_NOVOUCHER {
            get {
                if(Translations == null)
                {
                    return @"No voucher";
                }
                else
                {
                    return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_VOUCHER_WBBUTTON_NOVOUCHER"];
                }
            }
        }
        
        public static string IDS_CONTROLS_WBEXPORTCSVOPTIONSWINDOW_WBCHILDWINDOW_EXPORTOPTIONS {
            get {
                if(Translations == null)
                {
                    return @"Export options";
                }
                else
                {
                    return Translations["IDS_CONTROLS_WBEXPORTCSVOPTIONSWINDOW_WBCHILDWINDOW_EXPORTOPTIONS"];
                }
            }
        }
        
        public static string IDS_LOGINWINDOW_BUTTON_LOGINWITHIDENTITYPROVIDER {
            get {
                if(Translations == null)
                {
                    return @"Login with Identity Provider";
                }
                else
                {
                    return Translations["IDS_LOGINWINDOW_BUTTON_LOGINWITHIDENTITYPROVIDER"];
                }
            }
        }
        
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_WBBUTTON_EDITCREDITORVAT {
            get {
                if(Translations == null)
                {
                    return @"Edit creditor VAT";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRY_WBBUTTON_EDITCREDITORVAT"];
                }
            }
        }
        
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_EDITCREDITORVATDLG_WBCHILDWINDOW_EDITCREDITORVAT {
            get {
                if(Translations == null)
                {
                    return @"Edit creditor VAT";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_EDITCREDITORVATDLG_WBCHILDWINDOW_EDITCREDITORVAT"];
                }
            }
        }
        
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_EDITCREDITORVATDLG_TEXTBLOCK_NEWCREDITORVAT {
            get {
                if(Translations == null)
                {
                    return @"New Creditor VAT:";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_EDITCREDITORVATDLG_TEXTBLOCK_NEWCREDITORVAT"];
                }
            }
        }
        
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_JOBSREADYFORINVOICING {
            get {
                if(Translations == null)
                {
                    return @"Jobs ready for invoicing";
                }
                else
                {
                    return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENT_TABITEM_JOBSREADYFORINVOICING"];
                }
            }
        }
    }
}
