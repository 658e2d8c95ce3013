namespace WorkBook.SharedResources.Language {
    public partial class Strings {

        public static string IDS_VIEWS_INVOICE_PARTIALINVOICE_TEXTBLOCK_EXPENSERECORDSISIN {
            get {
                if (Translations == null)
                    return @"Expense records is in ";
                return Translations["IDS_VIEWS_INVOICE_PARTIALINVOICE_TEXTBLOCK_EXPENSERECORDSISIN"];
            }
        }
        
        public static string IDS_SCHEDULINGGANTTTAB_BUTTON_EXPORT {
            get {
                if (Translations == null)
                    return @"Export";
                return Translations["IDS_SCHEDULINGGANTTTAB_BUTTON_EXPORT"];
            }
        }
        
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TABITEM_TAG {
            get {
                if (Translations == null)
                    return @"Tag";
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_TABITEM_TAG"];
            }
        }
        
        public static string IDS_TASKTAGTAB_BUTTON_ADDNEWTAG {
            get {
                if (Translations == null)
                    return @"Add new tag";
                return Translations["IDS_TASKTAGTAB_BUTTON_ADDNEWTAG"];
            }
        }
        
        public static string IDS_TASKTAGTAB_WBAUTOCOMPLETECOLUMN_TAGS {
            get {
                if (Translations == null)
                    return @"Tags";
                return Translations["IDS_TASKTAGTAB_WBAUTOCOMPLETECOLUMN_TAGS"];
            }
        }
        
        public static string IDS_VIEWS_PRICE_JOBPRICE_BUTTON_CHANGECURRENCY {
            get {
                if (Translations == null)
                    return @"Change currency";
                return Translations["IDS_VIEWS_PRICE_JOBPRICE_BUTTON_CHANGECURRENCY"];
            }
        }
        
        public static string IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_PRICECURRENCY {
            get {
                if (Translations == null)
                    return @"Price currency:";
                return Translations["IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_PRICECURRENCY"];
            }
        }
        
        public static string IDS_VIEWS_INVOICE_PRICECHANGECURRENCYDLG_WBCHILDWINDOW_CHANGECURRENCYFORPRICE {
            get {
                if (Translations == null)
                    return @"Change currency for price";
                return Translations["IDS_VIEWS_INVOICE_PRICECHANGECURRENCYDLG_WBCHILDWINDOW_CHANGECURRENCYFORPRICE"];
            }
        }
        
        public static string IDS_VIEWS_INVOICE_PRICECHANGECURRENCYDLG_TEXTBLOCK_NEWCURRENCY {
            get {
                if (Translations == null)
                    return @"New currency:";
                return Translations["IDS_VIEWS_INVOICE_PRICECHANGECURRENCYDLG_TEXTBLOCK_NEWCURRENCY"];
            }
        }
        
        public static string IDS_VIEWS_INVOICE_PRICECHANGECURRENCYDLG_CHECKBOX_RECALCULATEPRICELINESFROM {
            get {
                if (Translations == null)
                    return @"Re-calculate price lines from old currency to new currency";
                return Translations["IDS_VIEWS_INVOICE_PRICECHANGECURRENCYDLG_CHECKBOX_RECALCULATEPRICELINESFROM"];
            }
        }
        
        public static string IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_WBCHILDWINDOW_TIMEENTRYJOBJOBNUMBERCURD {
            get {
                if (Translations == null)
                    return @"Time entry job *_JobNumber_*, *_curDate_*";
                return Translations["IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_WBCHILDWINDOW_TIMEENTRYJOBJOBNUMBERCURD"];
            }
        }
        
        public static string IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_RATE {
            get {
                if (Translations == null)
                    return @"Rate:";
                return Translations["IDS_VIEWS_STATUS_ADDTIMEENTRYMESSAGEBOX_TEXTBLOCK_RATE"];
            }
        }
        
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECTGANTTVIEW12MONTH_GANTTTABLETEMPLATECOLUMN_START {
            get {
                if (Translations == null)
                    return @"Start";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECTGANTTVIEW12MONTH_GANTTTABLETEMPLATECOLUMN_START"];
            }
        }
        
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECTGANTTVIEW12MONTH_GANTTTABLETEMPLATECOLUMN_END {
            get {
                if (Translations == null)
                    return @"End";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEPROJECTGANTTVIEW12MONTH_GANTTTABLETEMPLATECOLUMN_END"];
            }
        }
        
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_RADIOBUTTON_ALL {
            get {
                if (Translations == null)
                    return @"All";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_RADIOBUTTON_ALL"];
            }
        }
        
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_RADIOBUTTON_PROSPECTS {
            get {
                if (Translations == null)
                    return @"Prospects";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_RADIOBUTTON_PROSPECTS"];
            }
        }
        
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_RADIOBUTTON_CUSTOMERS {
            get {
                if (Translations == null)
                    return @"Customers";
                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_PROSPECTACCOUNTS_PROSPECTACCOUNTS_RADIOBUTTON_CUSTOMERS"];
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_WEBADDRESS {
            get {
                if (Translations == null)
                    return @"Web address:";
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCENEWBIZZCREATIONDLG_TEXTBLOCK_WEBADDRESS"];
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_EXPORTDATATOEXCEL {
            get {
                if (Translations == null)
                    return @"Export data to csv file";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_EXPORTDATATOEXCEL"];
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_OPENGRIDTODETERMAINWHATCO {
            get {
                if (Translations == null)
                    return @"Open grid to determain what companies the portal user has access to";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_BUTTON_OPENGRIDTODETERMAINWHATCO"];
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_WBTEXTCOLUMN_USERLOGIN {
            get {
                if (Translations == null)
                    return @"User login";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_WBTEXTCOLUMN_USERLOGIN"];
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_WBBUTTONCOLUMN_PASSWORD {
            get {
                if (Translations == null)
                    return @"Password";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_WBBUTTONCOLUMN_PASSWORD"];
            }
        }
        
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_WBAUTOCOMPLETECOLUMN_PORTAL {
            get {
                if (Translations == null)
                    return @"Portal";
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELIST_WBAUTOCOMPLETECOLUMN_PORTAL"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TASKRESREMOVEREPLACE_WBCHILDWINDOW_REMOVEORREPLACERESOURCEON {
            get {
                if (Translations == null)
                    return @"Remove or replace resource on task";
                return Translations["IDS_VIEWS_SCHEDULING_TASKRESREMOVEREPLACE_WBCHILDWINDOW_REMOVEORREPLACERESOURCEON"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TASKRESREMOVEREPLACE_TEXTBLOCK_REMOVERESOURCEFROMTASK {
            get {
                if (Translations == null)
                    return @"Remove resource from task:";
                return Translations["IDS_VIEWS_SCHEDULING_TASKRESREMOVEREPLACE_TEXTBLOCK_REMOVERESOURCEFROMTASK"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_TASKRESREMOVEREPLACE_TEXTBLOCK_ADDRESOURCETOTASKOPTIONAL {
            get {
                if (Translations == null)
                    return @"Add resource to task (Optional):";
                return Translations["IDS_VIEWS_SCHEDULING_TASKRESREMOVEREPLACE_TEXTBLOCK_ADDRESOURCETOTASKOPTIONAL"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBBUTTONCOLUMN_TASK {
            get {
                if (Translations == null)
                    return @"Task";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_WBBUTTONCOLUMN_TASK"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_MANUALHOURALLOCATION {
            get {
                if (Translations == null)
                    return @"Manual hour allocation";
                return Translations["IDS_VIEWS_SCHEDULING_WEEKLYSCHEDULETASKLIST_IMAGE_MANUALHOURALLOCATION"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_CONTROLS_TASKCONTROL_BUTTON_REPLACEORREMOVERESOURCEFR {
            get {
                if (Translations == null)
                    return @"Replace or remove resource from selecetd task";
                return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_TASKCONTROL_BUTTON_REPLACEORREMOVERESOURCEFR"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_DIALOGS_TASKNAMECHANGEDLG_WBCHILDWINDOW_WORKBOOK {
            get {
                if (Translations == null)
                    return @"WorkBook";
                return Translations["IDS_VIEWS_SCHEDULING_DIALOGS_TASKNAMECHANGEDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }
        
        public static string IDS_VIEWS_SCHEDULING_DIALOGS_TASKNAMECHANGEDLG_TEXTBLOCK_CHANGETASKNAME {
            get {
                if (Translations == null)
                    return @"Change task name:";
                return Translations["IDS_VIEWS_SCHEDULING_DIALOGS_TASKNAMECHANGEDLG_TEXTBLOCK_CHANGETASKNAME"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_AGENT_AGENTADDNEWDLG_WBCHILDWINDOW_ADDANAGENT {
            get {
                if (Translations == null)
                    return @"Add an agent";
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTADDNEWDLG_WBCHILDWINDOW_ADDANAGENT"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_AGENTSETUP {
            get {
                if (Translations == null)
                    return @"Agent setup";
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_TEXTBLOCK_AGENTSETUP"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_IMAGE_CLEARMULTISELECT {
            get {
                if (Translations == null)
                    return @"Clear multiselect";
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_IMAGE_CLEARMULTISELECT"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUP_IMAGE_ADDSELECTEDVALUES {
            get {
                if (Translations == null)
                    return @"Add selected values";
                return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUP_IMAGE_ADDSELECTEDVALUES"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_BUTTON_CREATECREDITORMAPPING {
            get {
                if (Translations == null)
                    return @"Create creditor mapping";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_BUTTON_CREATECREDITORMAPPING"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_BUTTON_DELETECREDITORMAPPING {
            get {
                if (Translations == null)
                    return @"Delete creditor mapping";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_BUTTON_DELETECREDITORMAPPING"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_BUTTON_DELETECREDITORMAPPINGANDF {
            get {
                if (Translations == null)
                    return @"Delete creditor mapping and force cleanup on entries";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_BUTTON_DELETECREDITORMAPPINGANDF"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_WBTEXTCOLUMN_COMPANY {
            get {
                if (Translations == null)
                    return @"Company";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_WBTEXTCOLUMN_COMPANY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_WBTEXTCOLUMN_CREDITORNUMBER {
            get {
                if (Translations == null)
                    return @"Creditor number";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_WBTEXTCOLUMN_CREDITORNUMBER"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_WBTEXTCOLUMN_CREDITORNAME {
            get {
                if (Translations == null)
                    return @"Creditor name";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_WBTEXTCOLUMN_CREDITORNAME"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_IMAGE_ENABLEONEXPENSEENTRY {
            get {
                if (Translations == null)
                    return @"Enable on Expense entry";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_IMAGE_ENABLEONEXPENSEENTRY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_IMAGE_ENABLEONMILEAGEENTRY {
            get {
                if (Translations == null)
                    return @"Enable on Mileage entry";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_IMAGE_ENABLEONMILEAGEENTRY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_IMAGE_ENABLEONSUBSISTENCEALLOWA {
            get {
                if (Translations == null)
                    return @"Enable on Subsistence allowance";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_IMAGE_ENABLEONSUBSISTENCEALLOWA"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_WBCHILDWINDOW_CREATEEMPLOYEECREDITORMAP {
            get {
                if (Translations == null)
                    return @"Create employee creditor mapping";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_WBCHILDWINDOW_CREATEEMPLOYEECREDITORMAP"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_TEXTBLOCK_EMPLOYEE {
            get {
                if (Translations == null)
                    return @"Employee:";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_TEXTBLOCK_EMPLOYEE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_TEXTBLOCK_COMPANY {
            get {
                if (Translations == null)
                    return @"Company:";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_TEXTBLOCK_COMPANY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_RADIOBUTTON_CREATEANEWCREDITORBASEDON {
            get {
                if (Translations == null)
                    return @"Create a new creditor based on selected employee and company";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_RADIOBUTTON_CREATEANEWCREDITORBASEDON"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_RADIOBUTTON_MAPSELECTEDEMPLOYEETOANEX {
            get {
                if (Translations == null)
                    return @"Map selected employee to an existing creditor";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_RADIOBUTTON_MAPSELECTEDEMPLOYEETOANEX"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_TEXTBLOCK_CREDITOR {
            get {
                if (Translations == null)
                    return @"Creditor:";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_TEXTBLOCK_CREDITOR"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_CHECKBOX_ENABLEONEXPENSEENTRY {
            get {
                if (Translations == null)
                    return @"Enable on Expense entry";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_CHECKBOX_ENABLEONEXPENSEENTRY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_CHECKBOX_ENABLEONMILEAGEENTRY {
            get {
                if (Translations == null)
                    return @"Enable on Mileage entry";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_CHECKBOX_ENABLEONMILEAGEENTRY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_CHECKBOX_ENABLEONSUBSISTENCEALLOWA {
            get {
                if (Translations == null)
                    return @"Enable on Subsistence allowanace entry";
                return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPINGCREATEDLG_CHECKBOX_ENABLEONSUBSISTENCEALLOWA"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CONSULTINGCENTER_TEXTBLOCK_CONSULTINGCENTER {
            get {
                if (Translations == null)
                    return @"Consulting center";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_CONSULTINGCENTER_TEXTBLOCK_CONSULTINGCENTER"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PRACTICEAREA_TEXTBLOCK_PRACTICEAREA {
            get {
                if (Translations == null)
                    return @"Practice area";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_PRACTICEAREA_TEXTBLOCK_PRACTICEAREA"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_TECHNOLOGY_TEXTBLOCK_TECHNOLOGY {
            get {
                if (Translations == null)
                    return @"Technology";
                return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_TECHNOLOGY_TEXTBLOCK_TECHNOLOGY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBAUTOCOMPLETECOLUMN_CURRENCY {
            get {
                if (Translations == null)
                    return @"Currency";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBAUTOCOMPLETECOLUMN_CURRENCY"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBTEXTCOLUMN_BANKSTATEMENTNO {
            get {
                if (Translations == null)
                    return @"Bank statement no";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBTEXTCOLUMN_BANKSTATEMENTNO"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBCHECKBOXCOLUMN_ACTIVE {
            get {
                if (Translations == null)
                    return @"Active";
                return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_WBCHECKBOXCOLUMN_ACTIVE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_UNIT {
            get {
                if (Translations == null)
                    return @"Unit";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_UNIT"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_EXPENDITUREACCOUNT {
            get {
                if (Translations == null)
                    return @"Expenditure account";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_EXPENDITUREACCOUNT"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_EQUALISATIONACCOUNT {
            get {
                if (Translations == null)
                    return @"Equalisation account";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGELIST_WBAUTOCOMPLETECOLUMN_EQUALISATIONACCOUNT"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_BUTTON_CREATENEWLISTOFMILEAGES {
            get {
                if (Translations == null)
                    return @"Create new list of mileages";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_BUTTON_CREATENEWLISTOFMILEAGES"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_BUTTON_REMOVESELETEDMILEAGELIST {
            get {
                if (Translations == null)
                    return @"Remove seleted mileage list";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_BUTTON_REMOVESELETEDMILEAGELIST"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_BUTTON_ADDMILEAGETYPESTOASELECTE {
            get {
                if (Translations == null)
                    return @"Add mileage types to a selected list";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_BUTTON_ADDMILEAGETYPESTOASELECTE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_BUTTON_REMOVEMILEAGETYPESFROMSEL {
            get {
                if (Translations == null)
                    return @"Remove mileage types from selected list";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_BUTTON_REMOVEMILEAGETYPESFROMSEL"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBDECIMALCOLUMN_DEFAULTOWNERCARUNITCOST {
            get {
                if (Translations == null)
                    return @"Default owner car unit cost";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBDECIMALCOLUMN_DEFAULTOWNERCARUNITCOST"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBDECIMALCOLUMN_DEAFULTCOMPANYCARUNITCOST {
            get {
                if (Translations == null)
                    return @"Deafult company car unit cost";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBDECIMALCOLUMN_DEAFULTCOMPANYCARUNITCOST"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBDECIMALCOLUMN_DEFAULTPASSENGERUNITCOST {
            get {
                if (Translations == null)
                    return @"Default passenger unit cost";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBDECIMALCOLUMN_DEFAULTPASSENGERUNITCOST"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBDECIMALCOLUMN_DEFAULTCUSTOMERUNITSALE {
            get {
                if (Translations == null)
                    return @"Default customer unit sale";
                return Translations["IDS_VIEWS_SETUP_MILEAGESETTINGS_MILEAGEPRICE_WBDECIMALCOLUMN_DEFAULTCUSTOMERUNITSALE"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBCHECKBOXCOLUMN_STANDARDTEAM {
            get {
                if (Translations == null)
                    return @"Standard team";
                return Translations["IDS_VIEWS_SETUP_MISCELLANEOUS_TEAMSETUP_WBCHECKBOXCOLUMN_STANDARDTEAM"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSCUSTOMER_BUTTON_DELETESELECTEDROWS {
            get {
                if (Translations == null)
                    return @"Delete selected row(s)";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSCUSTOMER_BUTTON_DELETESELECTEDROWS"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSJOBS_TEXTBLOCK_ACCESSGRANTEDTOJOBTEAMACC {
            get {
                if (Translations == null)
                    return @"Access granted to job team access, only jobs not connected to customer access is shown";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSJOBS_TEXTBLOCK_ACCESSGRANTEDTOJOBTEAMACC"];
            }
        }
        
        public static string IDS_VIEWS_SETUP_PORTALS_ACCESSJOBS_WBTEXTCOLUMN_CUSTOMER {
            get {
                if (Translations == null)
                    return @"Customer";
                return Translations["IDS_VIEWS_SETUP_PORTALS_ACCESSJOBS_WBTEXTCOLUMN_CUSTOMER"];
            }
        }
    }
}
