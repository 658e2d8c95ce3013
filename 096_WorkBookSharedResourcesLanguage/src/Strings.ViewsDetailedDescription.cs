using System.ComponentModel;


namespace WorkBook.SharedResources.Language
{
    public
    partial class Strings
    {
        /// <summary>Language: ENU Description: Most commented entries</summary>
        public static string IDS_VIEWS_BLOGFILTER_TEXTBLOCK_MOSTCOMMENTEDENTRIES { get { if (Translations == null) return "Most commented entries"; else return Translations["IDS_VIEWS_BLOGFILTER_TEXTBLOCK_MOSTCOMMENTEDENTRIES"]; } }
        
        /// <summary>Language: ENU Description: Newest entries</summary>
        public static string IDS_VIEWS_BLOGFILTER_TEXTBLOCK_NEWESTENTRIES { get { if (Translations == null) return "Newest entries"; else return Translations["IDS_VIEWS_BLOGFILTER_TEXTBLOCK_NEWESTENTRIES"]; } }
        
        /// <summary>Language: ENU Description: Search: </summary>
        public static string IDS_VIEWS_BLOGFILTER_TEXTBLOCK_SEARCH { get { if (Translations == null) return "Search: "; else return Translations["IDS_VIEWS_BLOGFILTER_TEXTBLOCK_SEARCH"]; } }
        
        /// <summary>Language: ENU Description: My subscribed blogs</summary>
        public static string IDS_VIEWS_BLOGFILTER_RADIOBUTTON_MYSUBSCRIBEDBLOGS { get { if (Translations == null) return "My subscribed blogs"; else return Translations["IDS_VIEWS_BLOGFILTER_RADIOBUTTON_MYSUBSCRIBEDBLOGS"]; } }
        
        /// <summary>Language: ENU Description: Your personal blog</summary>
        public static string IDS_VIEWS_BLOGFILTER_TEXTBLOCK_YOURPERSONALBLOG { get { if (Translations == null) return "Your personal blog"; else return Translations["IDS_VIEWS_BLOGFILTER_TEXTBLOCK_YOURPERSONALBLOG"]; } }
        
        /// <summary>Language: ENU Description: Approve and lock</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_APPROVEANDLOCK { get { if (Translations == null) return "Approve and lock"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_APPROVEANDLOCK"]; } }
        
        /// <summary>Language: ENU Description: Cancel approval</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_CANCELAPPROVAL { get { if (Translations == null) return "Cancel approval"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_CANCELAPPROVAL"]; } }
        
        /// <summary>Language: ENU Description: Copy current detailed description</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_COPYCURRENTDETAILEDDESCRI { get { if (Translations == null) return "Copy current detailed description"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_COPYCURRENTDETAILEDDESCRI"]; } }
        
        /// <summary>Language: ENU Description: Create new detailed description</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_CREATENEWDETAILEDDESCRIPT { get { if (Translations == null) return "Create new detailed description"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_CREATENEWDETAILEDDESCRIPT"]; } }
        
        /// <summary>Language: ENU Description: Create purchase order and insert lines from current detailed description</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_CREATEPURCHASEORDERANDINS { get { if (Translations == null) return "Create purchase order and insert lines from current detailed description"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_CREATEPURCHASEORDERANDINS"]; } }
        
        /// <summary>Language: ENU Description: Delete all lines with no data</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_DELETEALLLINESWITHNODATA { get { if (Translations == null) return "Delete all lines with no data"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_DELETEALLLINESWITHNODATA"]; } }
        
        /// <summary>Language: ENU Description: Delete current detailed description</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_DELETECURRENTDETAILEDDESC { get { if (Translations == null) return "Delete current detailed description"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_DELETECURRENTDETAILEDDESC"]; } }
        
        /// <summary>Language: ENU Description: Insert missing lines from current job type</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_INSERTMISSINGLINESFROMCUR { get { if (Translations == null) return "Insert missing lines from current job type"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_INSERTMISSINGLINESFROMCUR"]; } }
        
        /// <summary>Language: ENU Description: Save current detailed description as template</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_SAVECURRENTDETAILEDDESCRI { get { if (Translations == null) return "Save current detailed description as template"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_SAVECURRENTDETAILEDDESCRI"]; } }
        
        /// <summary>Language: ENU Description: Set order to 1, 2, 3...</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_SETORDERTO123 { get { if (Translations == null) return "Set order to 1, 2, 3..."; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_BUTTON_SETORDERTO123"]; } }
        
        /// <summary>Language: ENU Description: Overview</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_TABITEM_OVERVIEW { get { if (Translations == null) return "Overview"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_TABITEM_OVERVIEW"]; } }
        
        /// <summary>Language: ENU Description: Suppliers</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_TABITEM_SUPPLIERS { get { if (Translations == null) return "Suppliers"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_TABITEM_SUPPLIERS"]; } }
        
        /// <summary>Language: ENU Description: A detailed job description has not been created for this job.</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_TEXTBLOCK_ADETAILEDJOBDESCRIPTIONHA { get { if (Translations == null) return "A detailed job description has not been created for this job."; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_TEXTBLOCK_ADETAILEDJOBDESCRIPTIONHA"]; } }
        
        /// <summary>Language: ENU Description: Click here to create new detailed job description</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_TEXTBLOCK_CLICKHERETOCREATENEWDETAI { get { if (Translations == null) return "Click here to create new detailed job description"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_DETAILEDDESCRIPTION_TEXTBLOCK_CLICKHERETOCREATENEWDETAI"]; } }
        
        /// <summary>Language: ENU Description: Selected</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_OVERVIEW_CUSTOMDATAGRIDCHECKBOXCOLUMN_SELECTED { get { if (Translations == null) return "Selected"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_OVERVIEW_CUSTOMDATAGRIDCHECKBOXCOLUMN_SELECTED"]; } }
        
        /// <summary>Language: ENU Description: Price</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_OVERVIEW_DATAGRIDTEMPLATECOLUMN_PRICE { get { if (Translations == null) return "Price"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_OVERVIEW_DATAGRIDTEMPLATECOLUMN_PRICE"]; } }
        
        /// <summary>Language: ENU Description: Supplier name</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_OVERVIEW_DATAGRIDTEXTCOLUMN_SUPPLIERNAME { get { if (Translations == null) return "Supplier name"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_OVERVIEW_DATAGRIDTEXTCOLUMN_SUPPLIERNAME"]; } }
        
        /// <summary>Language: ENU Description:  - Description</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_POPUPLISTJOBDETAIL_TEXTBLOCK_DETAILEDDESCRIPTION { get { if (Translations == null) return " - Description"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_POPUPLISTJOBDETAIL_TEXTBLOCK_DETAILEDDESCRIPTION"]; } }
        
        /// <summary>Language: ENU Description: Save job template</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SAVEDETAILEDDESCRIPTIONTEMPLATEDLG_CHILDWINDOW_SAVEJOBTEMPLATE { get { if (Translations == null) return "Save job template"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SAVEDETAILEDDESCRIPTIONTEMPLATEDLG_CHILDWINDOW_SAVEJOBTEMPLATE"]; } }
        
        /// <summary>Language: ENU Description: Template name:  </summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SAVEDETAILEDDESCRIPTIONTEMPLATEDLG_TEXTBLOCK_TEMPLATENAME { get { if (Translations == null) return "Template name:  "; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SAVEDETAILEDDESCRIPTIONTEMPLATEDLG_TEXTBLOCK_TEMPLATENAME"]; } }
        
        /// <summary>Language: ENU Description: Display</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_CUSTOMDATAGRIDCHECKBOXCOLUMN_DISPLAY { get { if (Translations == null) return "Display"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_CUSTOMDATAGRIDCHECKBOXCOLUMN_DISPLAY"]; } }
        
        /// <summary>Language: ENU Description: No.</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_DATAGRIDTEMPLATECOLUMN_NO { get { if (Translations == null) return "No."; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_DATAGRIDTEMPLATECOLUMN_NO"]; } }
        
        /// <summary>Language: ENU Description: Subject</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_DATAGRIDTEMPLATECOLUMN_SUBJECT { get { if (Translations == null) return "Subject"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_DATAGRIDTEMPLATECOLUMN_SUBJECT"]; } }
        
        /// <summary>Language: ENU Description: ID:</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_TEXTBLOCK_ID { get { if (Translations == null) return "ID:"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_TEXTBLOCK_ID"]; } }
        
        /// <summary>Language: ENU Description: Job type:</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_TEXTBLOCK_JOBTYPE { get { if (Translations == null) return "Job type:"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_TEXTBLOCK_JOBTYPE"]; } }
        
        /// <summary>Language: ENU Description: Status:</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_TEXTBLOCK_STATUS { get { if (Translations == null) return "Status:"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_TEXTBLOCK_STATUS"]; } }
        
        /// <summary>Language: ENU Description: Selected</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUPPLIERINFO_CUSTOMDATAGRIDCHECKBOXCOLUMN_SELECTED { get { if (Translations == null) return "Selected"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUPPLIERINFO_CUSTOMDATAGRIDCHECKBOXCOLUMN_SELECTED"]; } }
        
        /// <summary>Language: ENU Description: Price</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUPPLIERINFO_DATAGRIDTEMPLATECOLUMN_PRICE { get { if (Translations == null) return "Price"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUPPLIERINFO_DATAGRIDTEMPLATECOLUMN_PRICE"]; } }
        
        /// <summary>Language: ENU Description: Supplier</summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUPPLIERINFO_DATAGRIDTEMPLATECOLUMN_SUPPLIER { get { if (Translations == null) return "Supplier"; else return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUPPLIERINFO_DATAGRIDTEMPLATECOLUMN_SUPPLIER"]; } }
        
        /// <summary>Language: ENU Description: App Url</summary>
        public static string IDS_VIEWS_DEVELOPMENT_ACCESSRIGHTSFORROLES_ACCESSRIGHTSTOPAGES_DATAGRIDTEMPLATECOLUMN_APPURL { get { if (Translations == null) return "App Url"; else return Translations["IDS_VIEWS_DEVELOPMENT_ACCESSRIGHTSFORROLES_ACCESSRIGHTSTOPAGES_DATAGRIDTEMPLATECOLUMN_APPURL"]; } }
        
        /// <summary>Language: ENU Description: Item Name</summary>
        public static string IDS_VIEWS_DEVELOPMENT_ACCESSRIGHTSFORROLES_ACCESSRIGHTSTOPAGES_DATAGRIDTEMPLATECOLUMN_ITEMNAME { get { if (Translations == null) return "Item Name"; else return Translations["IDS_VIEWS_DEVELOPMENT_ACCESSRIGHTSFORROLES_ACCESSRIGHTSTOPAGES_DATAGRIDTEMPLATECOLUMN_ITEMNAME"]; } }
        
        /// <summary>Language: ENU Description: CurrentFinPosting:</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBAUTOCOMPLETECOMBOBOX_MAINPAGE_TEXTBLOCK_CURRENTFINPOSTING { get { if (Translations == null) return "CurrentFinPosting:"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBAUTOCOMPLETECOMBOBOX_MAINPAGE_TEXTBLOCK_CURRENTFINPOSTING"]; } }
        
        /// <summary>Language: ENU Description: CurrentFinPosting.Customer:</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBAUTOCOMPLETECOMBOBOX_MAINPAGE_TEXTBLOCK_CURRENTFINPOSTINGCUSTOMER { get { if (Translations == null) return "CurrentFinPosting.Customer:"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBAUTOCOMPLETECOMBOBOX_MAINPAGE_TEXTBLOCK_CURRENTFINPOSTINGCUSTOMER"]; } }
        
        /// <summary>Language: ENU Description: CurrentFinPosting.Status (enum):</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBAUTOCOMPLETECOMBOBOX_MAINPAGE_TEXTBLOCK_CURRENTFINPOSTINGSTATUSEN { get { if (Translations == null) return "CurrentFinPosting.Status (enum):"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBAUTOCOMPLETECOMBOBOX_MAINPAGE_TEXTBLOCK_CURRENTFINPOSTINGSTATUSEN"]; } }
        
        /// <summary>Language: ENU Description: New dashboard</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_ADDNEWDASHBOARDDLG_CHILDWINDOW_NEWDASHBOARD { get { if (Translations == null) return "New dashboard"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_ADDNEWDASHBOARDDLG_CHILDWINDOW_NEWDASHBOARD"]; } }
        
        /// <summary>Language: ENU Description: Please choose one of the placeholder templates for your dashboard</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_ADDNEWDASHBOARDDLG_TEXTBLOCK_PLEASECHOOSEONEOFTHEPLACE { get { if (Translations == null) return "Please choose one of the placeholder templates for your dashboard"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_ADDNEWDASHBOARDDLG_TEXTBLOCK_PLEASECHOOSEONEOFTHEPLACE"]; } }
        
        /// <summary>Language: ENU Description: Management</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARD_TEXTBLOCK_MANAGEMENT { get { if (Translations == null) return "Management"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARD_TEXTBLOCK_MANAGEMENT"]; } }
        
        /// <summary>Language: ENU Description: old widgets</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARD_TEXTBLOCK_OLDWIDGETS { get { if (Translations == null) return "old widgets"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARD_TEXTBLOCK_OLDWIDGETS"]; } }
        
        /// <summary>Language: ENU Description: The Wall</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARD_TEXTBLOCK_THEWALL { get { if (Translations == null) return "The Wall"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARD_TEXTBLOCK_THEWALL"]; } }
        
        /// <summary>Language: ENU Description: wb DashBoard Widget</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARDWIDGETS_TESTWIDGETCHART_CHART_WBDASHBOARDWIDGET { get { if (Translations == null) return "wb DashBoard Widget"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARDWIDGETS_TESTWIDGETCHART_CHART_WBDASHBOARDWIDGET"]; } }
        
        /// <summary>Language: ENU Description: Chart view 1</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARDWIDGETS_TESTWIDGETCHART_COMBOBOXITEM_CHARTVIEW1 { get { if (Translations == null) return "Chart view 1"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARDWIDGETS_TESTWIDGETCHART_COMBOBOXITEM_CHARTVIEW1"]; } }
        
        /// <summary>Language: ENU Description: Chart view 2</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARDWIDGETS_TESTWIDGETCHART_COMBOBOXITEM_CHARTVIEW2 { get { if (Translations == null) return "Chart view 2"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDASHBOARD_WBDASHBOARDWIDGETS_TESTWIDGETCHART_COMBOBOXITEM_CHARTVIEW2"]; } }
        
        /// <summary>Language: ENU Description: Amount</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_DATAGRIDTEMPLATECOLUMN_AMOUNT { get { if (Translations == null) return "Amount"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_DATAGRIDTEMPLATECOLUMN_AMOUNT"]; } }
        
        /// <summary>Language: ENU Description: Record id</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_DATAGRIDTEMPLATECOLUMN_RECORDID { get { if (Translations == null) return "Record id"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_GRIDMAIN_DATAGRIDTEMPLATECOLUMN_RECORDID"]; } }
        
        /// <summary>Language: ENU Description: Is job closed</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_CUSTOMDATAGRIDCHECKBOXCOLUMN_ISJOBCLOSED { get { if (Translations == null) return "Is job closed"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_CUSTOMDATAGRIDCHECKBOXCOLUMN_ISJOBCLOSED"]; } }
        
        /// <summary>Language: ENU Description: Amount</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEMPLATECOLUMN_AMOUNT { get { if (Translations == null) return "Amount"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEMPLATECOLUMN_AMOUNT"]; } }
        
        /// <summary>Language: ENU Description: Text</summary>
        public static string IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEMPLATECOLUMN_TEXT { get { if (Translations == null) return "Text"; else return Translations["IDS_VIEWS_DEVELOPMENT_WBDATAGRID_SAMPLEGRIDJOINS_DATAGRIDTEMPLATECOLUMN_TEXT"]; } }
        
        /// <summary>Language: ENU Description: Delete permanently</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTMESSAGEBOX_TEXTBLOCK_DELETEPERMANENTLY { get { if (Translations == null) return "Delete permanently"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTMESSAGEBOX_TEXTBLOCK_DELETEPERMANENTLY"]; } }
        
        /// <summary>Language: ENU Description: Please enter your custom message box's message here</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTMESSAGEBOX_TEXTBLOCK_PLEASEENTERYOURCUSTOMMESS { get { if (Translations == null) return "Please enter your custom message box's message here"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTMESSAGEBOX_TEXTBLOCK_PLEASEENTERYOURCUSTOMMESS"]; } }
        
        /// <summary>Language: ENU Description: Move to trash?</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTMESSAGEBOX_WBCHILDWINDOW_MOVETOTRASH { get { if (Translations == null) return "Move to trash?"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTMESSAGEBOX_WBCHILDWINDOW_MOVETOTRASH"]; } }
        
        /// <summary>Language: ENU Description: Add a file to the current folder</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_ADDAFILETOTHECURRENTFOLDE { get { if (Translations == null) return "Add a file to the current folder"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_ADDAFILETOTHECURRENTFOLDE"]; } }
        
        /// <summary>Language: ENU Description: Create a copy of the current file</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_CREATEACOPYOFTHECURRENTFI { get { if (Translations == null) return "Create a copy of the current file"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_CREATEACOPYOFTHECURRENTFI"]; } }
        
        /// <summary>Language: ENU Description: Create subfolder</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_CREATESUBFOLDER { get { if (Translations == null) return "Create subfolder"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_CREATESUBFOLDER"]; } }
        
        /// <summary>Language: ENU Description: Create subfolder to current folder</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_CREATESUBFOLDERTOCURRENTF { get { if (Translations == null) return "Create subfolder to current folder"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_CREATESUBFOLDERTOCURRENTF"]; } }
        
        /// <summary>Language: ENU Description: Delete current file</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_DELETECURRENTFILE { get { if (Translations == null) return "Delete current file"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_DELETECURRENTFILE"]; } }
        
        /// <summary>Language: ENU Description: Delete current folder</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_DELETECURRENTFOLDER { get { if (Translations == null) return "Delete current folder"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_DELETECURRENTFOLDER"]; } }
        
        /// <summary>Language: ENU Description: Remove</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_REMOVE { get { if (Translations == null) return "Remove"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_REMOVE"]; } }
        
        /// <summary>Language: ENU Description: Remove upload file</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_REMOVEUPLOADFILE { get { if (Translations == null) return "Remove upload file"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_BUTTON_REMOVEUPLOADFILE"]; } }
        
        /// <summary>Language: ENU Description: Documents</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_DATAGRIDTEMPLATECOLUMN_DOCUMENTS { get { if (Translations == null) return "Documents"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_DATAGRIDTEMPLATECOLUMN_DOCUMENTS"]; } }
        
        /// <summary>Language: ENU Description: Ext</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_DATAGRIDTEMPLATECOLUMN_EXT { get { if (Translations == null) return "Ext"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_DATAGRIDTEMPLATECOLUMN_EXT"]; } }
        
        /// <summary>Language: ENU Description: File type</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_DATAGRIDTEMPLATECOLUMN_FILETYPE { get { if (Translations == null) return "File type"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_DATAGRIDTEMPLATECOLUMN_FILETYPE"]; } }
        
        /// <summary>Language: ENU Description: Folders</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_TEXTBLOCK_FOLDERS { get { if (Translations == null) return "Folders"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_TEXTBLOCK_FOLDERS"]; } }
        
        /// <summary>Language: ENU Description: Path: </summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_TEXTBLOCK_PATH { get { if (Translations == null) return "Path: "; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_TEXTBLOCK_PATH"]; } }
        
        /// <summary>Language: ENU Description: Enter folder name</summary>
        public static string IDS_VIEWS_DOCUMENT_DOCUMENTS_TEXTBOX_ENTERFOLDERNAME { get { if (Translations == null) return "Enter folder name"; else return Translations["IDS_VIEWS_DOCUMENT_DOCUMENTS_TEXTBOX_ENTERFOLDERNAME"]; } }
        
        /// <summary>Language: ENU Description: Create new adjustment</summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_BUTTON_CREATENEWADJUSTMENT { get { if (Translations == null) return "Create new adjustment"; else return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_BUTTON_CREATENEWADJUSTMENT"]; } }
        
        /// <summary>Language: ENU Description: Deleting a adjustment</summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_BUTTON_DELETINGAADJUSTMENT { get { if (Translations == null) return "Deleting a adjustment"; else return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_BUTTON_DELETINGAADJUSTMENT"]; } }
        
        /// <summary>Language: ENU Description: Adjustment date</summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_ADJUSTMENTDATE { get { if (Translations == null) return "Adjustment date"; else return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_ADJUSTMENTDATE"]; } }
        
        /// <summary>Language: ENU Description: Approved date</summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_APPROVEDDATE { get { if (Translations == null) return "Approved date"; else return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_APPROVEDDATE"]; } }
        
        /// <summary>Language: ENU Description: Approver</summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_APPROVER { get { if (Translations == null) return "Approver"; else return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_APPROVER"]; } }
        
        /// <summary>Language: ENU Description: Booking date</summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_BOOKINGDATE { get { if (Translations == null) return "Booking date"; else return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_BOOKINGDATE"]; } }
        
        /// <summary>Language: ENU Description: Created by</summary>
        public static string IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_CREATEDBY { get { if (Translations == null) return "Created by"; else return Translations["IDS_VIEWS_EXPENDITURES_ADJUSTMENTS_DATAGRIDTEXTCOLUMN_CREATEDBY"]; } }
    }
}
