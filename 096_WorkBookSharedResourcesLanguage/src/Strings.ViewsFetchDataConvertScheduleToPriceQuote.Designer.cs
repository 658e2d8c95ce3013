namespace WorkBook.SharedResources.Language {
    using System;
    using System.Resources;
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

#pragma warning disable 1591

        /// <summary>
        ///   Looks up a localized string similar to Sales price.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_DATAGRIDTEXTCOLUMN_SALESPRICE {
            get {
                if (Translations == null) { return "Sales price"; }
                return Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_DATAGRIDTEXTCOLUMN_SALESPRICE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplier.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_DATAGRIDTEXTCOLUMN_SUPPLIER {
            get {
                if (Translations == null) { return "Supplier"; }
                return Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_DATAGRIDTEXTCOLUMN_SUPPLIER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_TEXTBLOCK_COST {
            get {
                if (Translations == null) { return "Cost:"; }
                return Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_TEXTBLOCK_COST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sale total:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_TEXTBLOCK_SALETOTAL {
            get {
                if (Translations == null) { return "Sale total:"; }
                return Translations["IDS_VIEWS_EXPENDITURES_PURCHASEORDERS_TEXTBLOCK_SALETOTAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjustment (writeup/writedown).
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_ADJUSTMENTWRITEUPWRITEDOW {
            get {
                if (Translations == null) { return "Adjustment (writeup/writedown)"; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_ADJUSTMENTWRITEUPWRITEDOW"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All amounts shown in .
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_ALLAMOUNTSSHOWNIN {
            get {
                if (Translations == null) { return "All amounts shown in "; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_ALLAMOUNTSSHOWNIN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Amounts in sales prices)    .
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_AMOUNTSINSALESPRICES {
            get {
                if (Translations == null) { return "(Amounts in sales prices)    "; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_AMOUNTSINSALESPRICES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved    .
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_APPROVED {
            get {
                if (Translations == null) { return "Approved    "; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_APPROVED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balance.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_BALANCE {
            get {
                if (Translations == null) { return "Balance"; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_BALANCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draft.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_DRAFT {
            get {
                if (Translations == null) { return "Draft"; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_DRAFT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expenditures.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_EXPENDITURES {
            get {
                if (Translations == null) { return "Expenditures"; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_EXPENDITURES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expenditures vs Invoicing    .
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_EXPENDITURESVSINVOICING {
            get {
                if (Translations == null) { return "Expenditures vs Invoicing    "; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_EXPENDITURESVSINVOICING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoiced    .
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_INVOICED {
            get {
                if (Translations == null) { return "Invoiced    "; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_INVOICED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoicing.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_INVOICING {
            get {
                if (Translations == null) { return "Invoicing"; }
                return Translations["IDS_VIEWS_EXPENDITURES_TOTAL_TEXTBLOCK_INVOICING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New activity.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_NEWACTIVITY {
            get {
                if (Translations == null) { return "New activity"; }
                return Translations["IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEMPLATECOLUMN_NEWACTIVITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjustment date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_ADJUSTMENTDATE {
            get {
                if (Translations == null) { return "Adjustment date"; }
                return Translations["IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_ADJUSTMENTDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current activity.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_CURRENTACTIVITY {
            get {
                if (Translations == null) { return "Current activity"; }
                return Translations["IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_CURRENTACTIVITY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_SEQUENCE {
            get {
                if (Translations == null) { return "Sequence"; }
                return Translations["IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_SEQUENCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplementary note.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_SUPPLEMENTARYNOTE {
            get {
                if (Translations == null) { return "Supplementary note"; }
                return Translations["IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_SUPPLEMENTARYNOTE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open records where activites can be changed:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_TEXTBLOCK_OPENRECORDSWHEREACTIVITES {
            get {
                if (Translations == null) { return "Open records where activites can be changed:"; }
                return Translations["IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_TEXTBLOCK_OPENRECORDSWHEREACTIVITES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net move.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_NETMOVE {
            get {
                if (Translations == null) { return "Net move"; }
                return Translations["IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_NETMOVE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net original.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_NETORIGINAL {
            get {
                if (Translations == null) { return "Net original"; }
                return Translations["IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_NETORIGINAL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_VOUCHER {
            get {
                if (Translations == null) { return "Voucher"; }
                return Translations["IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_VOUCHER"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow the moving of cost to a job with a different posting configuration than the current job. (May cause the cost to be capitalised/carried to PL differently than on the current job).
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_TEXTBLOCK_ALLOWTHEMOVINGOFCOSTTOAJO {
            get {
                if (Translations == null) { return "Allow the moving of cost to a job with a different posting configuration than the current job. (May cause the cost to be capitalised/carried to PL differently than on the current job)"; }
                return Translations["IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_TEXTBLOCK_ALLOWTHEMOVINGOFCOSTTOAJO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move all.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_TEXTBLOCK_MOVEALL {
            get {
                if (Translations == null) { return "Move all"; }
                return Translations["IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_TEXTBLOCK_MOVEALL"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move voucher to:.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_TEXTBLOCK_MOVEVOUCHERTO {
            get {
                if (Translations == null) { return "Move voucher to:"; }
                return Translations["IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_TEXTBLOCK_MOVEVOUCHERTO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posting date.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_TEXTBLOCK_POSTINGDATE {
            get {
                if (Translations == null) { return "Posting date"; }
                return Translations["IDS_VIEWS_EXPENDITURES_VOUCHERJOBMOVEWBCHILDWINDOW_TEXTBLOCK_POSTINGDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK - insert.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_BUTTON_OKINSERT {
            get {
                if (Translations == null) { return "OK - insert"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_BUTTON_OKINSERT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overwrite the existing phases with phases from the schedule.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_CHECKBOX_OVERWRITETHEEXISTINGPHASE {
            get {
                if (Translations == null) { return "Overwrite the existing phases with phases from the schedule"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_CHECKBOX_OVERWRITETHEEXISTINGPHASE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_CUSTOMDATAGRIDCHECKBOXCOLUMN_INSERT {
            get {
                if (Translations == null) { return "Insert"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_CUSTOMDATAGRIDCHECKBOXCOLUMN_INSERT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjustment.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_ADJUSTMENT {
            get {
                if (Translations == null) { return "Adjustment"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_ADJUSTMENT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to P.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_P {
            get {
                if (Translations == null) { return "P"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_P"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_PHASE {
            get {
                if (Translations == null) { return "Phase"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_PHASE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales price.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_SALESPRICE {
            get {
                if (Translations == null) { return "Sales price"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_SALESPRICE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task description.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_TASKDESCRIPTION {
            get {
                if (Translations == null) { return "Task description"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_TASKDESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check all items.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_IMAGE_CHECKALLITEMS {
            get {
                if (Translations == null) { return "Check all items"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_IMAGE_CHECKALLITEMS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncheck all items.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_IMAGE_UNCHECKALLITEMS {
            get {
                if (Translations == null) { return "Uncheck all items"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_IMAGE_UNCHECKALLITEMS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_TEXTBLOCK_METHOD {
            get {
                if (Translations == null) { return "Method:"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_TEXTBLOCK_METHOD"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_TEXTBLOCK_SCHEDULE {
            get {
                if (Translations == null) { return "Schedule:"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_TEXTBLOCK_SCHEDULE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert schedule to price quote.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_WBCHILDWINDOW_CONVERTSCHEDULETOPRICEQUO {
            get {
                if (Translations == null) { return "Convert schedule to price quote"; }
                return Translations["IDS_VIEWS_FETCHDATA_CONVERTSCHEDULETOPRICEQUOTE_WBCHILDWINDOW_CONVERTSCHEDULETOPRICEQUO"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose price list:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDATAFROMANOTHERPRICELIST_TEXTBLOCK_CHOOSEPRICELIST {
            get {
                if (Translations == null) { return "Choose price list:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDATAFROMANOTHERPRICELIST_TEXTBLOCK_CHOOSEPRICELIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update prices from price list.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDATAFROMANOTHERPRICELIST_WBCHILDWINDOW_UPDATEPRICESFROMPRICELIST {
            get {
                if (Translations == null) { return "Update prices from price list"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDATAFROMANOTHERPRICELIST_WBCHILDWINDOW_UPDATEPRICESFROMPRICELIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select source:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDATATOPRICEESTIMATE_TEXTBLOCK_SELECTSOURCE {
            get {
                if (Translations == null) { return "Select source:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDATATOPRICEESTIMATE_TEXTBLOCK_SELECTSOURCE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy data.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDATATOPRICEESTIMATE_WBCHILDWINDOW_COPYDATA {
            get {
                if (Translations == null) { return "Copy data"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDATATOPRICEESTIMATE_WBCHILDWINDOW_COPYDATA"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK - insert.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_BUTTON_OKINSERT {
            get {
                if (Translations == null) { return "OK - insert"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_BUTTON_OKINSERT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase &amp; price lines.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_PHASEPRICELINES {
            get {
                if (Translations == null) { return "Phase & price lines"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_PHASEPRICELINES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price header (including currency).
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_PRICEHEADERINCLUDINGCURRE {
            get {
                if (Translations == null) { return "Price header (including currency)"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_PRICEHEADERINCLUDINGCURRE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update prices from price list on this job.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_UPDATEPRICESFROMPRICELIST {
            get {
                if (Translations == null) { return "Update prices from price list on this job"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_CHECKBOX_UPDATEPRICESFROMPRICELIST"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_AMOUNT {
            get {
                if (Translations == null) { return "Amount"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_TEXTBLOCK_COPY {
            get {
                if (Translations == null) { return "Copy:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_TEXTBLOCK_COPY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_TEXTBLOCK_SEARCH {
            get {
                if (Translations == null) { return "Search:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_TEXTBLOCK_SEARCH"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy details from price quote.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_WBCHILDWINDOW_COPYDETAILFROMPRICEQUOTE {
            get {
                if (Translations == null) { return "Copy details from price quote"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYDETAILFROMPRICEQUOTE_WBCHILDWINDOW_COPYDETAILFROMPRICEQUOTE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK - insert.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_BUTTON_OKINSERT {
            get {
                if (Translations == null) { return "OK - insert"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_BUTTON_OKINSERT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header data (including currency).
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_CHECKBOX_HEADERDATAINCLUDINGCURREN {
            get {
                if (Translations == null) { return "Header data (including currency)"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_CHECKBOX_HEADERDATAINCLUDINGCURREN"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_DATAGRIDTEMPLATECOLUMN_AMOUNT {
            get {
                if (Translations == null) { return "Amount"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_DATAGRIDTEMPLATECOLUMN_AMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice ID.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_DATAGRIDTEMPLATECOLUMN_INVOICEID {
            get {
                if (Translations == null) { return "Invoice ID"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_DATAGRIDTEMPLATECOLUMN_INVOICEID"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice title.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_DATAGRIDTEMPLATECOLUMN_INVOICETITLE {
            get {
                if (Translations == null) { return "Invoice title"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_DATAGRIDTEMPLATECOLUMN_INVOICETITLE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy details:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_TEXTBLOCK_COPYDETAILS {
            get {
                if (Translations == null) { return "Copy details:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_TEXTBLOCK_COPYDETAILS"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search string:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_TEXTBLOCK_SEARCHSTRING {
            get {
                if (Translations == null) { return "Search string:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_TEXTBLOCK_SEARCHSTRING"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy invoice from job.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_WBCHILDWINDOW_COPYINVOICEFROMJOB {
            get {
                if (Translations == null) { return "Copy invoice from job"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYINVOICEFROMJOB_WBCHILDWINDOW_COPYINVOICEFROMJOB"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only show approved price quotes.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_CHECKBOX_ONLYSHOWAPPROVEDPRICEQUOT {
            get {
                if (Translations == null) { return "Only show approved price quotes"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_CHECKBOX_ONLYSHOWAPPROVEDPRICEQUOT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy price quote payment scheme to invoice.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_CHILDWINDOW_COPYPRICEQUOTEPAYMENTSCHE {
            get {
                if (Translations == null) { return "Copy price quote payment scheme to invoice"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_CHILDWINDOW_COPYPRICEQUOTEPAYMENTSCHE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InvoiceTypeDes.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_INVOICETYPEDES {
            get {
                if (Translations == null) { return "InvoiceTypeDes"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_INVOICETYPEDES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PaymentAmount.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_PAYMENTAMOUNT {
            get {
                if (Translations == null) { return "PaymentAmount"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_PAYMENTAMOUNT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment Date.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_PAYMENTDATE {
            get {
                if (Translations == null) { return "Payment Date"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_PAYMENTDATE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PaymentDescription.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_PAYMENTDESCRIPTION {
            get {
                if (Translations == null) { return "PaymentDescription"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_DATAGRIDTEMPLATECOLUMN_PAYMENTDESCRIPTION"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mark payment rate to be copied to invoice:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_TEXTBLOCK_MARKPAYMENTRATETOBECOPIED {
            get {
                if (Translations == null) { return "Mark payment rate to be copied to invoice:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_TEXTBLOCK_MARKPAYMENTRATETOBECOPIED"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Place payment rate on work activity:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_TEXTBLOCK_PLACEPAYMENTRATEONWORKACT {
            get {
                if (Translations == null) { return "Place payment rate on work activity:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_TEXTBLOCK_PLACEPAYMENTRATEONWORKACT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select payment scheme to copy:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_TEXTBLOCK_SELECTPAYMENTSCHEMETOCOPY {
            get {
                if (Translations == null) { return "Select payment scheme to copy:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_TEXTBLOCK_SELECTPAYMENTSCHEMETOCOPY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text to invoice line:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_TEXTBLOCK_TEXTTOINVOICELINE {
            get {
                if (Translations == null) { return "Text to invoice line:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEESTIMATEPAYMENT_TEXTBLOCK_TEXTTOINVOICELINE"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only show approved price quotes.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_CHECKBOX_ONLYSHOWAPPROVEDPRICEQUOT {
            get {
                if (Translations == null) { return "Only show approved price quotes"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_CHECKBOX_ONLYSHOWAPPROVEDPRICEQUOT"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phases &amp; activities.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_CHECKBOX_PHASESACTIVITIES {
            get {
                if (Translations == null) { return "Phases & activities"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_CHECKBOX_PHASESACTIVITIES"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select elements to copy:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_TEXTBLOCK_SELECTELEMENTSTOCOPY {
            get {
                if (Translations == null) { return "Select elements to copy:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_TEXTBLOCK_SELECTELEMENTSTOCOPY"];
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select price quote to copy from:.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_TEXTBLOCK_SELECTPRICEQUOTETOCOPYFRO {
            get {
                if (Translations == null) { return "Select price quote to copy from:"; }
                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_TEXTBLOCK_SELECTPRICEQUOTETOCOPYFRO"];
            }
        }
    }
}
