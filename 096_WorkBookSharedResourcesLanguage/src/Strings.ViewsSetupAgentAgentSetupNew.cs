using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Runtime.CompilerServices;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings  {
		#region View properties
        /// <summary>
        /// Looks up a localized string similar to Card holder.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_CARDHOLDER {
            get {
            	// When no translation table is loaded, the English text is returned directly, so
            	// screens still show readable labels before a language is loaded. Every property
            	// below follows the same two-step pattern: null check first, then lookup.
            	if(Translations == null) return "Card holder";
            	// The key string is exactly the property name. If the property is renamed, this
            	// literal must stay as it is, or every translation table must be rekeyed with it,
            	// because the lookup goes by this text alone.
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBTEXTCOLUMN_CARDHOLDER"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_COMPANY {
            get {
            	// The same "Company" text appears under other keys further down. Each key is
            	// translated on its own, so one screen can show different wording from another in
            	// the same language.
            	if(Translations == null) return "Company";
            	// The key names the screen and control type (an autocomplete column on the expense
            	// import). That keeps it distinct from the text column key for "Company" on the
            	// subscription screen.
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_COMPANY"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Creditor account.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_CREDITORACCOUNT {
            get {
            	if(Translations == null) return "Creditor account";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_MAINTENANCE_PERSONALEXPENSEENTRYIMPORT_WBAUTOCOMPLETECOLUMN_CREDITORACCOUNT"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to List.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_LIST {
            get {
            	// "List" is also the fallback of a resource list tab below. The two keys are
            	// separate entries in the table, so changing one translation leaves the other
            	// unchanged.
            	if(Translations == null) return "List";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_LIST"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Company.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_COMPANY {
            get {
            	if(Translations == null) return "Company";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBTEXTCOLUMN_COMPANY"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Agreement.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_AGREEMENT {
            get {
            	if(Translations == null) return "Agreement";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_AGREEMENT"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Subscription specification.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_SUBSCRIPTIONSPECIFICATION {
            get {
            	if(Translations == null) return "Subscription specification";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_SUBSCRIPTIONSPECIFICATION"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Max commission %.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBPERCENTAGECOLUMN_MAXCOMMISSION {
            get {
            	// The percent sign is part of the label text itself. Translations may place it
            	// differently, so it belongs in the table entry and is not added by the caller.
            	if(Translations == null) return "Max commission %";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_WBPERCENTAGECOLUMN_MAXCOMMISSION"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Invoice layout.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_INVOICELAYOUT {
            get {
            	if(Translations == null) return "Invoice layout";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_INVOICELAYOUT"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Log.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_LOG {
            get {
            	if(Translations == null) return "Log";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_TABITEM_LOG"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Invoice log.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_RADIOBUTTON_INVOICELOG {
            get {
            	if(Translations == null) return "Invoice log";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_RADIOBUTTON_INVOICELOG"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to General log.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_RADIOBUTTON_GENERALLOG {
            get {
            	if(Translations == null) return "General log";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_SUBSCRIPTIONMANAGEMENT_RADIOBUTTON_GENERALLOG"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Button: Update all lower dates
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_UPDATEALLLOWERDATES {
            get {
            	// This button label has the same English text as the dialog title below. They stay
            	// separate keys so the button and the window caption can be worded differently per
            	// language.
            	if(Translations == null) return "Update all lower dates";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_CREDITORPAYMENTPROPOSALPAYMENTLINES_BUTTON_UPDATEALLLOWERDATES"];
            }
        }


        /// <summary>
        /// Looks up a localized string similar to WorkBookControl_ChildWindow: Update all lower dates.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_UPDATEALLLOWERDATESDLG_WBCHILDWINDOW_UPDATEALLLOWERDATES {
            get {
            	// This is the caption of the child window opened for updating lower dates. It
            	// shares its fallback with the button key above, but it is looked up under its own
            	// dialog-level key.
            	if(Translations == null) return "Update all lower dates";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_UPDATEALLLOWERDATESDLG_WBCHILDWINDOW_UPDATEALLLOWERDATES"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TextBlock: Insert the minimum date allowed:.
        /// </summary>
        public static string IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_UPDATEALLLOWERDATESDLG_TEXTBLOCK_INSERTTHEMINIMUMDATEALLOW {
            get {
            	// The trailing colon belongs to the label text, so translations carry their own
            	// punctuation for the language.
            	if(Translations == null) return "Insert the minimum date allowed:";
            	return Translations["IDS_VIEWS_FINANCEADMINISTRATION_WEEKLY_UPDATEALLLOWERDATESDLG_TEXTBLOCK_INSERTTHEMINIMUMDATEALLOW"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Briefing.
        /// </summary>
        public static string IDS_VIEWS_JOBBOOK_TABITEM_BRIEFING {
            get {
            	if(Translations == null) return "Briefing";
            	return Translations["IDS_VIEWS_JOBBOOK_TABITEM_BRIEFING"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Copy description to data to clipboard.
        /// </summary>
        public static string IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_BUTTON_COPYDESCRIPTIONTODATATOCL {
            get {
            	// The key ends in a cut-off word. Lookups match this exact spelling, so it must
            	// not be completed or corrected unless every table entry is changed with it.
            	if(Translations == null) return "Copy description to data to clipboard";
            	// The lookup string is matched character for character against the loaded table.
            	return Translations["IDS_VIEWS_DETAILEDDESCRIPTION_SUBDETAILEDDESCRIPTION_BUTTON_COPYDESCRIPTIONTODATATOCL"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Button: Update time entry price.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_UPDATETIMEENTRYPRICE {
            get {
            	if(Translations == null) return "Update time entry price";
            	return Translations["IDS_VIEWS_EXPENDITURES_HOURS_BUTTON_UPDATETIMEENTRYPRICE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDecimalColumn: Scheduled hours.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULEDHOURS {
            get {
            	if(Translations == null) return "Scheduled hours";
            	return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULEDHOURS"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDecimalColumn: Scheduled costs.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULEDCOSTS {
            get {
            	if(Translations == null) return "Scheduled costs";
            	return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULEDCOSTS"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDecimalColumn: Actual hours.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACTUALHOURS {
            get {
            	if(Translations == null) return "Actual hours";
            	return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACTUALHOURS"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDecimalColumn: Actual costs.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACTUALCOSTS {
            get {
            	if(Translations == null) return "Actual costs";
            	return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACTUALCOSTS"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDecimalColumn: Scheduled purchases.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULEDPURCHASES {
            get {
            	if(Translations == null) return "Scheduled purchases";
            	return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_SCHEDULEDPURCHASES"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDecimalColumn: Actual purchases.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACTUALPURCHASES {
            get {
            	if(Translations == null) return "Actual purchases";
            	return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_ACTUALPURCHASES"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDecimalColumn: Purchase profit margin.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PURCHASEPROFITMARGIN {
            get {
            	if(Translations == null) return "Purchase profit margin";
            	return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_PURCHASEPROFITMARGIN"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDecimalColumn: Extra profit on purchase.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXTRAPROFITONPURCHASE {
            get {
            	if(Translations == null) return "Extra profit on purchase";
            	return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_EXTRAPROFITONPURCHASE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Invoice closed.
        /// </summary>
        public static string IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICECLOSED2 {
            get {
            	// The trailing 2 in the key separates this entry from another "Invoice closed"
            	// key. The displayed text does not include the number.
            	if(Translations == null) return "Invoice closed";
            	return Translations["IDS_VIEWS_EXPENDITURES_SUMMARY_WBDECIMALCOLUMN_INVOICECLOSED2"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WorkBookButton: Change invoice title.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_INVOICEHEADER_BUTTON_CHANGEINVOICETITLE {
            get {
            	if(Translations == null) return "Change invoice title";
            	return Translations["IDS_VIEWS_INVOICE_INVOICEHEADER_BUTTON_CHANGEINVOICETITLE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WorkBookCheckBox: Show price of hours on activity.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWPRICEOFHOURSONACTIVIT {
            get {
            	// The key is cut off partway through "activity". The identical fallback under the
            	// price header key below is still a separate table entry.
            	if(Translations == null) return "Show price of hours on activity";
            	return Translations["IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWPRICEOFHOURSONACTIVIT"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Discount.
        /// </summary>
        public static string IDS_VIEWS_INVOICE_INVOICELINES_WBDECIMALCOLUMN_DISCOUNT {
            get {
            	if(Translations == null) return "Discount";
            	return Translations["IDS_VIEWS_INVOICE_INVOICELINES_WBDECIMALCOLUMN_DISCOUNT"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Booking level.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_IMAGE_BOOKINGLEVEL {
            get {
            	if(Translations == null) return "Booking level";
            	return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_IMAGE_BOOKINGLEVEL"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Schedule method.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_IMAGE_SCHEDULEMETHOD {
            get {
            	if(Translations == null) return "Schedule method";
            	return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_IMAGE_SCHEDULEMETHOD"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Use off days.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_CHECKBOX_USEOFFDAYS {
            get {
            	if(Translations == null) return "Use off days";
            	return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_CHECKBOX_USEOFFDAYS"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Done date.
        /// </summary>
        public static string IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBDATEPICKERCOLUMN_DONEDATE {
            get {
            	if(Translations == null) return "Done date";
            	return Translations["IDS_CONTROLS_WBRESOURCEALLOCATIONTASK_WBDATEPICKERCOLUMN_DONEDATE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Discount.
        /// </summary>
        public static string IDS_VIEWS_PRICE_ACTIVITYLINES_WBDECIMALCOLUMN_DISCOUNT {
            get {
            	if(Translations == null) return "Discount";
            	return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_WBDECIMALCOLUMN_DISCOUNT"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Buffer.
        /// </summary>
        public static string IDS_VIEWS_PRICE_ACTIVITYLINES_WBDECIMALCOLUMN_BUFFER {
            get {
            	if(Translations == null) return "Buffer";
            	return Translations["IDS_VIEWS_PRICE_ACTIVITYLINES_WBDECIMALCOLUMN_BUFFER"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WorkBookCheckBox: Show price of hours on activity.
        /// </summary>
        public static string IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPRICEOFHOURSONACTIVIT {
            get {
            	// This mirrors the invoice header checkbox text but is keyed to the price header,
            	// so each header can be translated on its own.
            	if(Translations == null) return "Show price of hours on activity";
            	return Translations["IDS_VIEWS_PRICE_PRICEHEADER_CHECKBOX_SHOWPRICEOFHOURSONACTIVIT"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Settle purchase order.
        /// </summary>
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_APPROVESELECTEDAWAITINGPU {
            get {
            	// The key describes approving selected awaiting orders, while the English fallback
            	// reads "Settle purchase order". Only the fallback text is shown to users. The key
            	// is just the identifier and must keep this exact spelling.
            	if(Translations == null) return "Settle purchase order";
            	// Renaming this key to match the displayed text would break its table lookup
            	// unless the tables are rekeyed too.
            	return Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_APPROVESELECTEDAWAITINGPU"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WorkBook.
        /// </summary>
        public static string IDS_VIEWS_STATUS_PROJECTDLG_WBCHILDWINDOW_WORKBOOK {
            get {
            	// The window caption falls back to the product name. Translation tables may still
            	// hold a different caption under this key.
            	if(Translations == null) return "WorkBook";
            	return Translations["IDS_VIEWS_STATUS_PROJECTDLG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Close.
        /// </summary>
        public static string IDS_VIEWS_STATUS_PROJECTDLG_BUTTON_CLOSE {
            get {
            	if(Translations == null) return "Close";
            	return Translations["IDS_VIEWS_STATUS_PROJECTDLG_BUTTON_CLOSE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WorkBook.
        /// </summary>
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDRESOURCEDIALOG_WBCHILDWINDOW_WORKBOOK {
            get {
            	// This has the same caption text as the status project dialog, but it is a
            	// distinct key for the add-resource dialog in the pipeline screen.
            	if(Translations == null) return "WorkBook";
            	return Translations["IDS_VIEWS_PIPELINEMANAGEMENT_CONTROL_ACTIVEPIPELINE_ADDRESOURCEDIALOG_WBCHILDWINDOW_WORKBOOK"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to List.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK2_RESOURCE_TABITEM_LIST {
            get {
            	// The RESOURCEBOOK2 prefix groups this tab under its own screen, apart from the
            	// subscription management "List" tab.
            	if(Translations == null) return "List";
            	return Translations["IDS_VIEWS_RESOURCEBOOK2_RESOURCE_TABITEM_LIST"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Active.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_RADIOBUTTON_ACTIVE {
            get {
            	if(Translations == null) return "Active";
            	return Translations["IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_RADIOBUTTON_ACTIVE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to None active.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_RADIOBUTTON_NONEACTIVE {
            get {
            	// The three radio buttons (Active, None active, All) are separate keys. Each
            	// option's label is looked up on its own when the list filter is drawn.
            	if(Translations == null) return "None active";
            	return Translations["IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_RADIOBUTTON_NONEACTIVE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to All.
        /// </summary>
        public static string IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_RADIOBUTTON_ALL {
            get {
            	if(Translations == null) return "All";
            	return Translations["IDS_VIEWS_RESOURCEBOOK2_PAGES_RESOURCELIST_RADIOBUTTON_ALL"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Public reg. number:.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_PUBLICREGNUMBER {
            get {
            	// The key prefix spells SELVOVO with a double S, unlike the RESOURCEBOOK2
            	// keys. Lookups depend on that exact spelling, so the two prefixes cannot be
            	// merged.
            	if(Translations == null) return "Public reg. number:";
            	return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_PUBLICREGNUMBER"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Create debtor in:.
        /// </summary>
        public static string IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_CREATEDEBTORIN {
            get {
            	if(Translations == null) return "Create debtor in:";
            	return Translations["IDS_VIEWS_SELVOVO_BASICDATA_RESOURCECUSTOMERCREATIONDLG_LABEL_CREATEDEBTORIN"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to Disable selected resource from task.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_DISABLESELECTEDRESOURCEFR {
            get {
            	// The key is cut off at "FR"; the full wording is only in the fallback text.
            	if(Translations == null) return "Disable selected resource from task";
            	return Translations["IDS_VIEWS_SCHEDULING_SCHEDULETASKMATRIXPAGE_BUTTON_DISABLESELECTEDRESOURCEFR"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TextBlock: Task booking scope.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_TASKBOOKINGSCOPE {
            get {
            	if(Translations == null) return "Task booking scope";
            	return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_TASKBOOKINGSCOPE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TextBlock: From.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_FROM {
            get {
            	if(Translations == null) return "From";
            	return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_FROM"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TextBlock: Task priority.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_TASKPRIORITY {
            get {
            	if(Translations == null) return "Task priority";
            	return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_TASKPRIORITY"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TextBlock: Job status.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_JOBSTATUS {
            get {
            	if(Translations == null) return "Job status";
            	return Translations["IDS_VIEWS_SCHEDULING_SCHEDULINGMAINMENU_TEXTBLOCK_JOBSTATUS"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Responsible.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TASKLIST_WBTEXTCOLUMN_RESPONSIBLE {
            get {
            	if(Translations == null) return "Responsible";
            	return Translations["IDS_VIEWS_SCHEDULING_TASKLIST_WBTEXTCOLUMN_RESPONSIBLE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbFixedColumn: Id.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBFIXEDCOLUMN_ID {
            get {
            	// This is "Id" on the ticket view, while the agent setup uses "ID" under another
            	// key. The casing of each fallback is kept separate.
            	if(Translations == null) return "Id";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBFIXEDCOLUMN_ID"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbAutoCompleteColumn: Priority.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_PRIORITY {
            get {
            	if(Translations == null) return "Priority";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_PRIORITY"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbAutoCompleteColumn: Type.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_TYPE {
            get {
            	if(Translations == null) return "Type";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_TYPE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbAutoCompleteColumn: Category.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_CATEGORY {
            get {
            	if(Translations == null) return "Category";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_CATEGORY"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Subject.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBTEXTCOLUMN_SUBJECT {
            get {
            	if(Translations == null) return "Subject";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBTEXTCOLUMN_SUBJECT"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbAutoCompleteColumn: Team.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_TEAM {
            get {
            	if(Translations == null) return "Team";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_TEAM"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbAutoCompleteColumn: Responsible.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_RESPONSIBLE {
            get {
            	if(Translations == null) return "Responsible";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBAUTOCOMPLETECOLUMN_RESPONSIBLE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Author.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBTEXTCOLUMN_AUTHOR {
            get {
            	if(Translations == null) return "Author";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBTEXTCOLUMN_AUTHOR"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDatePickerColumn: Recived.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBDATEPICKERCOLUMN_RECIVED {
            get {
            	// The fallback text and the key share the same spelling. Changing the key's
            	// spelling would break its lookup; the displayed wording can be changed in the
            	// translation table.
            	if(Translations == null) return "Recived";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBDATEPICKERCOLUMN_RECIVED"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbDatePickerColumn: Deadline.
        /// </summary>
        public static string IDS_VIEWS_SCHEDULING_TICKETVIEW_WBDATEPICKERCOLUMN_DEADLINE {
            get {
            	if(Translations == null) return "Deadline";
            	return Translations["IDS_VIEWS_SCHEDULING_TICKETVIEW_WBDATEPICKERCOLUMN_DEADLINE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Phase description.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_PHASEDESCRIPTION {
            get {
            	if(Translations == null) return "Phase description";
            	return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_PHASEDESCRIPTION"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Language.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_LANGUAGE {
            get {
            	if(Translations == null) return "Language";
            	return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_LANGUAGE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Phase name.
        /// </summary>
        public static string IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_PHASENAME {
            get {
            	if(Translations == null) return "Phase name";
            	return Translations["IDS_VIEWS_SETUP_ACTIVITIES_WBTEXTCOLUMN_PHASENAME"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbButtonCheckBoxColumn: Selected.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTMULTISELECTCONTROL_WBBUTTONCHECKBOXCOLUMN_SELECTED {
            get {
            	if(Translations == null) return "Selected";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTMULTISELECTCONTROL_WBBUTTONCHECKBOXCOLUMN_SELECTED"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WorkBookButton: Run agent once.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_BUTTON_RUNAGENTONCE {
            get {
            	if(Translations == null) return "Run agent once";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_BUTTON_RUNAGENTONCE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: ID.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_ID {
            get {
            	// The uppercase "ID" fallback is distinct from the ticket view's "Id" entry.
            	if(Translations == null) return "ID";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_ID"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Title.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_TITLE {
            get {
            	if(Translations == null) return "Title";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_TITLE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbAutoCompleteColumn: Notification type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBAUTOCOMPLETECOLUMN_NOTIFICATIONTYPE {
            get {
            	if(Translations == null) return "Notification type";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBAUTOCOMPLETECOLUMN_NOTIFICATIONTYPE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Email send to.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_EMAILSENDTO {
            get {
            	// Both this column and the test-mode column below have their own keys, so test and
            	// live recipient headers can be labelled differently.
            	if(Translations == null) return "Email send to";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_EMAILSENDTO"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Agent type.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_AGENTTYPE {
            get {
            	if(Translations == null) return "Agent type";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_AGENTTYPE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbButtonCheckBoxColumn: Test mode.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBBUTTONCHECKBOXCOLUMN_TESTMODE {
            get {
            	if(Translations == null) return "Test mode";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBBUTTONCHECKBOXCOLUMN_TESTMODE"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbTextColumn: Test email send to.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_TESTEMAILSENDTO {
            get {
            	// This header goes with the test mode checkbox column above it, but the two labels
            	// are looked up independently.
            	if(Translations == null) return "Test email send to";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBTEXTCOLUMN_TESTEMAILSENDTO"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbAutoCompleteColumn: Apply to company.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBAUTOCOMPLETECOLUMN_APPLYTOCOMPANY {
            get {
            	if(Translations == null) return "Apply to company";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_WBAUTOCOMPLETECOLUMN_APPLYTOCOMPANY"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TabItem: Scheduling.
        /// </summary>
        public static string IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_TABITEM_SCHEDULING {
            get {
            	if(Translations == null) return "Scheduling";
            	return Translations["IDS_VIEWS_SETUP_AGENT_AGENTSETUPNEW_TABITEM_SCHEDULING"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TextBlock: Accounting operations.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ACCOUNTINGOPERATIONS {
            get {
            	if(Translations == null) return "Accounting operations";
            	return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_BASICSETTINGS_TEXTBLOCK_ACCOUNTINGOPERATIONS"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to WbAutoCompleteColumn: Private withdrawls creditor.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_WBAUTOCOMPLETECOLUMN_PRIVATEWITHDRAWLSCREDITOR {
            get {
            	// The key and fallback share the same spelling of "withdrawls". The key must keep
            	// that spelling for the lookup to match.
            	if(Translations == null) return "Private withdrawls creditor";
            	return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_EMPCREDITORMAPPING_WBAUTOCOMPLETECOLUMN_PRIVATEWITHDRAWLSCREDITOR"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TextBlock: Company job default values.
        /// </summary>
        public static string IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBDEFAULTVALUE_TEXTBLOCK_COMPANYJOBDEFAULTVALUES {
            get {
            	// The key segment is JOBDEFAULTVALUE (singular) while the text says "values". The
            	// key is only an identifier and is matched exactly.
            	if(Translations == null) return "Company job default values";
            	return Translations["IDS_VIEWS_SETUP_COMPANYSETTINGS_JOBDEFAULTVALUE_TEXTBLOCK_COMPANYJOBDEFAULTVALUES"];
            }
        }

        /// <summary>
        /// Looks up a localized string similar to TextBlock: Invoice remark.
        /// </summary>
        public static string IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_INVOICEREMARK {
            get {
            	// This is the last label in the region. New labels follow the same pattern: an
            	// English fallback on a null table, then a lookup under a key equal to the
            	// property name.
            	if(Translations == null) return "Invoice remark";
            	return Translations["IDS_VIEWS_SETUP_CUSTOMERSETTINGS_CUSTOMERINVOICESETTINGS_TEXTBLOCK_INVOICEREMARK"];
            }
        }
        #endregion
    }
}
