/*
 * Supplies UI label text for views and controls as static string properties of the partial Strings
 * class, all sharing the one static Translations member. Each getter reads Translations at call
 * time. While it is null, the getter returns a hard-coded English fallback. Otherwise it indexes
 * Translations with a key literal that spells out the property's own name. Nothing is cached, so
 * once Translations is assigned, every later read returns the table entry instead of the fallback.
 * Key and fallback are separate literals in each getter, so renaming a property leaves its key
 * unchanged, and the two must be edited together to stay aligned with table entries.
 */
using System.Linq;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        /// <summary>
        /// Column header for suggested jobs in the mail import grid. The key literal below is a
        /// hand-written copy of the property name. Nothing in the getter derives one from the
        /// other, so a rename must update both to keep finding the same table entry.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_DATAGRIDTEMPLATECOLUMN_SUGGESTEDJOB
        {
            get 
            {
                // The null test covers only the table as a whole. If Translations exists but has
                // no entry for this key, this fallback is not used, and the outcome depends on how
                // the Translations indexer treats an unknown key.
                if (Translations == null)
                    return "Suggested job";
                
                // The lookup runs on every read rather than once. A label bound after Translations
                // is assigned gets the table text, while one read earlier keeps the English
                // fallback it already received.
                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_DATAGRIDTEMPLATECOLUMN_SUGGESTEDJOB"];
            }
        }


        /// <summary>
        /// Button column text in the mail import grid. It follows the same pattern: the fallback
        /// applies while Translations is null, and the table entry is used afterwards.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBBUTTONCOLUMN_IMPORTTOSUGGESTION
        {
            get 
            {
                if (Translations == null)
                    return "Import to suggestion";
                
                return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBBUTTONCOLUMN_IMPORTTOSUGGESTION"];
            }
        }


        /// <summary>
        /// One of three mail search text block labels (subject, to, from). Each has its own key, so
        /// a table can word them independently.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILSEARCH_TEXTBLOCK_SUBJECT
        {
            get 
            {
                if (Translations == null)
                    return "Subject";
                
                return Translations["IDS_VIEWS_DOCUMENTS_MAILSEARCH_TEXTBLOCK_SUBJECT"];
            }
        }


        /// <summary>
        /// The fallback is the two-letter "To". The getter returns it unchanged, with no trimming
        /// or casing applied.
        /// </summary>
        public static string IDS_VIEWS_DOCUMENTS_MAILSEARCH_TEXTBLOCK_TO
        {
            get 
            {
                if (Translations == null)
                    return "To";
                
                return Translations["IDS_VIEWS_DOCUMENTS_MAILSEARCH_TEXTBLOCK_TO"];
            }
        }


        public static string IDS_VIEWS_DOCUMENTS_MAILSEARCH_TEXTBLOCK_FROM
        {
            get 
            {
                if (Translations == null)
                    return "From";
                
                return Translations["IDS_VIEWS_DOCUMENTS_MAILSEARCH_TEXTBLOCK_FROM"];
            }
        }


        /// <summary>
        /// The administrative follow-up payment schedule has the same fallback text as the
        /// approval-view property further down. Because the keys differ, the two can be translated
        /// differently, and editing one fallback does not affect the other.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBSCHEDULEPAYMENT_WBDECIMALCOLUMN_INVOICEDAMOUNT
        {
            get 
            {
                if (Translations == null)
                    return "Invoiced amount";
                
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBSCHEDULEPAYMENT_WBDECIMALCOLUMN_INVOICEDAMOUNT"];
            }
        }


        /// <summary>
        /// Decimal column header in the payment schedule grid. The fallback and key stay paired
        /// inside this getter only.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBSCHEDULEPAYMENT_WBDECIMALCOLUMN_TOTALSCHEDULEDPAYMENT
        {
            get 
            {
                if (Translations == null)
                    return "Total scheduled payment";
                
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBSCHEDULEPAYMENT_WBDECIMALCOLUMN_TOTALSCHEDULEDPAYMENT"];
            }
        }


        /// <summary>
        /// The "Lack of billing" fallback also appears under a separate approval-view key. Each
        /// copy must be maintained on its own.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBSCHEDULEPAYMENT_WBDECIMALCOLUMN_LACKOFBILLING
        {
            get 
            {
                if (Translations == null)
                    return "Lack of billing";
                
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBSCHEDULEPAYMENT_WBDECIMALCOLUMN_LACKOFBILLING"];
            }
        }


        /// <summary>
        /// Date picker column header, shown as "Scheduled payment" until Translations is set.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBSCHEDULEPAYMENT_WBDATEPICKERCOLUMN_SCHEDULEDPAYMENT
        {
            get 
            {
                if (Translations == null)
                    return "Scheduled payment";
                
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBSCHEDULEPAYMENT_WBDATEPICKERCOLUMN_SCHEDULEDPAYMENT"];
            }
        }


        /// <summary>
        /// Coupon hours header for the follow-up ticket coupon grid. It has a twin under the
        /// approval conversation views with its own key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBTICKETCOUPON_WBDECIMALCOLUMN_COUPONHOURS
        {
            get 
            {
                if (Translations == null)
                    return "Coupon hours";
                
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBTICKETCOUPON_WBDECIMALCOLUMN_COUPONHOURS"];
            }
        }


        /// <summary>
        /// Template column header for used hours. The same text exists under a separate
        /// approval-view key.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBTICKETCOUPON_DATAGRIDTEMPLATECOLUMN_USEDHOURS
        {
            get 
            {
                if (Translations == null)
                    return "Used hours";
                
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBTICKETCOUPON_DATAGRIDTEMPLATECOLUMN_USEDHOURS"];
            }
        }


        /// <summary>
        /// Used sale header for the follow-up coupon grid. The lookup key matches the property name
        /// character for character.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBTICKETCOUPON_DATAGRIDTEMPLATECOLUMN_USEDSALE
        {
            get 
            {
                if (Translations == null)
                    return "Used sale";
                
                return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_JOBTICKETCOUPON_DATAGRIDTEMPLATECOLUMN_USEDSALE"];
            }
        }


        /// <summary>
        /// The first of three new-job form tab labels (basic, invoicing, dimension), each resolved
        /// independently against Translations.
        /// </summary>
        public static string IDS_VIEWS_NEWJOBFORM_TABITEM_BASIC
        {
            get 
            {
                if (Translations == null)
                    return "Basic";
                
                return Translations["IDS_VIEWS_NEWJOBFORM_TABITEM_BASIC"];
            }
        }


        /// <summary>
        /// The invoicing tab label falls back to "Invoicing" while no table is loaded.
        /// </summary>
        public static string IDS_VIEWS_NEWJOBFORM_TABITEM_INVOICING
        {
            get 
            {
                if (Translations == null)
                    return "Invoicing";
                
                return Translations["IDS_VIEWS_NEWJOBFORM_TABITEM_INVOICING"];
            }
        }


        /// <summary>
        /// The dimension tab label follows the same fallback-then-table order.
        /// </summary>
        public static string IDS_VIEWS_NEWJOBFORM_TABITEM_DIMENSION
        {
            get 
            {
                if (Translations == null)
                    return "Dimension";
                
                return Translations["IDS_VIEWS_NEWJOBFORM_TABITEM_DIMENSION"];
            }
        }


        /// <summary>
        /// The key carries the spelling "JOBSHEDULING" exactly as it appears in the property name.
        /// Table entries must use this spelling for the lookup to find them.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_IMAGE_PLANISACTIVE
        {
            get 
            {
                if (Translations == null)
                    return "Plan is active";
                
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_IMAGE_PLANISACTIVE"];
            }
        }


        /// <summary>
        /// Button text for editing a task briefing in the scheduling task tab.
        /// </summary>
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_BUTTON_EDITTASKBRIEFING
        {
            get 
            {
                if (Translations == null)
                    return "Edit task briefing";
                
                return Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_BUTTON_EDITTASKBRIEFING"];
            }
        }


        /// <summary>
        /// The key keeps the spelling "SELVOVO" from the property name, and table entries
        /// must use it.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_WBBUTTONCHECKBOXCOLUMN_DELIVERYDEBTORONLY
        {
            get 
            {
                if (Translations == null)
                    return "Delivery debtor only";
                
                return Translations["IDS_VIEWS_SELVOVO_BASICDATA_DEBTORCUSTOMERVIEW_WBBUTTONCHECKBOXCOLUMN_DELIVERYDEBTORONLY"];
            }
        }


        /// <summary>
        /// The fallback is the single character "h", returned unchanged. A table entry replaces it
        /// completely once Translations is assigned.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_H
        {
            get 
            {
                if (Translations == null)
                    return "h";
                
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_TEXTBLOCK_H"];
            }
        }


        /// <summary>
        /// The "Task" fallback appears here and under two other keys (schedule task matrix page and
        /// expired responsible task). Each resolves separately.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_MATRIXBOOKING_WBTEXTCOLUMN_TASK
        {
            get 
            {
                if (Translations == null)
                    return "Task";
                
                return Translations["IDS_VIEWS_SCHEDULING_MATRIXBOOKING_WBTEXTCOLUMN_TASK"];
            }
        }


        /// <summary>
        /// Text block label whose fallback is "Headlines", returned while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_TEXTBLOCK_HEADLINES
        {
            get 
            {
                if (Translations == null)
                    return "Headlines";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_TEXTBLOCK_HEADLINES"];
            }
        }


        /// <summary>
        /// Both this template-column key and the text-block key that follows fall back to
        /// "Resource". They are distinct table entries, so a column header and a text block can
        /// differ once translated.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_DATAGRIDTEMPLATECOLUMN_RESOURCE
        {
            get 
            {
                if (Translations == null)
                    return "Resource";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_DATAGRIDTEMPLATECOLUMN_RESOURCE"];
            }
        }


        /// <summary>
        /// This is the text-block counterpart to the template column above. It has the same
        /// fallback but its own key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_TEXTBLOCK_RESOURCE
        {
            get 
            {
                if (Translations == null)
                    return "Resource";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_TEXTBLOCK_RESOURCE"];
            }
        }


        /// <summary>
        /// The fallback is lowercase "customer", unlike its capitalized neighbours. The getter
        /// returns it exactly as written, so any capitalization must come from the literal or the
        /// table entry.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_TEXTBLOCK_CUSTOMER
        {
            get 
            {
                if (Translations == null)
                    return "customer";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_TEXTBLOCK_CUSTOMER"];
            }
        }


        /// <summary>
        /// Job text column header on the schedule task matrix page.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBTEXTCOLUMN_JOB
        {
            get 
            {
                if (Translations == null)
                    return "Job";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBTEXTCOLUMN_JOB"];
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBTEXTCOLUMN_TASK
        {
            get 
            {
                if (Translations == null)
                    return "Task";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBTEXTCOLUMN_TASK"];
            }
        }


        /// <summary>
        /// Decimal column header for the task total. It is paired with the period total header
        /// below, and each has its own key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBDECIMALCOLUMN_TASKTOTAL
        {
            get 
            {
                if (Translations == null)
                    return "Task total";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBDECIMALCOLUMN_TASKTOTAL"];
            }
        }


        /// <summary>
        /// Period total header. The fallback is used only while the whole Translations table is
        /// null.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBDECIMALCOLUMN_PERIODTOTAL
        {
            get 
            {
                if (Translations == null)
                    return "Period total";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBDECIMALCOLUMN_PERIODTOTAL"];
            }
        }


        /// <summary>
        /// Name column header in the project job types setup grid.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBTEXTCOLUMN_NAME
        {
            get 
            {
                if (Translations == null)
                    return "Name";
                
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBTEXTCOLUMN_NAME"];
            }
        }


        /// <summary>
        /// The fallback is longer than the words in the key ("sorted by index"). The getter returns
        /// the literal as is, whatever the key says.
        /// </summary>
        public static string IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_IMAGE_RESETCOLORINDEXNUMBERSORT
        {
            get 
            {
                if (Translations == null)
                    return "Reset color index number sorted by index";
                
                return Translations["IDS_VIEWS_SETUP_TASKCOLORS_TASKCOLORSETTINGS_IMAGE_RESETCOLORINDEXNUMBERSORT"];
            }
        }


        /// <summary>
        /// Decimal column header for the ETC hours request in the approval conversation view.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDECIMALCOLUMN_ETCREQUESTFORHOURS
        {
            get 
            {
                if (Translations == null)
                    return "ETC request for hours";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONETCREQUEST_WBDECIMALCOLUMN_ETCREQUESTFORHOURS"];
            }
        }


        /// <summary>
        /// Invoiced amount in the approval conversation payment schedule. It is separate from the
        /// administrative follow-up key with the same fallback, so the translations may diverge.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONNOTIFICATIONJOBPAYMENTSCHEDULE_WBDECIMALCOLUMN_INVOICEDAMOUNT
        {
            get 
            {
                if (Translations == null)
                    return "Invoiced amount";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONNOTIFICATIONJOBPAYMENTSCHEDULE_WBDECIMALCOLUMN_INVOICEDAMOUNT"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONNOTIFICATIONJOBPAYMENTSCHEDULE_WBDECIMALCOLUMN_TOTALSCHEDULEDPAYMENT
        {
            get 
            {
                if (Translations == null)
                    return "Total scheduled payment";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONNOTIFICATIONJOBPAYMENTSCHEDULE_WBDECIMALCOLUMN_TOTALSCHEDULEDPAYMENT"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONNOTIFICATIONJOBPAYMENTSCHEDULE_WBDECIMALCOLUMN_LACKOFBILLING
        {
            get 
            {
                if (Translations == null)
                    return "Lack of billing";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONNOTIFICATIONJOBPAYMENTSCHEDULE_WBDECIMALCOLUMN_LACKOFBILLING"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONNOTIFICATIONJOBPAYMENTSCHEDULE_WBDATEPICKERCOLUMN_SCHEDULEDPAYMENT
        {
            get 
            {
                if (Translations == null)
                    return "Scheduled payment";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONNOTIFICATIONJOBPAYMENTSCHEDULE_WBDATEPICKERCOLUMN_SCHEDULEDPAYMENT"];
            }
        }


        /// <summary>
        /// Coupon hours in the approval conversation coupon view. Its key is independent of the
        /// follow-up coupon hours key.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_COUPONHOURS
        {
            get 
            {
                if (Translations == null)
                    return "Coupon hours";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_WBDECIMALCOLUMN_COUPONHOURS"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_DATAGRIDTEMPLATECOLUMN_USEDHOURS
        {
            get 
            {
                if (Translations == null)
                    return "Used hours";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_DATAGRIDTEMPLATECOLUMN_USEDHOURS"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_DATAGRIDTEMPLATECOLUMN_USEDSALE
        {
            get 
            {
                if (Translations == null)
                    return "Used sale";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_CONVERSATIONTICKETCOUPON_DATAGRIDTEMPLATECOLUMN_USEDSALE"];
            }
        }


        /// <summary>
        /// Day column header for the missing time entry approval view.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_DATAGRIDTEMPLATECOLUMN_DAY
        {
            get 
            {
                if (Translations == null)
                    return "Day";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_DATAGRIDTEMPLATECOLUMN_DAY"];
            }
        }


        /// <summary>
        /// Basic hours decimal column header. It sits next to the registered hours column below.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_WBDECIMALCOLUMN_BASICHOURS
        {
            get 
            {
                if (Translations == null)
                    return "Basic hours";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_WBDECIMALCOLUMN_BASICHOURS"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_WBDECIMALCOLUMN_REGHOURS
        {
            get 
            {
                // The fallback "Reg. hours" includes the abbreviation period. The getter returns
                // it verbatim.
                if (Translations == null)
                    return "Reg. hours";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_MISSINGTIMEENTRY_WBDECIMALCOLUMN_REGHOURS"];
            }
        }


        /// <summary>
        /// PO ID text column in the open purchase orders approval view.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_WBTEXTCOLUMN_POID
        {
            get 
            {
                if (Translations == null)
                    return "PO ID";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_WBTEXTCOLUMN_POID"];
            }
        }


        /// <summary>
        /// The "Status" fallback also appears under the open sales invoice key. The two are looked
        /// up separately.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_STATUS
        {
            get 
            {
                if (Translations == null)
                    return "Status";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_DATAGRIDTEMPLATECOLUMN_STATUS"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_WBDECIMALCOLUMN_SALE
        {
            get 
            {
                if (Translations == null)
                    return "Sale";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_WBDECIMALCOLUMN_SALE"];
            }
        }


        /// <summary>
        /// The "Has approved" and "Has not approved" columns exist both here and under open sales
        /// invoice, giving four keys with two fallback texts.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_WBTEXTCOLUMN_HASAPPROVED
        {
            get 
            {
                if (Translations == null)
                    return "Has approved";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_WBTEXTCOLUMN_HASAPPROVED"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_WBTEXTCOLUMN_HASNOTAPPROVED
        {
            get 
            {
                if (Translations == null)
                    return "Has not approved";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENPURCHASEORDERS_WBTEXTCOLUMN_HASNOTAPPROVED"];
            }
        }


        /// <summary>
        /// Invoice ID text column in the open sales invoice approval view.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_WBTEXTCOLUMN_INVOICEID
        {
            get 
            {
                if (Translations == null)
                    return "Invoice ID";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_WBTEXTCOLUMN_INVOICEID"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_DATAGRIDTEMPLATECOLUMN_STATUS
        {
            get 
            {
                if (Translations == null)
                    return "Status";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_DATAGRIDTEMPLATECOLUMN_STATUS"];
            }
        }


        /// <summary>
        /// Invoice amount decimal column header. Its key and fallback are paired only within this
        /// getter.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_WBDECIMALCOLUMN_INVOICEAMOUNT
        {
            get 
            {
                if (Translations == null)
                    return "Invoice amount";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_WBDECIMALCOLUMN_INVOICEAMOUNT"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_WBTEXTCOLUMN_HASAPPROVED
        {
            get 
            {
                if (Translations == null)
                    return "Has approved";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_WBTEXTCOLUMN_HASAPPROVED"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_WBTEXTCOLUMN_HASNOTAPPROVED
        {
            get 
            {
                if (Translations == null)
                    return "Has not approved";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_OPENSALESINVOICE_WBTEXTCOLUMN_HASNOTAPPROVED"];
            }
        }


        /// <summary>
        /// The escaped quotes make the fallback read Set task to "Done" with literal double quotes.
        /// A table entry is returned as stored, with no quoting added.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_BUTTON_SETTASKTODONE
        {
            get 
            {
                if (Translations == null)
                    return "Set task to \"Done\"";
                
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_BUTTON_SETTASKTODONE"];
            }
        }


        /// <summary>
        /// Plural "bookings" wording for the task control settings button. The singular variant has
        /// its own key below.
        /// </summary>
        public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_BUTTON_REALLOCATETASKBOOKINGS
        {
            get 
            {
                if (Translations == null)
                    return "Reallocate task bookings";
                
                return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_BUTTON_REALLOCATETASKBOOKINGS"];
            }
        }


        /// <summary>
        /// From date column in the update time entries child window. It is paired with the to-date
        /// column that follows.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_FROMDATE
        {
            get 
            {
                if (Translations == null)
                    return "From date";
                
                return Translations["IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_FROMDATE"];
            }
        }


        public static string IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_TODATE
        {
            get 
            {
                if (Translations == null)
                    return "To date";
                
                return Translations["IDS_VIEWS_EXPENDITURES_UPDATEACTIVITIESTIMEENTRIESWBCHILDWINDOW_DATAGRIDTEXTCOLUMN_TODATE"];
            }
        }


        /// <summary>
        /// Singular "booking" button text for the resource allocation task control. It is distinct
        /// from the plural key above.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_BUTTON_REALLOCATETASKBOOKING
        {
            get 
            {
                if (Translations == null)
                    return "Reallocate task booking";
                
                return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_BUTTON_REALLOCATETASKBOOKING"];
            }
        }


        /// <summary>
        /// The key and the property name both end in "RESOURCET", while the fallback spells out the
        /// full phrase. Table entries must use the key exactly as written here.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_BUTTON_CONVERTTOANOTHERRESOURCET
        {
            get 
            {
                if (Translations == null)
                    return "Convert to another resource type";
                
                return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_BUTTON_CONVERTTOANOTHERRESOURCET"];
            }
        }


        /// <summary>
        /// The first of several schedule task matrix page button texts, each with its own key and
        /// English fallback.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_CREATEANEWTASK
        {
            get 
            {
                if (Translations == null)
                    return "Create a new task";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_CREATEANEWTASK"];
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_ADDANEXISTINGTASK
        {
            get 
            {
                if (Translations == null)
                    return "Add an existing task";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_ADDANEXISTINGTASK"];
            }
        }


        /// <summary>
        /// The fallback is longer than the key ending "FROMTREE" suggests. The literal is what is
        /// shown while Translations is null.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_ADDANEXISTINGTASKFROMTREE
        {
            get 
            {
                if (Translations == null)
                    return "Add an existing task from tree view list";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_ADDANEXISTINGTASKFROMTREE"];
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_SETTASKTOCOMPLETEDDONE
        {
            get 
            {
                if (Translations == null)
                    return "Set task to completed (done)";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_SETTASKTOCOMPLETEDDONE"];
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_SHOWTASKCARD
        {
            get 
            {
                if (Translations == null)
                    return "Show task card";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_SHOWTASKCARD"];
            }
        }


        /// <summary>
        /// Start and deadline labels for path elements on the matrix page. The deadline text also
        /// has a separate date picker column key.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_PATH_START
        {
            get 
            {
                if (Translations == null)
                    return "Start";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_PATH_START"];
            }
        }


        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_PATH_DEADLINE
        {
            get 
            {
                if (Translations == null)
                    return "Deadline";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_PATH_DEADLINE"];
            }
        }


        /// <summary>
        /// Date picker column header with the same "Deadline" fallback as the path key above. The
        /// two are translated independently.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBDATEPICKERCOLUMN_DEADLINE
        {
            get 
            {
                if (Translations == null)
                    return "Deadline";
                
                return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_WBDATEPICKERCOLUMN_DEADLINE"];
            }
        }


        /// <summary>
        /// ID text column in the employee basic settings list.
        /// </summary>
        public static string IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_WBTEXTCOLUMN_ID
        {
            get 
            {
                if (Translations == null)
                    return "ID";
                
                return Translations["IDS_VIEWS_SETUP_EMPLOYEESETTINGS_EMPBASICSETTINGSLIST_WBTEXTCOLUMN_ID"];
            }
        }


        /// <summary>
        /// Active checkbox column in the project job types grid. It sits alongside the external
        /// number and external code columns below.
        /// </summary>
        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBBUTTONCHECKBOXCOLUMN_ACTIVE
        {
            get 
            {
                if (Translations == null)
                    return "Active";
                
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBBUTTONCHECKBOXCOLUMN_ACTIVE"];
            }
        }


        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBTEXTCOLUMN_EXTERNALNUMBER
        {
            get 
            {
                if (Translations == null)
                    return "External number";
                
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBTEXTCOLUMN_EXTERNALNUMBER"];
            }
        }


        public static string IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBTEXTCOLUMN_EXTERNALCODE
        {
            get 
            {
                if (Translations == null)
                    return "External code";
                
                return Translations["IDS_VIEWS_SETUP_PROJECT_JOBTYPES_WBTEXTCOLUMN_EXTERNALCODE"];
            }
        }


        /// <summary>
        /// Invoice number column in the sales-invoice-ready-to-print approval view, one of five
        /// columns resolved independently.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBTEXTCOLUMN_INVOICENUMBER
        {
            get 
            {
                if (Translations == null)
                    return "Invoice number";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBTEXTCOLUMN_INVOICENUMBER"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBTEXTCOLUMN_INVOICEDATE
        {
            get 
            {
                if (Translations == null)
                    return "Invoice date";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBTEXTCOLUMN_INVOICEDATE"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBDECIMALCOLUMN_AMOUNT
        {
            get 
            {
                if (Translations == null)
                    return "Amount";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBDECIMALCOLUMN_AMOUNT"];
            }
        }


        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBTEXTCOLUMN_RESPONSIBLE
        {
            get 
            {
                if (Translations == null)
                    return "Responsible";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBTEXTCOLUMN_RESPONSIBLE"];
            }
        }


        /// <summary>
        /// The fallback is the abbreviation "PM", returned unchanged until a table entry replaces
        /// it.
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBTEXTCOLUMN_PM
        {
            get 
            {
                if (Translations == null)
                    return "PM";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_SALESINVOICEREADYTOPRINT_WBTEXTCOLUMN_PM"];
            }
        }


        /// <summary>
        /// Task template column header for the expired responsible task view. It is the third key
        /// in this class whose fallback is "Task".
        /// </summary>
        public static string IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_DATAGRIDTEMPLATECOLUMN_TASK
        {
            get 
            {
                if (Translations == null)
                    return "Task";
                
                return Translations["IDS_VIEWS_TODO_BOOK_APPROVAL_TASKEXPIREDRESPONSIBLE_DATAGRIDTEMPLATECOLUMN_TASK"];
            }
        }
    }
}
