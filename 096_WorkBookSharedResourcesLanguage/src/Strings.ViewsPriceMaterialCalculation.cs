/*
 * Supplies the display text for invoice, job scheduling, Gantt, price, material calculation,
 * purchase order and pipeline views through static read-only properties on the partial Strings
 * class. Each getter reads the shared static Translations member. When it is null, the getter
 * returns a built-in English text. Otherwise it returns Translations indexed by a key string that
 * is spelled exactly like the property's own name. Nothing is cached here, so every read reflects
 * what Translations holds at that moment, and the properties can be read in any order. Some names
 * stop mid-word (for example ...WILLBESU), and the summary's Usage line keeps the full view path.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.SharedResources.Language
{
    public partial class Strings
    {
        ///<summary>
        ///  Usage: Views.Invoice.InvoiceHeader.Checkbox.ShowVatPercentPerLine
        ///</summary> 
        public static string IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWVATPERCENTPERLINE
        {
            // With Translations null this yields "Show VAT percent per line". Once a table is
            // assigned, the English text is ignored and the value is whatever the table holds for
            // this key.
            get { return Translations == null ? "Show VAT percent per line" : Translations["IDS_VIEWS_INVOICE_INVOICEHEADER_CHECKBOX_SHOWVATPERCENTPERLINE"]; }
        }


        ///<summary>
        ///  Usage: Views.Invoice.InvoiceHeader.TextBlock.ReportingWatermark
        ///</summary> 
        public static string IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_REPORTINGWATERMARK
        {
            // The same English text, "Reporting watermark", is returned by the price header
            // property further down, but each uses its own key, so the two can be translated
            // differently.
            get { return Translations == null ? "Reporting watermark" : Translations["IDS_VIEWS_INVOICE_INVOICEHEADER_TEXTBLOCK_REPORTINGWATERMARK"]; }
        }


        ///<summary>
        ///  Usage: Views.Invoice.JobInvoice.TabItem.MaterialCalculation
        ///</summary> 
        public static string IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_MATERIALCALCULATION
        {
            // The fallback "Material Calculation" capitalises Calculation, unlike the material
            // calculation add-lines window title. The two keys differ, so a translation can match
            // them or keep them apart.
            get { return Translations == null ? "Material Calculation" : Translations["IDS_VIEWS_INVOICE_JOBINVOICE_TABITEM_MATERIALCALCULATION"]; }
        }


        ///<summary>
        ///  Usage: Views.Invoice.NewInvoiceForm.Checkbox.InvoicesOnAccountWillBeSubtractedOnTheFinalInvoice
        ///</summary> 
        public static string IDS_VIEWS_INVOICE_NEWINVOICEFORM_CHECKBOX_INVOICESONACCOUNTWILLBESU
        {
            // Both the key and the property name end at "WILLBESU". The full wording is kept only
            // in the fallback text and the Usage path, so a search for the whole sentence finds
            // neither identifier.
            get { return Translations == null ? "Invoices on account will be subtracted on the final invoice" : Translations["IDS_VIEWS_INVOICE_NEWINVOICEFORM_CHECKBOX_INVOICESONACCOUNTWILLBESU"]; }
        }


        ///<summary>
        ///  Usage: Views.Invoice.NewInvoiceForm.Checkbox.SettleInvoicesOnAccountOnFinalInvoice
        ///</summary> 
        public static string IDS_VIEWS_INVOICE_NEWINVOICEFORM_CHECKBOX_SETTLEINVOICESONACCOUNTON
        {
            // The key is cut at "ON", as the property name is. Any change to the key string must
            // stay in step with the entry name used in the loaded Translations table.
            get { return Translations == null ? "Settle invoices on account on final invoice" : Translations["IDS_VIEWS_INVOICE_NEWINVOICEFORM_CHECKBOX_SETTLEINVOICESONACCOUNTON"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.NewTaskNameDlg.WBChildWindow.AddTask
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_NEWTASKNAMEDLG_WBCHILDWINDOW_ADDTASK
        {
            // The key keeps the "JOBSHEDULING" spelling used by all job scheduling properties
            // here, so table entries must use that exact spelling to be found.
            get { return Translations == null ? "Add Task" : Translations["IDS_VIEWS_JOBSHEDULING_NEWTASKNAMEDLG_WBCHILDWINDOW_ADDTASK"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.NewTaskNameDlg.TextBlock.TaskName
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_NEWTASKNAMEDLG_TEXTBLOCK_TASKNAME
        {
            // The colon is part of the fallback "Task name:", so the view shows no separator of
            // its own. A translation should carry its own punctuation in the same way.
            get { return Translations == null ? "Task name:" : Translations["IDS_VIEWS_JOBSHEDULING_NEWTASKNAMEDLG_TEXTBLOCK_TASKNAME"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.RescheduleTaskPopup.TextBlock.DeselectAll
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_TEXTBLOCK_DESELECTALL
        {
            // The getter takes no lock and keeps no cached value. Each read checks Translations
            // again, so swapping tables at runtime changes the next value returned.
            get { return Translations == null ? "Deselect all" : Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_TEXTBLOCK_DESELECTALL"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.RescheduleTaskPopup.TextBlock.SelectAll
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_TEXTBLOCK_SELECTALL
        {
            // This is the counterpart of the "Deselect all" property above. The pair use separate
            // keys, so each label can be translated on its own.
            get { return Translations == null ? "Select all" : Translations["IDS_VIEWS_JOBSHEDULING_RESCHEDULETASKPOPUP_TEXTBLOCK_SELECTALL"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.Scheduling.TextBlock.ExistingTasksAllocationsAreNotAffectedByThisChange
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_EXISTINGTASKSALLOCATIONSA
        {
            // The fallback is a full sentence ending in a period. Returned texts are used exactly
            // as they are, with no trimming or formatting applied in this getter.
            get { return Translations == null ? "Existing tasks allocations are not affected by this change." : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_EXISTINGTASKSALLOCATIONSA"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.Scheduling.TextBlock.RecalcPlan
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_RECALCPLAN
        {
            // The "TEXTBLOCK" form carries a trailing colon ("Recalc plan:"). The "BUTTON" form
            // that follows has none, and the two are kept apart by the control-type segment of the
            // key.
            get { return Translations == null ? "Recalc plan:" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_TEXTBLOCK_RECALCPLAN"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.Scheduling.Button.RecalcPlan
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_RECALCPLAN
        {
            // The key differs from the text block key above only by "BUTTON" instead of
            // "TEXTBLOCK". Mixing them up would show the colon version on the button.
            get { return Translations == null ? "Recalc plan" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULING_BUTTON_RECALCPLAN"]; }
        }


        ///<summary>
        ///  Usage: SchedulingGanttTab.GanttTableTemplateColumn.Bindings
        ///</summary> 
        public static string IDS_SCHEDULINGGANTTTAB_GANTTTABLETEMPLATECOLUMN_BINDINGS
        {
            // This key has no "VIEWS" prefix, unlike most here. Its Usage path starts at
            // SchedulingGanttTab, so table entries must match this shorter form exactly.
            get { return Translations == null ? "Bindings" : Translations["IDS_SCHEDULINGGANTTTAB_GANTTTABLETEMPLATECOLUMN_BINDINGS"]; }
        }


        ///<summary>
        ///  Usage: SchedulingGanttTab.Checkbox.ShowOnlyActiveTasks
        ///</summary> 
        public static string IDS_SCHEDULINGGANTTTAB_CHECKBOX_SHOWONLYACTIVETASKS
        {
            // The key starts with "IDS_SCHEDULINGGANTTTAB" and has three Ts in a row, as the
            // property name does. The table entry must repeat this spelling.
            get { return Translations == null ? "Show only active tasks" : Translations["IDS_SCHEDULINGGANTTTAB_CHECKBOX_SHOWONLYACTIVETASKS"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.SchedulingTaskTab.Checkbox.HideLowPriorityTask
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_CHECKBOX_HIDELOWPRIORITYTASK
        {
            // Read on every access without caching. A Translations table loaded after the view is
            // built changes this value only on the next read of the property.
            get { return Translations == null ? "Hide low priority task" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_CHECKBOX_HIDELOWPRIORITYTASK"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.SchedulingTaskTab.Checkbox.HideCompletedTask
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_CHECKBOX_HIDECOMPLETEDTASK
        {
            // With Translations null the check fails to the English "Hide completed task".
            // Otherwise the value comes from the table entry keyed by this property's name.
            get { return Translations == null ? "Hide completed task" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_CHECKBOX_HIDECOMPLETEDTASK"]; }
        }


        ///<summary>
        ///  Usage: Views.JobScheduling.SchedulingTaskTab.DataGridTemplateColumn.Label
        ///</summary> 
        public static string IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_DATAGRIDTEMPLATECOLUMN_LABEL
        {
            // The one-word fallback "Label" is a column header, chosen by the
            // "DATAGRIDTEMPLATECOLUMN" segment of the key.
            get { return Translations == null ? "Label" : Translations["IDS_VIEWS_JOBSHEDULING_SCHEDULINGTASKTAB_DATAGRIDTEMPLATECOLUMN_LABEL"]; }
        }


        ///<summary>
        ///  Usage: TaskSchedulingDlg.TextBlock.Resource
        ///</summary> 
        public static string IDS_TASKSCHEDULINGDLG_TEXTBLOCK_RESOURCE
        {
            // The fallback "Resource: " ends in a colon and a space, so text placed right after it
            // needs no padding of its own. A translated entry has to supply the same spacing.
            get { return Translations == null ? "Resource: " : Translations["IDS_TASKSCHEDULINGDLG_TEXTBLOCK_RESOURCE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.ActivityLinesRoundOffPriceDlg.WBChildWindow.RoundingOfPriceLines
        ///</summary> 
        public static string IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_WBCHILDWINDOW_ROUNDINGOFPRICELINES
        {
            // This is the title for the rounding dialog, as the "WBCHILDWINDOW" segment in the key
            // shows. The English text is used only while Translations is null.
            get { return Translations == null ? "Rounding of price lines" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_WBCHILDWINDOW_ROUNDINGOFPRICELINES"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.ActivityLinesRoundOffPriceDlg.TextBlock.RoundUpPriceToNearest
        ///</summary> 
        public static string IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_TEXTBLOCK_ROUNDUPPRICETONEAREST
        {
            // The fallback "Round up-price to nearest:" keeps its hyphen and colon exactly.
            // Lookups use the key, never the English text, so editing the text does not affect
            // translations.
            get { return Translations == null ? "Round up-price to nearest:" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_TEXTBLOCK_ROUNDUPPRICETONEAREST"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.ActivityLinesRoundOffPriceDlg.Checkbox.ResetAdjustmentColumnExtra
        ///</summary> 
        public static string IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_CHECKBOX_RESETADJUSTMENTCOLUMNEXTR
        {
            // The key is cut at "EXTR", while the fallback keeps the full "(Extra)". The cut only
            // matters for matching the table entry name.
            get { return Translations == null ? "Reset adjustment column (Extra)" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_CHECKBOX_RESETADJUSTMENTCOLUMNEXTR"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.ActivityLinesRoundOffPriceDlg.Button.Close
        ///</summary> 
        public static string IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_BUTTON_CLOSE
        {
            // A generic "Close" label with its own dialog-specific key. It is kept apart from
            // other close buttons, so its translation can vary per dialog.
            get { return Translations == null ? "Close" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_BUTTON_CLOSE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.ActivityLinesRoundOffPriceDlg.Button.Calculate
        ///</summary> 
        public static string IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_BUTTON_CALCULATE
        {
            // With Translations null this gives "Calculate". With a table it gives the entry for
            // the CALCULATE key of the rounding dialog.
            get { return Translations == null ? "Calculate" : Translations["IDS_VIEWS_PRICE_ACTIVITYLINESROUNDOFFPRICEDLG_BUTTON_CALCULATE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.JobPrice.TextBlock.Hours
        ///</summary> 
        public static string IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_HOURS
        {
            // "Hours" also appears as the insert-sum column fallback below. Each property reads
            // its own key, so editing one entry leaves the other unchanged.
            get { return Translations == null ? "Hours" : Translations["IDS_VIEWS_PRICE_JOBPRICE_TEXTBLOCK_HOURS"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.TextBlock.AMaterialCalculationHasNotYetBeenCreatedForThisJob
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_AMATERIALCALCULATIONHASNO
        {
            // The key is cut at "HASNO". The full sentence, ending with a period, lives only in
            // the fallback and in the Usage path.
            get { return Translations == null ? "A material calculation has not yet been created for this job." : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_AMATERIALCALCULATIONHASNO"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.TextBlock.ClickHereToCreateANewMaterialCalculation
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_CLICKHERETOCREATEANEWMATE
        {
            // This pairs with the previous text block in the empty-calculation state. Both are
            // read from Translations on their own, with no combined string built here.
            get { return Translations == null ? "Click here to create a new material calculation." : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_CLICKHERETOCREATEANEWMATE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.Button.CreateMaterialCalculation
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_CREATEMATERIALCALCULATION
        {
            // "Create material calculation" differs from the next property's "Create new material
            // calculation" by one word. The two keys keep them apart.
            get { return Translations == null ? "Create material calculation" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_CREATEMATERIALCALCULATION"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.Button.CreateNewMaterialCalculation
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_CREATENEWMATERIALCALCULAT
        {
            // This fallback has no period. The create dialog title further down adds one ("Create
            // new material calculation."), and each is stored under its own key.
            get { return Translations == null ? "Create new material calculation" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_CREATENEWMATERIALCALCULAT"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.Button.CopyCurrentMaterialList
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_COPYCURRENTMATERIALLIST
        {
            // The getter is static and takes no arguments. Any caller reads the same value for a
            // given Translations state.
            get { return Translations == null ? "Copy current material list" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_COPYCURRENTMATERIALLIST"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.Button.DeleteCurrentMaterialCalculation
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_DELETECURRENTMATERIALCALC
        {
            // The key is cut at "CALC". A translator working from the key alone needs the Usage
            // line or the fallback to see the full meaning.
            get { return Translations == null ? "Delete current material calculation" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_DELETECURRENTMATERIALCALC"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.Button.CopyMaterialCalculationFromAnotherJob
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_COPYMATERIALCALCULATIONFR
        {
            // The key ends at "FR", and the full wording sits only in the fallback text.
            get { return Translations == null ? "Copy material calculation from another job" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_COPYMATERIALCALCULATIONFR"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.Button.InsertMaterialLinesFromDefaultMaterialList
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_INSERTMATERIALLINESFROMDE
        {
            // The key is cut at "FROMDE", and "default material list" appears only in the fallback
            // and Usage path.
            get { return Translations == null ? "Insert material lines from default material list" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_INSERTMATERIALLINESFROMDE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.Button.UpdateCostPriceSalePriceAndTimerUnitAfterThePriceList
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_UPDATECOSTPRICESALEPRICEA
        {
            // The fallback ends in a period and contains a slash ("timer/unit"). Both go through
            // unchanged, since the getter does no escaping.
            get { return Translations == null ? "Update cost price, sale price and timer/unit after the price list." : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_UPDATECOSTPRICESALEPRICEA"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.Button.InsertTotalAmountInCurrentBudget
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_INSERTTOTALAMOUNTINCURREN
        {
            // Returns "Insert total amount in current budget." while Translations is null.
            // Afterwards only the table entry is used.
            get { return Translations == null ? "Insert total amount in current budget." : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_BUTTON_INSERTTOTALAMOUNTINCURREN"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBDecimalColumn.No
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_NO
        {
            // A decimal column header whose fallback is the abbreviation "No." with a period.
            // Translations may abbreviate differently, since the key alone decides the lookup.
            get { return Translations == null ? "No." : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_NO"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBTextColumn.Materials
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBTEXTCOLUMN_MATERIALS
        {
            // A text-column header, chosen by the "WBTEXTCOLUMN" segment. The neighbouring headers
            // use "WBDECIMALCOLUMN" keys.
            get { return Translations == null ? "Materials" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBTEXTCOLUMN_MATERIALS"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBDecimalColumn.Quantity
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_QUANTITY
        {
            // Column headers in this grid each have their own property. Nothing here ties their
            // order to the grid's column order.
            get { return Translations == null ? "Quantity" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_QUANTITY"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBDecimalColumn.Sale
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_SALE
        {
            // With Translations null this returns "Sale". Otherwise it returns the entry under
            // this decimal column key.
            get { return Translations == null ? "Sale" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_SALE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBDecimalColumn.StartUpTime
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_STARTUPTIME
        {
            // The hyphen in "Start-up time" is part of the fallback. The key drops it and runs the
            // words together as STARTUPTIME.
            get { return Translations == null ? "Start-up time" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_STARTUPTIME"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBDecimalColumn.HoursUnit
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_HOURSUNIT
        {
            // "Hours/unit" keeps its slash in the fallback. The key spells it as HOURSUNIT, with
            // no separator.
            get { return Translations == null ? "Hours/unit" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_HOURSUNIT"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBDecimalColumn.SalesTotal
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_SALESTOTAL
        {
            // The getter decides between the two sources on each call, with the null check placed
            // first so the indexer runs only on a non-null table.
            get { return Translations == null ? "Sales total" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_SALESTOTAL"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBDecimalColumn.Contribution
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_CONTRIBUTION
        {
            // Returns "Contribution" without a table. The text block properties below use "cm" for
            // what may be a related figure, but under separate keys.
            get { return Translations == null ? "Contribution" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBDECIMALCOLUMN_CONTRIBUTION"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBAutoCompleteColumn.TransferAs
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBAUTOCOMPLETECOLUMN_TRANSFERAS
        {
            // An auto-complete column header, so the key segment is "WBAUTOCOMPLETECOLUMN" rather
            // than the decimal or text column segment.
            get { return Translations == null ? "Transfer as" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBAUTOCOMPLETECOLUMN_TRANSFERAS"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.WBAutoCompleteColumn.ActivitiesReference
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_WBAUTOCOMPLETECOLUMN_ACTIVITIESREFERENCE
        {
            // This is the second auto-complete column header. Its key ends in ACTIVITIESREFERENCE,
            // matching the property name.
            get { return Translations == null ? "Activities reference" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_WBAUTOCOMPLETECOLUMN_ACTIVITIESREFERENCE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.TextBlock.AmountNet
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_AMOUNTNET
        {
            // Returns "Amount net:" with a colon, as the other TextBlock amount labels below do.
            get { return Translations == null ? "Amount net:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_AMOUNTNET"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.TextBlock.AmountSale
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_AMOUNTSALE
        {
            // Returns "Amount sale:" when Translations is null. Otherwise it returns the table
            // entry for AMOUNTSALE.
            get { return Translations == null ? "Amount sale:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_AMOUNTSALE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculation.TextBlock.AmountCM
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_AMOUNTCM
        {
            // The fallback "Amount cm:" keeps the lowercase "cm" exactly. The key spells it as
            // AMOUNTCM.
            get { return Translations == null ? "Amount cm:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATION_TEXTBLOCK_AMOUNTCM"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationAddLinesWindow.WBChildWindow.MaterialCalculation
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONADDLINESWINDOW_WBCHILDWINDOW_MATERIALCALCULATION
        {
            // "Material calculation" here is lowercase after the first word, unlike the job
            // invoice tab text. The separate keys let each keep its own casing in every language.
            get { return Translations == null ? "Material calculation" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONADDLINESWINDOW_WBCHILDWINDOW_MATERIALCALCULATION"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationAddLinesWindow.TextBlock.ChooseLinesToBeAddedMultiSelect
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONADDLINESWINDOW_TEXTBLOCK_CHOOSELINESTOBEADDEDMULTI
        {
            // The key ends at "MULTI", while the fallback gives the full "(multi-select)" with its
            // parentheses.
            get { return Translations == null ? "Choose lines to be added (multi-select)" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONADDLINESWINDOW_TEXTBLOCK_CHOOSELINESTOBEADDEDMULTI"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCopyDlg.WBChildWindow.CopyMaterialCalculation
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_WBCHILDWINDOW_COPYMATERIALCALCULATION
        {
            // The dialog title, as the WBCHILDWINDOW segment shows. It is read again from
            // Translations on each access.
            get { return Translations == null ? "Copy material calculation" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_WBCHILDWINDOW_COPYMATERIALCALCULATION"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCopyDlg.TextBlock.ShowMaterialCalculationsOnCustomer
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_TEXTBLOCK_SHOWMATERIALCALCULATIONSO
        {
            // The key is cut at "SO". The fallback carries the full sentence and its closing
            // colon.
            get { return Translations == null ? "Show material calculations on customer:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_TEXTBLOCK_SHOWMATERIALCALCULATIONSO"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCopyDlg.TextBlock.CopyMaterialCalculationFrom
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_TEXTBLOCK_COPYMATERIALCALCULATIONFR
        {
            // The key ends at "FR", like the button key above, yet the two are separate entries
            // with different texts.
            get { return Translations == null ? "Copy material calculation from:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_TEXTBLOCK_COPYMATERIALCALCULATIONFR"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCopyDlg.TextBlock.CopyingMethod
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_TEXTBLOCK_COPYINGMETHOD
        {
            // Returns "Copying method:" as a label for the radio buttons that follow, each of
            // which has its own key.
            get { return Translations == null ? "Copying method:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_TEXTBLOCK_COPYINGMETHOD"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCopyDlg.RadioButton.CreateNewMaterialCalculationAndInsertLines
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_RADIOBUTTON_CREATENEWMATERIALCALCULAT
        {
            // The first of three radio button texts in the copy dialog. Only one text is returned
            // per property, with no grouping done here.
            get { return Translations == null ? "Create new material calculation and insert lines" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_RADIOBUTTON_CREATENEWMATERIALCALCULAT"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCopyDlg.RadioButton.InsertLinesInCurrentMaterialCalculation
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_RADIOBUTTON_INSERTLINESINCURRENTMATER
        {
            // The key is cut at "MATER". Without a table, the full text "Insert lines in current
            // material calculation" is shown.
            get { return Translations == null ? "Insert lines in current material calculation" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_RADIOBUTTON_INSERTLINESINCURRENTMATER"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCopyDlg.RadioButton.CopyAllMaterialCalculationsFromTheChosenJob
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_RADIOBUTTON_COPYALLMATERIALCALCULATIO
        {
            // The key ends at "CALCULATIO", one letter short of the word, exactly as the property
            // name does.
            get { return Translations == null ? "Copy all material calculations from the chosen job" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCOPYDLG_RADIOBUTTON_COPYALLMATERIALCALCULATIO"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCreateDlg.WBChildWindow.CreateNewMaterialCalculation
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCREATEDLG_WBCHILDWINDOW_CREATENEWMATERIALCALCULAT
        {
            // This fallback ends with a period, unlike the button text of the same words. The key
            // segment is WBCHILDWINDOW, so this is the create dialog's title.
            get { return Translations == null ? "Create new material calculation." : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCREATEDLG_WBCHILDWINDOW_CREATENEWMATERIALCALCULAT"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCreateDlg.TextBlock.MaterialLists
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCREATEDLG_TEXTBLOCK_MATERIALLISTS
        {
            // Returns "Material lists:" until Translations is set. After that, the MATERIALLISTS
            // entry is used.
            get { return Translations == null ? "Material lists:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCREATEDLG_TEXTBLOCK_MATERIALLISTS"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationCreateDlg.TextBlock.Currency
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONCREATEDLG_TEXTBLOCK_CURRENCY
        {
            // A one-word label with a colon. The value shown depends only on this key, not on any
            // currency data.
            get { return Translations == null ? "Currency:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONCREATEDLG_TEXTBLOCK_CURRENCY"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBChildWindow.WorkBook
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBCHILDWINDOW_WORKBOOK
        {
            // The fallback is the single word "WorkBook", used as the insert-sum window title, and
            // is returned like any other text.
            get { return Translations == null ? "WorkBook" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBCHILDWINDOW_WORKBOOK"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.TextBlock.CopyDataToPriceEstimate
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_TEXTBLOCK_COPYDATATOPRICEESTIMATE
        {
            // Returns "Copy data to price estimate:" when Translations is null.
            get { return Translations == null ? "Copy data to price estimate:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_TEXTBLOCK_COPYDATATOPRICEESTIMATE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.RadioButton.InsertCurrentMaterialCost
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_RADIOBUTTON_INSERTCURRENTMATERIALCOST
        {
            // The first of the insert-sum radio texts. Its key ends in INSERTCURRENTMATERIALCOST,
            // in full.
            get { return Translations == null ? "Insert current material cost" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_RADIOBUTTON_INSERTCURRENTMATERIALCOST"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.RadioButton.InsertAllMaterialCosts
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_RADIOBUTTON_INSERTALLMATERIALCOSTS
        {
            // Differs from the previous option by "all" and the plural. The full key
            // INSERTALLMATERIALCOSTS keeps them apart.
            get { return Translations == null ? "Insert all material costs" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_RADIOBUTTON_INSERTALLMATERIALCOSTS"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.TextBlock.Method
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_TEXTBLOCK_METHOD
        {
            // The one-word "Method:" label with a colon. It is kept apart from the copy dialog's
            // "Copying method:" by key.
            get { return Translations == null ? "Method:" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_TEXTBLOCK_METHOD"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.RadioButton.CreateMaterialCostsAsPhasesAndInsertLinesSummarisedOnActivity
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_RADIOBUTTON_CREATEMATERIALCOSTSASPHAS
        {
            // The longest fallback in this part. Its key is cut at "PHAS", so only the fallback
            // and the Usage path give the whole option text.
            get { return Translations == null ? "Create material costs as phases and insert lines summarised on activity" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_RADIOBUTTON_CREATEMATERIALCOSTSASPHAS"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.RadioButton.CreateMaterialCalculationAsPhasesAndInsertAppliedLinesAsActivitiesNoTotals
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_RADIOBUTTON_CREATEMATERIALCALCULATION
        {
            // The key is cut at "CALCULATION". The fallback says "(no total)" while the Usage path
            // ends "NoTotals", and only the key string is used for lookup.
            get { return Translations == null ? "Create material calculations as phases and insert applied lines as activities (no total)" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_RADIOBUTTON_CREATEMATERIALCALCULATION"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.TextBlock.Output
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_TEXTBLOCK_OUTPUT
        {
            // Returns "Output" with no colon, unlike most TextBlock labels in this dialog.
            get { return Translations == null ? "Output" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_TEXTBLOCK_OUTPUT"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBTextColumn.P
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_P
        {
            // A one-letter column header "P". Translations are looked up by key, so the table can
            // give a different short form.
            get { return Translations == null ? "P" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_P"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBTextColumn.Phase
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_PHASE
        {
            // Returns "Phase" as a text column header, one of several insert-sum grid columns that
            // each read their own key.
            get { return Translations == null ? "Phase" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_PHASE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBTextColumn.Act
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_ACT
        {
            // The fallback is the short form "Act". The table entry under WBTEXTCOLUMN_ACT decides
            // the translated form.
            get { return Translations == null ? "Act" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_ACT"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBTextColumn.Line
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_LINE
        {
            // Returns "Line" without a table. With a table it returns the LINE column entry.
            get { return Translations == null ? "Line" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_LINE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBTextColumn.Text
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_TEXT
        {
            // Returns "Text" as a column header. The value is not processed beyond the lookup.
            get { return Translations == null ? "Text" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBTEXTCOLUMN_TEXT"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBDecimalColumn.Hours
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_HOURS
        {
            // Shares the fallback "Hours" with the job price text block, but reads its own
            // WBDECIMALCOLUMN key.
            get { return Translations == null ? "Hours" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_HOURS"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBDecimalColumn.MatPrice
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_MATPRICE
        {
            // The abbreviated fallback "Mat.price" has a period and no space, and it is returned
            // exactly as written.
            get { return Translations == null ? "Mat.price" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_MATPRICE"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBDecimalColumn.ExtCost
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_EXTCOST
        {
            // Returns "Ext.cost" with the same period style as the other abbreviated headers.
            get { return Translations == null ? "Ext.cost" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_EXTCOST"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBDecimalColumn.Margin
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_MARGIN
        {
            // Returns "Margin" until a Translations table is present.
            get { return Translations == null ? "Margin" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_MARGIN"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.MaterialCalculationInsertSum.WBDecimalColumn.ExtSales
        ///</summary> 
        public static string IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_EXTSALES
        {
            // The last insert-sum column header, "Ext.sales". Like the others, its null check is
            // repeated on every read.
            get { return Translations == null ? "Ext.sales" : Translations["IDS_VIEWS_PRICE_MATERIALCALCULATIONINSERTSUM_WBDECIMALCOLUMN_EXTSALES"]; }
        }


        ///<summary>
        ///  Usage: Views.Price.PriceHeader.TextBlock.ReportingWatermark
        ///</summary> 
        public static string IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_REPORTINGWATERMARK
        {
            // The same English text as the invoice header watermark label, but kept under a PRICE
            // key so price and invoice headers can differ once translated.
            get { return Translations == null ? "Reporting watermark" : Translations["IDS_VIEWS_PRICE_PRICEHEADER_TEXTBLOCK_REPORTINGWATERMARK"]; }
        }


        ///<summary>
        ///  Usage: Views.PurchaseOrder.InsertRecpientAddress.TextBlock.SelectResource
        ///</summary> 
        public static string IDS_VIEWS_PURCHASEORDER_INSERTRECPIENTADDRESS_TEXTBLOCK_SELECTRESOURCE
        {
            // The key keeps the "INSERTRECPIENTADDRESS" spelling from the property name, and the
            // table entry must use it exactly for the lookup to reach it.
            get { return Translations == null ? "Select resource" : Translations["IDS_VIEWS_PURCHASEORDER_INSERTRECPIENTADDRESS_TEXTBLOCK_SELECTRESOURCE"]; }
        }


        ///<summary>
        ///  Usage: Views.PurchaseOrder.PurchaseOrder.Button.MoveToAnotherJob
        ///</summary> 
        public static string IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_MOVETOANOTHERJOB
        {
            // Returns "Move to another job" while Translations is null. Otherwise it returns the
            // table entry for this purchase order button key.
            get { return Translations == null ? "Move to another job" : Translations["IDS_VIEWS_PURCHASEORDER_PURCHASEORDER_BUTTON_MOVETOANOTHERJOB"]; }
        }


        ///<summary>
        ///  Usage: Views.PipelineManagement.ActivityFollowup.CreateNewcontactDlgInActivityDlg.TextBlock.NewContactName
        ///</summary> 
        public static string IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWCONTACTDLGINACTIVITYDLG_TEXTBLOCK_NEWCONTACTNAME
        {
            // This has the longest key here, carrying the full view path, unlike the cut keys
            // above. The fallback "New contact name:" is used only while Translations is null.
            get { return Translations == null ? "New contact name:" : Translations["IDS_VIEWS_PIPELINEMANAGEMENT_ACTIVITYFOLLOWUP_CREATENEWCONTACTDLGINACTIVITYDLG_TEXTBLOCK_NEWCONTACTNAME"]; }
        }
    }
}
