/*
 * Supplies the display text for a set of labels, buttons, columns and window titles. Each one is a
 * static read-only string property on the partial Strings class. Every getter takes the same
 * two-step path: if the shared static Translations is null, it returns a built-in English literal;
 * otherwise it returns whatever the Translations indexer yields for a key string that is spelled
 * exactly like the property's own name. Nothing is cached, so each read checks Translations again
 * and picks up a table assigned at any time. No call order is required, and reading before
 * Translations is set simply yields the English text.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.SharedResources.Language;
namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
		/// <summary>
		/// Cancel caption for the move-booking control. The null test guards the indexer call, so
		/// reading this property before Translations is assigned gives the English fallback instead
		/// of dereferencing null.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_BUTTON_CANCEL
        { 
            get
            { 
                // Translations is read again on every get, so replacing a null table with a loaded
                // one changes the very next result with no refresh step.
                if (Translations == null)
                {
                    return "Cancel";
                }
                
               // The key is a string literal, not derived from the property, so renaming the
               // property keeps looking up the old key; changing the key means editing this
               // literal too.
               return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_BUTTON_CANCEL"]; 
            }
        }

		/// <summary>
		/// OK caption paired with the Cancel entry above. Both follow the same null-then-lookup
		/// path and share no state besides Translations.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_BUTTON_OK
        { 
            get
            { 
                if (Translations == null)
                {
                    return "OK";
                }
                
               return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_BUTTON_OK"]; 
            }
        }

		/// <summary>
		/// The comma in this fallback is part of the literal. When no table is set, "OK, jump to
		/// new date" reaches the caller exactly as written, punctuation included.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_TEXTBLOCK_OKJUMPTONEWDATE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "OK, jump to new date";
                }
                
               // Once Translations is non-null, the English literal is never consulted, even if
               // the table holds an empty string for this key; only a null table selects the
               // fallback.
               return Translations["IDS_VIEWS_SCHEDULING_CONTROLS_MOVEBOOKING_TEXTBLOCK_OKJUMPTONEWDATE"]; 
            }
        }

		/// <summary>
		/// Window title for the report-group copy dialog. The three entries that share the
		/// REPORTCONFIGURATIONGROUPCOPYDLG segment are looked up independently of one another.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPCOPYDLG_WBCHILDWINDOW_COPYREPORTGROUP
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Copy report group";
                }
                
               return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPCOPYDLG_WBCHILDWINDOW_COPYREPORTGROUP"]; 
            }
        }

		/// <summary>
		/// The property name stops short of the full sentence it returns. The lookup key matches
		/// the shortened name, not the English wording, so table entries must use the key as
		/// written here.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPCOPYDLG_TEXTBLOCK_PLEASEENTERANAMEFORTHENEW
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Please enter a name for the new report group:";
                }
                
               return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPCOPYDLG_TEXTBLOCK_PLEASEENTERANAMEFORTHENEW"]; 
            }
        }

		/// <summary>
		/// The trailing colon belongs to the fallback string itself, so any translated text in the
		/// table has to carry its own punctuation.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPCOPYDLG_TEXTBLOCK_COPYCONFIGURATIONFROM
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Copy configuration from:";
                }
                
               return Translations["IDS_VIEWS_SETUP_FINANCEREPORTS_REPORTCONFIGURATIONGROUPCOPYDLG_TEXTBLOCK_COPYCONFIGURATIONFROM"]; 
            }
        }

		/// <summary>
		/// First of three traffic labels for the settings dialog. Each is a separate lookup, so a
		/// table can translate one without affecting the others.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRAFFICWITHOUTCOMPRESSION
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Traffic without compression:";
                }
                
               return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRAFFICWITHOUTCOMPRESSION"]; 
            }
        }

		/// <summary>
		/// Differs from the previous key only by the missing WITHOUT segment. Mixing up the two
		/// literals would show the opposite label in translated mode, while the English fallback
		/// stayed correct.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRAFFICWITHCOMPRESSION
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Traffic with compression:";
                }
                
               return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRAFFICWITHCOMPRESSION"]; 
            }
        }

		/// <summary>
		/// Third traffic label. Like the other two, it ends in a colon inside the fallback literal.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRAFFICSAVED
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Traffic saved:";
                }
                
               return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRAFFICSAVED"]; 
            }
        }

		/// <summary>
		/// Refresh caption for the same settings dialog. It is independent of the refresh captions
		/// of any other dialog because its key is unique to this property.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_REFRESH
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Refresh";
                }
                
               return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_BUTTON_REFRESH"]; 
            }
        }

		/// <summary>
		/// The fallback names a platform, but no platform check happens here. The text is returned
		/// on every platform whenever Translations is null.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_GZIPSTATISTICSARENOTAVAIL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "GZip Statistics are not available on OSX";
                }
                
               return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_GZIPSTATISTICSARENOTAVAIL"]; 
            }
        }

		public static string IDS_CONTROLS_MAILARCHIVEBROWSER_WBBUTTON_REPLYFORWARDMAIL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Reply / Forward mail";
                }
                
               return Translations["IDS_CONTROLS_MAILARCHIVEBROWSER_WBBUTTON_REPLYFORWARDMAIL"]; 
            }
        }

		/// <summary>
		/// Label text with a colon, returned unchanged when no table is loaded.
		/// </summary>
		public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_TEXTBLOCK_RESOURCE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Resource:";
                }
                
               return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_TEXTBLOCK_RESOURCE"]; 
            }
        }

		public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_TEXTBLOCK_TASKSINPERIOD
        { 
            get
            { 
                if (Translations == null)
                {
                    // Unlike most labels here, this fallback ends with a space after the colon,
                    // and that space is returned as is. A translated entry decides its own
                    // spacing.
                    return "Tasks in period: ";
                }
                
               return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_TEXTBLOCK_TASKSINPERIOD"]; 
            }
        }

		/// <summary>
		/// Checkbox caption. The getter returns only text and has no link to any overbooking
		/// behaviour.
		/// </summary>
		public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_CHECKBOX_ALLOWOVERBOOKING
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Allow overbooking";
                }
                
               return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_CHECKBOX_ALLOWOVERBOOKING"]; 
            }
        }

		/// <summary>
		/// Caption for a RUN element of the resource booking overview, kept apart from the
		/// TEXTBLOCK entries above by its own key.
		/// </summary>
		public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_RUN_TASKS
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Tasks";
                }
                
               return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_RUN_TASKS"]; 
            }
        }

		/// <summary>
		/// The fallback is the short form "Prio", while the task-list entry further down returns
		/// "Priority". The keys are separate, so changing one wording does not change the other.
		/// </summary>
		public static string IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_WBAUTOCOMPLETECOLUMN_PRIO
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Prio";
                }
                
               return Translations["IDS_CONTROLS_RESOURCEBOOKINGOVERVIEW_WBAUTOCOMPLETECOLUMN_PRIO"]; 
            }
        }

		/// <summary>
		/// First of three export-format radio captions. The file pattern inside the text is plain
		/// display text, and nothing here filters files by it.
		/// </summary>
		public static string IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_EXCELWORKBOOKXLSX
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Excel Workbook (*.xlsx)";
                }
                
               return Translations["IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_EXCELWORKBOOKXLSX"]; 
            }
        }

		/// <summary>
		/// The digits and hyphen in this key and fallback are literal text. The lookup must match
		/// the key character for character.
		/// </summary>
		public static string IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_EXCEL972003WORKBOOKXLS
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Excel 97-2003 Workbook (*.xls)";
                }
                
               return Translations["IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_EXCEL972003WORKBOOKXLS"]; 
            }
        }

		/// <summary>
		/// Last of the export-format captions, following the same null-then-lookup path.
		/// </summary>
		public static string IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_TEXTTXT
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Text (*.txt)";
                }
                
               return Translations["IDS_CONTROLS_WBDATAEXPORTFINANCE_RADIOBUTTON_TEXTTXT"]; 
            }
        }

		/// <summary>
		/// Both this contact dialog entry and the resource dialog entry below fall back to
		/// "Mobile", but each reads a different key.
		/// </summary>
		public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_CONTACTINFORMATIONDLG_TEXTBLOCK_MOBILE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Mobile";
                }
                
               return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_CONTACTINFORMATIONDLG_TEXTBLOCK_MOBILE"]; 
            }
        }

		/// <summary>
		/// Same fallback text as the contact entry above, under the RESOURCEINFORMATIONDLG key.
		/// </summary>
		public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_TEXTBLOCK_MOBILE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Mobile";
                }
                
               return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_TEXTBLOCK_MOBILE"]; 
            }
        }

		/// <summary>
		/// The fallback uses the spelling "favourites" as written. A table entry for this key can
		/// supply any other wording without a code change.
		/// </summary>
		public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_CHECKBOX_ADDTOFAVOURITES
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Add to favourites";
                }
                
               return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_RESOURCEINFORMATIONDLG_CHECKBOX_ADDTOFAVOURITES"]; 
            }
        }

		/// <summary>
		/// One of two radio captions for the time section of the task control content. Each is
		/// looked up on its own.
		/// </summary>
		public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_TASKSUMMARY
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Task summary";
                }
                
               return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_TASKSUMMARY"]; 
            }
        }

		/// <summary>
		/// Companion to the task summary caption, with the same pattern and an independent key.
		/// </summary>
		public static string IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_JOBSUMMARY
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Job summary";
                }
                
               return Translations["IDS_CONTROLS_WBTASKCONTROLCONTENT_TIME_RADIOBUTTON_JOBSUMMARY"]; 
            }
        }

		/// <summary>
		/// Second of the three "Reply / Forward mail" entries, reached through the MAILIMPORT key.
		/// </summary>
		public static string IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBBUTTON_REPLYFORWARDMAIL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Reply / Forward mail";
                }
                
               return Translations["IDS_VIEWS_DOCUMENTS_MAILIMPORT_WBBUTTON_REPLYFORWARDMAIL"]; 
            }
        }

		/// <summary>
		/// Button caption in the open mileage entries view. Its key shares a long path prefix with
		/// the reject comment label below.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMILEAGEENTRIES_WBBUTTON_REJECTSELECTED
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Reject selected";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMILEAGEENTRIES_WBBUTTON_REJECTSELECTED"]; 
            }
        }

		/// <summary>
		/// No colon in this fallback, unlike many other labels in this part of the class.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMILEAGEENTRIES_TEXTBLOCK_REJECTCOMMENT
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Reject comment";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_ADMINISTRATIVEFOLLOWUP_OPENMILEAGEENTRIES_TEXTBLOCK_REJECTCOMMENT"]; 
            }
        }

		/// <summary>
		/// Column header for the account payable list. It is kept apart from the accrual dialog
		/// entries that follow because its key path differs.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLELIST_WBFIXEDCOLUMN_ACCRUALDEFAULTMONTH
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Accrual default month";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCOUNTPAYABLELIST_WBFIXEDCOLUMN_ACCRUALDEFAULTMONTH"]; 
            }
        }

		/// <summary>
		/// Window title whose fallback text "Make accrual voucher" also appears for a button under
		/// CREDITORENTRYSUBPANEL. The two read different keys.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_FLOATABLEWINDOW_MAKEACCRUALVOUCHER
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Make accrual voucher";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_FLOATABLEWINDOW_MAKEACCRUALVOUCHER"]; 
            }
        }

		/// <summary>
		/// First of the accrual dialog entries. They all share the DAILY_ACCRUALDLG segment, but
		/// each is resolved with its own full key.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_ACCRUALACCOUNT
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Accrual account:";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_ACCRUALACCOUNT"]; 
            }
        }

		/// <summary>
		/// Ends in a colon here, while the creditor settings entry further down returns "Accrual
		/// months" without one. The two keys are unrelated lookups.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_ACCRUALMONTHS
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Accrual months:";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_ACCRUALMONTHS"]; 
            }
        }

		/// <summary>
		/// Column header for a date-picker column in the accrual dialog. The getter supplies only
		/// the header text.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_WBDATEPICKERCOLUMN_POSTDATE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Post date";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_WBDATEPICKERCOLUMN_POSTDATE"]; 
            }
        }

		/// <summary>
		/// Column header for the amount column. No number formatting happens here; only the caption
		/// string is returned.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_WBDECIMALCOLUMN_AMOUNT
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Amount";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_WBDECIMALCOLUMN_AMOUNT"]; 
            }
        }

		/// <summary>
		/// Label with a trailing colon, paired with the balance label below.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_TOTAL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Total:";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_TOTAL"]; 
            }
        }

		/// <summary>
		/// The fallback has no colon, even though the total label just above has one. Each string
		/// is returned exactly as written.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_BALANCE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Balance";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_ACCRUALDLG_TEXTBLOCK_BALANCE"]; 
            }
        }

		/// <summary>
		/// Text block caption for the creditor invoice entry message box. The long key must be
		/// matched in full by any table entry.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_PAYMENTIDENTIFYINGNUMBER
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Payment identifying number";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORINVOICEENTRYNEWMESSAGEBOX_TEXTBLOCK_PAYMENTIDENTIFYINGNUMBER"]; 
            }
        }

		/// <summary>
		/// Button caption with the same English fallback as the accrual dialog's window title,
		/// selected through a different key.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_WBBUTTON_MAKEACCRUALVOUCHER
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Make accrual voucher";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITORENTRYSUBPANEL_VENDINDDETAILSSUBPAGE_WBBUTTON_MAKEACCRUALVOUCHER"]; 
            }
        }

		/// <summary>
		/// Fallback without a colon, which distinguishes it from the accrual dialog label with the
		/// same words.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_ACCRUALMONTHS
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Accrual months";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_DAILY_CREDITOROTHERSETTINGSCONTROL_TEXTBLOCK_ACCRUALMONTHS"]; 
            }
        }

		/// <summary>
		/// Checkbox caption in subscription management, following the same null-then-lookup path.
		/// </summary>
		public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_ACCRUALINVOICING
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Accrual invoicing";
                }
                
               return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_CHECKBOX_ACCRUALINVOICING"]; 
            }
        }

		/// <summary>
		/// Label for a child window that moves jobs. A colon is included in the fallback.
		/// </summary>
		public static string IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_TARGETTASK
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Target task:";
                }
                
               return Translations["IDS_VIEWS_EXPENDITURES_JOBMOVECHILDWINDOW_TEXTBLOCK_TARGETTASK"]; 
            }
        }

		/// <summary>
		/// The fallback uses the word "partinvoice" as written, and the key ends in the shortened
		/// EXPENSEDET. Both are returned or used verbatim.
		/// </summary>
		public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWPARTINVOICEEXPENSEDET
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Show partinvoice expense details";
                }
                
               return Translations["IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWPARTINVOICEEXPENSEDET"]; 
            }
        }

		/// <summary>
		/// First of two VAT labels for the purchase order header.
		/// </summary>
		public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_VAT
        { 
            get
            { 
                if (Translations == null)
                {
                    return "VAT:";
                }
                
               return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_VAT"]; 
            }
        }

		/// <summary>
		/// Separate key from the plain VAT label above, so the two can be translated independently.
		/// </summary>
		public static string IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_VATPERCENT
        { 
            get
            { 
                if (Translations == null)
                {
                    return "VAT percent:";
                }
                
               return Translations["IDS_VIEWS_PURCHASEORDER_HEADER_TEXTBLOCK_VATPERCENT"]; 
            }
        }

		/// <summary>
		/// The key name is shortened, while the fallback holds the full sentence. Only the key
		/// string matters for the table lookup.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESEXCEEDSMAXIMUMAMO
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Expenses exceeds maximum amount";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESEXCEEDSMAXIMUMAMO"]; 
            }
        }

		/// <summary>
		/// Start of a run of total labels for the status adjustment dialog. Each one is an
		/// independent property with its own key.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_INVOICINGTOTAL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Invoicing total:";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_INVOICINGTOTAL"]; 
            }
        }

		/// <summary>
		/// Hours total label with the same pattern as its neighbours.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSTOTAL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Hours total:";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSTOTAL"]; 
            }
        }

		/// <summary>
		/// Materials total label, resolved only by its own key.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSTOTAL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Materials total:";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSTOTAL"]; 
            }
        }

		/// <summary>
		/// Expenses total label. It is unrelated to the expenses-exceeds text above apart from
		/// sharing the dialog segment in the key.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESTOTAL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Expenses total:";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESTOTAL"]; 
            }
        }

		/// <summary>
		/// Difference label, ending in a colon in the fallback.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_DIFFERENCE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Difference:";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_DIFFERENCE"]; 
            }
        }

		/// <summary>
		/// Approvers label for the same dialog.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_APPROVERS
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Approvers:";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_APPROVERS"]; 
            }
        }

		/// <summary>
		/// The key ends in APPROVALISNOTENABLED while the fallback reads "Approval is not
		/// required". The key is only a lookup string, and the text returned is whichever of the
		/// two branches the null test selects.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_APPROVALISNOTENABLED
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Approval is not required";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_APPROVALISNOTENABLED"]; 
            }
        }

		/// <summary>
		/// One of two OK button captions for the status adjustment dialog. Each carries a comma
		/// inside its fallback text.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_WBBUTTON_OKSTARTAPPROVAL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "OK, start approval";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_WBBUTTON_OKSTARTAPPROVAL"]; 
            }
        }

		/// <summary>
		/// Second OK caption, with its own key and the same null-then-lookup path.
		/// </summary>
		public static string IDS_VIEWS_STATUS_ADJUSTMENTDLG_WBBUTTON_OKCLOSEJOB
        { 
            get
            { 
                if (Translations == null)
                {
                    return "OK, close job";
                }
                
               return Translations["IDS_VIEWS_STATUS_ADJUSTMENTDLG_WBBUTTON_OKCLOSEJOB"]; 
            }
        }

		/// <summary>
		/// The fallback "Deactive contact" is returned verbatim. A table entry for this key can
		/// provide different wording without touching the code.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_WBBUTTON_DEACTIVECONTACT
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Deactive contact";
                }
                
               return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_CONTACT_CONTACT_WBBUTTON_DEACTIVECONTACT"]; 
            }
        }

		/// <summary>
		/// Column header for a resource-search view under pipeline management.
		/// </summary>
		public static string IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWRESOURCECONTACT_WBTEXTCOLUMN_PARENTRESOURCENAME
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Parent resource name";
                }
                
               return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_RESOURCESEARCHES_NEWRESOURCECONTACT_WBTEXTCOLUMN_PARENTRESOURCENAME"]; 
            }
        }

		/// <summary>
		/// The fallback is the service name as written, returned unchanged when no table is loaded.
		/// </summary>
		public static string IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_LINKEDIN
        { 
            get
            { 
                if (Translations == null)
                {
                    return "LinkedIn";
                }
                
               return Translations["IDS_VIEWS_RESOURCEBOOK3_RESOURCELIST_TEXTBLOCK_LINKEDIN"]; 
            }
        }

		/// <summary>
		/// Header for a button-checkbox column on the resource contacts tab.
		/// </summary>
		public static string IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_WBBUTTONCHECKBOXCOLUMN_ACTIVE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Active";
                }
                
               return Translations["IDS_VIEWS_RESOURCEBOOK3_TABS_RESOURCECONTACTSTAB_WBBUTTONCHECKBOXCOLUMN_ACTIVE"]; 
            }
        }

		/// <summary>
		/// The key contains the SELVOVO segment as it stands. Lookups need that exact spelling.
		/// </summary>
		public static string IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_PUBLICREGNUMBER
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Public reg. number";
                }
                
               return Translations["IDS_VIEWS_SELVOVO_CONTROL_RESOURCELISTNEW_WBTEXTCOLUMN_PUBLICREGNUMBER"]; 
            }
        }

		/// <summary>
		/// Header for a Gantt table template column. Only the caption is supplied here.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_GANTTTABLETEMPLATECOLUMN_HOURS
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Hours";
                }
                
               return Translations["IDS_VIEWS_SCHEDULING_SCHEDULEGANTTVIEW_GANTTTABLETEMPLATECOLUMN_HOURS"]; 
            }
        }

		/// <summary>
		/// Full-word counterpart to the "Prio" fallback earlier, resolved by a different key.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_TASKLIST_WBTEXTCOLUMN_PRIORITY
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Priority";
                }
                
               return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_WBTEXTCOLUMN_PRIORITY"]; 
            }
        }

		/// <summary>
		/// The fallback is the single letter shown, returned as is. A translation can replace it
		/// with text of any length.
		/// </summary>
		public static string IDS_VIEWS_SCHEDULING_WEEKSCHEDULE2_WBBUTTON_H
        { 
            get
            { 
                if (Translations == null)
                {
                    return "H";
                }
                
               return Translations["IDS_VIEWS_SCHEDULING_WEEKSCHEDULE2_WBBUTTON_H"]; 
            }
        }

		public static string IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBBUTTON_REPLYFORWARDMAIL
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Reply / Forward mail";
                }
                
               return Translations["IDS_VIEWS_TODO_BOOK_TASKANDACTIVITIES_TASKLIST_WBBUTTON_REPLYFORWARDMAIL"]; 
            }
        }

		/// <summary>
		/// First of several data-import captions sharing the IMPORTANDPROCESS_IMPORTANDPROCESS
		/// segment, where the repeated segment is part of each key.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_TEXTBLOCK_ADHOCDATAIMPORTANDPROCESS
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Adhoc data import and process";
                }
                
               return Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_TEXTBLOCK_ADHOCDATAIMPORTANDPROCESS"]; 
            }
        }

		/// <summary>
		/// Import file label in the same import-and-process view.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_TEXTBLOCK_IMPORTFILE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Import file";
                }
                
               return Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_TEXTBLOCK_IMPORTFILE"]; 
            }
        }

		/// <summary>
		/// Button caption for choosing a file. The getter returns text only and does not open any
		/// dialog.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_BUTTON_SELECTFILE
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Select file";
                }
                
               return Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_BUTTON_SELECTFILE"]; 
            }
        }

		/// <summary>
		/// Short Import label, kept separate from the Import data button below by its key.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_TEXTBLOCK_IMPORT
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Import";
                }
                
               return Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_TEXTBLOCK_IMPORT"]; 
            }
        }

		/// <summary>
		/// The key is cut off after RESULTTOF while the fallback gives the whole caption. The
		/// shortened key is the one the table must contain.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_BUTTON_TESTIMPORTOUTPUTRESULTTOF
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Test import - output result to file";
                }
                
               return Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_BUTTON_TESTIMPORTOUTPUTRESULTTOF"]; 
            }
        }

		/// <summary>
		/// Import data button caption, the last entry in the data-import group.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_BUTTON_IMPORTDATA
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Import data";
                }
                
               return Translations["IDS_VIEWS_SETUP_DATAIMPORT_IMPORTANDPROCESS_IMPORTANDPROCESS_BUTTON_IMPORTDATA"]; 
            }
        }

		/// <summary>
		/// The fallback uses the plural "dimensions" while the key ends in the singular. Only the
		/// key spelling affects the lookup.
		/// </summary>
		public static string IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBBUTTON_UPDATEDEFAULTJOBDIMENSION
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Update default job dimensions";
                }
                
               return Translations["IDS_VIEWS_SETUP_DIMENSIONSETTINGS_DIMENSIONSETUP_WBBUTTON_UPDATEDEFAULTJOBDIMENSION"]; 
            }
        }

		/// <summary>
		/// Finance settings label whose key ends in the shortened BALANC. It pairs with the
		/// operation account label below.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ACCRUALSALESINVOICEBALANC
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Accrual sales invoice balance account";
                }
                
               return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ACCRUALSALESINVOICEBALANC"]; 
            }
        }

		/// <summary>
		/// Operation account counterpart of the label above, with a key shortened to OPERAT.
		/// </summary>
		public static string IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ACCRUALSALESINVOICEOPERAT
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Accrual sales invoice operation account";
                }
                
               return Translations["IDS_VIEWS_SETUP_FINANCESETTINGS_GENERALSETTINGS_TEXTBLOCK_ACCRUALSALESINVOICEOPERAT"]; 
            }
        }

		/// <summary>
		/// First of four labels about transferring contacts to a mail application. Each is looked
		/// up independently.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRANSFERWORKBOOKPIPELINEC
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Transfer WorkBook pipeline contacts to mail application";
                }
                
               return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRANSFERWORKBOOKPIPELINEC"]; 
            }
        }

		/// <summary>
		/// The employee contacts entry, whose fallback wording includes the extra word "data"
		/// compared with its neighbours.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRANSFERWORKBOOKEMPLOYEES
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Transfer WorkBook employees contacts data to mail application";
                }
                
               return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRANSFERWORKBOOKEMPLOYEES"]; 
            }
        }

		/// <summary>
		/// Customer contacts transfer label, following the same pattern.
		/// </summary>
		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRANSFERWORKBOOKCUSTOMERC
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Transfer WorkBook customer contacts to mail application";
                }
                
               return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRANSFERWORKBOOKCUSTOMERC"]; 
            }
        }

		public static string IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRANSFERFAVORUITECONTACTS
        { 
            get
            { 
                if (Translations == null)
                {
                    return "Transfer favoruite contacts to mail application";
                }
                
               // As with every property here, the table's value for this key is returned unchanged
               // once Translations is set, so the spelling in the fallback above only shows while
               // no table is loaded.
               return Translations["IDS_VIEWS_SETUP_MYSETTINGS_MYSETTINGSDLG_TEXTBLOCK_TRANSFERFAVORUITECONTACTS"]; 
            }
        }

    }
}
