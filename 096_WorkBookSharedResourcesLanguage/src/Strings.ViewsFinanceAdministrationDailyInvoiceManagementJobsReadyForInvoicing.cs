/*
 * Supplies localized UI labels as read-only static string properties on the partial Strings class.
 * There is one property per screen element in the finance administration, price, pipeline,
 * reporting, resource list, scheduling, setup and to-do views. Each getter checks the shared
 * Translations member on every read. While Translations is null, the getter returns a literal
 * English fallback. Once Translations is set, the getter returns whatever Translations yields for
 * a key that is the property's own name written out as a string. Nothing is cached, so a label
 * read before Translations is assigned and the same label read afterwards can differ.
 */
namespace WorkBook.SharedResources.Language {
    

    public partial class Strings {
        /// <summary>
        /// Label for the finance manager autocomplete column in the invoice management variant of
        /// the jobs-ready-for-invoicing grid. The key string repeats the property name exactly.
        /// Renaming the property without changing the literal would leave it looking up a key other
        /// than its name suggests.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_FINANCEMANAGER {
            get {
                // This null test is the only branch in the getter. A null Translations sends
                // control to the literal below, so the indexer is never invoked on a null
                // reference.
                if (Translations == null) {
                    return "Finance manager";
                }

                // Reached only when Translations is non-null. What comes back for a key that
                // Translations does not hold depends on that member's indexer, not on this getter.
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_FINANCEMANAGER"];
            }
        }
        /// <summary>
        /// Decimal column header. With Translations null it returns "Price quote sales price";
        /// otherwise it returns the entry stored under its own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_PRICEQUOTESALESPRICE {
            get {
                if (Translations == null) {
                    return "Price quote sales price";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_PRICEQUOTESALESPRICE"];
            }
        }
        /// <summary>
        /// The key ends in the cut-off fragment SALESPRI, while the fallback reads "Total
        /// expenditures sales price". The key has to stay truncated exactly as written so the
        /// lookup hits the same entry.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_TOTALEXPENDITURESSALESPRI {
            get {
                if (Translations == null) {
                    return "Total expenditures sales price";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_TOTALEXPENDITURESSALESPRI"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_ACTUALBILLEDSALESPRICE {
            get {
                if (Translations == null) {
                    return "Actual billed sales price";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_ACTUALBILLEDSALESPRICE"];
            }
        }
        /// <summary>
        /// This property and the next both label a remaining amount, one measured against cost and
        /// one against the price quote. They use separate keys, so each can be translated on its
        /// own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGCOMPAREDTOCOST {
            get {
                if (Translations == null) {
                    return "Remaining compared to cost";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGCOMPAREDTOCOST"];
            }
        }
        /// <summary>
        /// The key ends in PRICEQ, a shortened form of the fallback's "price quote"; it must be
        /// kept character for character as it stands.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGCOMPAREDTOPRICEQ {
            get {
                if (Translations == null) {
                    return "Remaining compared to price quote";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGCOMPAREDTOPRICEQ"];
            }
        }
        /// <summary>
        /// Every key in this class starts with IDS_VIEWS_ and carries a control-kind segment, here
        /// WBAUTOCOMPLETECOLUMN, ahead of the label part. That segment is part of the lookup string
        /// and cannot be dropped.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_FINALINVOICEMETHOD {
            get {
                if (Translations == null) {
                    return "Final invoice method";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_FINALINVOICEMETHOD"];
            }
        }
        /// <summary>
        /// Decimal column label with the fallback "Remaining billing amount", read through the same
        /// null check and lookup as its neighbours.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGBILLINGAMOUNT {
            get {
                if (Translations == null) {
                    return "Remaining billing amount";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGBILLINGAMOUNT"];
            }
        }
        /// <summary>
        /// Date picker column header. Both grid variants share the fallback "Last updated date",
        /// but each variant reads its own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDATEPICKERCOLUMN_LASTUPDATEDDATE {
            get {
                if (Translations == null) {
                    return "Last updated date";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBDATEPICKERCOLUMN_LASTUPDATEDDATE"];
            }
        }
        /// <summary>
        /// Last of the ten labels for the invoice management grid. The next ten properties repeat
        /// the same fallbacks in the same order, under keys without the INVOICEMANAGEMENT segment.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_LASTUPDATEDBY {
            get {
                if (Translations == null) {
                    return "Last updated by";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_INVOICEMANAGEMENTJOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_LASTUPDATEDBY"];
            }
        }
        /// <summary>
        /// First of the ten plain jobs-ready-for-invoicing labels. Its fallback equals the invoice
        /// management variant's, so with Translations null both grids show identical text. A loaded
        /// Translations may give the two grids different wording.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_FINANCEMANAGER {
            get {
                if (Translations == null) {
                    return "Finance manager";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_FINANCEMANAGER"];
            }
        }
        /// <summary>
        /// Same fallback as the invoice management price quote column, read under this variant's
        /// key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_PRICEQUOTESALESPRICE {
            get {
                if (Translations == null) {
                    return "Price quote sales price";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_PRICEQUOTESALESPRICE"];
            }
        }
        /// <summary>
        /// As in the other grid variant, the key is truncated at SALESPRI; the fallback spells out
        /// the whole phrase.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_TOTALEXPENDITURESSALESPRI {
            get {
                if (Translations == null) {
                    return "Total expenditures sales price";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_TOTALEXPENDITURESSALESPRI"];
            }
        }
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_ACTUALBILLEDSALESPRICE {
            get {
                if (Translations == null) {
                    return "Actual billed sales price";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_ACTUALBILLEDSALESPRICE"];
            }
        }
        /// <summary>
        /// Cost-based remaining amount for the plain grid. It pairs with the price-quote-based
        /// label that follows.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGCOMPAREDTOCOST {
            get {
                if (Translations == null) {
                    return "Remaining compared to cost";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGCOMPAREDTOCOST"];
            }
        }
        /// <summary>
        /// The key again ends in the shortened PRICEQ and must match the Translations entry
        /// exactly.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGCOMPAREDTOPRICEQ {
            get {
                if (Translations == null) {
                    return "Remaining compared to price quote";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGCOMPAREDTOPRICEQ"];
            }
        }
        /// <summary>
        /// Autocomplete column label for the final invoice method, with a fallback identical to the
        /// invoice management variant's.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_FINALINVOICEMETHOD {
            get {
                if (Translations == null) {
                    return "Final invoice method";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_FINALINVOICEMETHOD"];
            }
        }
        /// <summary>
        /// Decimal column label. Its fallback equals the other grid's "Remaining billing amount".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGBILLINGAMOUNT {
            get {
                if (Translations == null) {
                    return "Remaining billing amount";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDECIMALCOLUMN_REMAININGBILLINGAMOUNT"];
            }
        }
        /// <summary>
        /// Date picker column. Only the key differs from the earlier property with the same
        /// fallback.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDATEPICKERCOLUMN_LASTUPDATEDDATE {
            get {
                if (Translations == null) {
                    return "Last updated date";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBDATEPICKERCOLUMN_LASTUPDATEDDATE"];
            }
        }
        /// <summary>
        /// Closes the plain grid's set of ten labels, mirroring the order of the invoice management
        /// set.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_LASTUPDATEDBY {
            get {
                if (Translations == null) {
                    return "Last updated by";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICING_WBAUTOCOMPLETECOLUMN_LASTUPDATEDBY"];
            }
        }
        /// <summary>
        /// Sidebar text block label. Unlike the grid column headers, its fallback capitalizes
        /// Manager and ends with a colon, so it cannot stand in for the column header properties
        /// above.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICINGSIDEBAR_TEXTBLOCK_FINANCEMANAGER {
            get {
                if (Translations == null) {
                    return "Finance Manager:";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICINGSIDEBAR_TEXTBLOCK_FINANCEMANAGER"];
            }
        }
        /// <summary>
        /// Checkbox caption in the same sidebar. The key is truncated at PROCE, while the fallback
        /// spells out "processing".
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICINGSIDEBAR_CHECKBOX_SHOWONLYJOBSREADYFORPROCE {
            get {
                if (Translations == null) {
                    return "Show only jobs ready for processing";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_JOBSREADYFORINVOICINGSIDEBAR_CHECKBOX_SHOWONLYJOBSREADYFORPROCE"];
            }
        }
        /// <summary>
        /// Text column on the approver sub-page of the creditor entry sub-panel. This property and
        /// the next differ only by a ROLE suffix, in the key and the fallback alike.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_WBTEXTCOLUMN_SUBSTITUTETOEMPLOYEE {
            get {
                if (Translations == null) {
                    return "Substitute to employee";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_WBTEXTCOLUMN_SUBSTITUTETOEMPLOYEE"];
            }
        }
        /// <summary>
        /// The ROLE suffix makes this key distinct from the previous one; the fallback appends
        /// "role" to the same phrase.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_WBTEXTCOLUMN_SUBSTITUTETOEMPLOYEEROLE {
            get {
                if (Translations == null) {
                    return "Substitute to employee role";
                }

                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_APPROVERSUBPAGE_WBTEXTCOLUMN_SUBSTITUTETOEMPLOYEEROLE"];
            }
        }
        /// <summary>
        /// Text block label whose fallback uses the abbreviation "Pct." in place of the full word.
        /// </summary>
        public static string IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_TEXTBLOCK_PCTOFTOTAL {
            get {
                if (Translations == null) {
                    return "Pct. of total";
                }

                return Translations["IDS_VIEWS_FETCHDATA_COPYPRICEQUOTETOINVOICE_TEXTBLOCK_PCTOFTOTAL"];
            }
        }
        /// <summary>
        /// The key carries a trailing 2 after UNITS, while the fallback is just "Units". The
        /// numeric suffix is part of the key and has to be kept for the lookup to match.
        /// </summary>
        public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_UNITS2 {
            get {
                if (Translations == null) {
                    return "Units";
                }

                return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_UNITS2"];
            }
        }
        /// <summary>
        /// Companion label to the one above, keyed under UNITSDESCRIPTION in the same price header.
        /// </summary>
        public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_UNITSDESCRIPTION {
            get {
                if (Translations == null) {
                    return "Units description";
                }

                return Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_UNITSDESCRIPTION"];
            }
        }
        /// <summary>
        /// Text block in the pipeline detail view. The fallback is "Gross revenue" when no
        /// translations are loaded.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_GROSSREVENUE {
            get {
                if (Translations == null) {
                    return "Gross revenue";
                }

                return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_DETAILPIPELINE_TEXTBLOCK_GROSSREVENUE"];
            }
        }
        /// <summary>
        /// The key's control segment is IMAGE, yet the property still returns ordinary text, like
        /// every other getter here.
        /// </summary>
        public static string IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_PRINTASALTERNATIVEFORMAT {
            get {
                if (Translations == null) {
                    return "Print as alternative format";
                }

                return Translations["IDS_VIEWS_REPORTING_REPORTSIDEBAR_IMAGE_PRINTASALTERNATIVEFORMAT"];
            }
        }
        /// <summary>
        /// Menu item caption. The fallback names the RTF format.
        /// </summary>
        public static string IDS_VIEWS_REPORTING_REPORTSIDEBAR_MENUITEM_EXPORTASRTF {
            get {
                if (Translations == null) {
                    return "Export as RTF";
                }

                return Translations["IDS_VIEWS_REPORTING_REPORTSIDEBAR_MENUITEM_EXPORTASRTF"];
            }
        }
        /// <summary>
        /// Sibling menu item in the same report sidebar. The fallback names the XLSX format.
        /// </summary>
        public static string IDS_VIEWS_REPORTING_REPORTSIDEBAR_MENUITEM_EXPORTASXLSX {
            get {
                if (Translations == null) {
                    return "Export as XLSX";
                }

                return Translations["IDS_VIEWS_REPORTING_REPORTSIDEBAR_MENUITEM_EXPORTASXLSX"];
            }
        }
        /// <summary>
        /// First of five consecutive resource list text column labels, NOTE6 through NOTE10. Each
        /// fallback is the key's last segment in mixed case with no space, for example "Note6".
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE6 {
            get {
                if (Translations == null) {
                    return "Note6";
                }

                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE6"];
            }
        }
        /// <summary>
        /// The SELVOVO spelling in these keys must be kept as written. Correcting it would
        /// break the lookup.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE7 {
            // Follows the same null-then-index pattern as NOTE6, with "Note7" as the fallback.
            get {
                if (Translations == null) {
                    return "Note7";
                }

                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE7"];
            }
        }
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE8 {
            get {
                if (Translations == null) {
                    return "Note8";
                }

                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE8"];
            }
        }
        /// <summary>
        /// Ninth note column. Its key and fallback differ from the neighbours only in the digit.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE9 {
            get {
                if (Translations == null) {
                    return "Note9";
                }

                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE9"];
            }
        }
        /// <summary>
        /// Last of the note series. The two-digit suffix 10 appears in both the key and the
        /// fallback.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE10 {
            get {
                if (Translations == null) {
                    return "Note10";
                }

                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_NOTE10"];
            }
        }
        /// <summary>
        /// Three scheduling screens follow: the task matrix page, the task list and the week
        /// schedule task list. Each reads its own key for a "Booking status" column, so
        /// Translations can change one screen's wording without touching the others.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBAUTOCOMPLETECOLUMN_BOOKINGSTATUS {
            get {
                if (Translations == null) {
                    return "Booking status";
                }

                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBAUTOCOMPLETECOLUMN_BOOKINGSTATUS"];
            }
        }
        /// <summary>
        /// Task list variant of the booking status column label.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_WBAUTOCOMPLETECOLUMN_BOOKINGSTATUS {
            get {
                if (Translations == null) {
                    return "Booking status";
                }

                return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_WBAUTOCOMPLETECOLUMN_BOOKINGSTATUS"];
            }
        }
        /// <summary>
        /// Week schedule task list variant of the booking status column label, the last of the
        /// three.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_WEEKSCHEDULETASKLIST_WBAUTOCOMPLETECOLUMN_BOOKINGSTATUS {
            get {
                if (Translations == null) {
                    return "Booking status";
                }

                return Translations["IDS_VIEWS_SCHEDULING_WEEKSCHEDULETASKLIST_WBAUTOCOMPLETECOLUMN_BOOKINGSTATUS"];
            }
        }
        /// <summary>
        /// Decimal column in the setup screen named APPROVELCONTROL. That segment is used in the
        /// key exactly as spelled. Two more limit-to labels for the same screen follow.
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPROVELCONTROL_WBDECIMALCOLUMN_LIMITTOJOBID {
            get {
                if (Translations == null) {
                    return "Limit to job id";
                }

                return Translations["IDS_VIEWS_SETUP_APPROVELCONTROL_WBDECIMALCOLUMN_LIMITTOJOBID"];
            }
        }
        /// <summary>
        /// Autocomplete column limiting by customer, under the same APPROVELCONTROL key prefix.
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPROVELCONTROL_WBAUTOCOMPLETECOLUMN_LIMITTOCUSTOMER {
            get {
                if (Translations == null) {
                    return "Limit to customer";
                }

                return Translations["IDS_VIEWS_SETUP_APPROVELCONTROL_WBAUTOCOMPLETECOLUMN_LIMITTOCUSTOMER"];
            }
        }
        /// <summary>
        /// Autocomplete column limiting by task priority, closing the group of three.
        /// </summary>
        public static string IDS_VIEWS_SETUP_APPROVELCONTROL_WBAUTOCOMPLETECOLUMN_LIMITTOTASKPRIORITY {
            get {
                if (Translations == null) {
                    return "Limit to task priority";
                }

                return Translations["IDS_VIEWS_SETUP_APPROVELCONTROL_WBAUTOCOMPLETECOLUMN_LIMITTOTASKPRIORITY"];
            }
        }
        /// <summary>
        /// Button caption. The key is cut off at AFI, while the fallback is the full sentence.
        /// </summary>
        public static string IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_BUTTON_CREATEANEWDOCUMENTFROMAFI {
            get {
                if (Translations == null) {
                    return "Create a new document from a file";
                }

                return Translations["IDS_VIEWS_SETUP_DOCUMENT_DOCUMENTCREATION_BUTTON_CREATEANEWDOCUMENTFROMAFI"];
            }
        }
        /// <summary>
        /// Button label on the license management screen, returned as a literal until Translations
        /// is set.
        /// </summary>
        public static string IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_WBBUTTON_MARKSYSTEMASPRODUCTION {
            get {
                if (Translations == null) {
                    return "Mark system as production";
                }

                return Translations["IDS_VIEWS_SETUP_LICENSE_LICENSEMANAGEMENT_WBBUTTON_MARKSYSTEMASPRODUCTION"];
            }
        }
        /// <summary>
        /// Text block in the personal settings dialog, with the fallback "Signature".
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SIGNATURE {
            get {
                if (Translations == null) {
                    return "Signature";
                }

                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_SIGNATURE"];
            }
        }
        /// <summary>
        /// The fallback uses title case, "Inbox Auto Import", unlike most labels here, which
        /// capitalize only the first word.
        /// </summary>
        public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_INBOXAUTOIMPORT {
            get {
                if (Translations == null) {
                    return "Inbox Auto Import";
                }

                return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_INBOXAUTOIMPORT"];
            }
        }
        /// <summary>
        /// Autocomplete column on the resource booking approval conversation. Like all the others,
        /// this long key is passed to Translations unchanged.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBAUTOCOMPLETECOLUMN_APPROVERRESOURCE {
            get {
                if (Translations == null) {
                    return "Approver resource";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTASKRESOURCEBOOKINGAPPROVAL_WBAUTOCOMPLETECOLUMN_APPROVERRESOURCE"];
            }
        }
        /// <summary>
        /// This is the checkbox label on the monthly TALRATOR adjustments screen.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_CHECKBOX_SHOWJOBSWITHNOEXPENDITURE {
            // Translations is indexed with the key containing MONTHLYWIPADJUSTMENTS. The literal
            // is returned only while Translations is null.
            get {
                if (Translations == null) {
                    return "Show jobs with no expenditure";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MONTHLYWIPADJUSTMENTS_CHECKBOX_SHOWJOBSWITHNOEXPENDITURE"];
            }
        }
        /// <summary>
        /// Text block whose key is truncated at AVAILABL. The full sentence appears only as the
        /// fallback literal.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKSAWAITINGCLOSURE_TEXTBLOCK_THISFEATUREISONLYAVAILABL {
            get {
                if (Translations == null) {
                    return "This feature is only available in version 9";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKSAWAITINGCLOSURE_TEXTBLOCK_THISFEATUREISONLYAVAILABL"];
            }
        }
        /// <summary>
        /// Second text block on the tasks awaiting closure screen, keyed separately from the button
        /// that follows.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKSAWAITINGCLOSURE_TEXTBLOCK_CLICKHERETOOPENVERSION9 {
            get {
                if (Translations == null) {
                    return "Click here to open version 9";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKSAWAITINGCLOSURE_TEXTBLOCK_CLICKHERETOOPENVERSION9"];
            }
        }
        /// <summary>
        /// Button label on the same screen. With Translations null it returns its literal;
        /// otherwise it returns the value stored under its key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKSAWAITINGCLOSURE_WBBUTTON_VERSION9 {
            get {
                if (Translations == null) {
                    return "Version 9";
                }

                return Translations["IDS_VIEWS_TODO_BOOK_FOLLOWUP_TASKSAWAITINGCLOSURE_WBBUTTON_VERSION9"];
            }
        }
        
    }
}
