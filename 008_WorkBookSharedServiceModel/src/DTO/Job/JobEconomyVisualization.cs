/*
 * Read model for a job's economy figures, mapped by OrmLite onto JobEconomyView with one row per
 * JobId. Every figure is a nullable decimal, so null (no value in the row) stays distinct from
 * zero. Alias attributes give the column names, and ApiMember attributes give the names and
 * descriptions published in the API metadata; the two often differ, for instance EstHrs is
 * published as PriceHours. The three Ignore properties at the end are never read from or written
 * to the view, so they stay null unless other code sets them.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    /// <summary>
    /// Sets the table or view name that OrmLite queries for this type, so loading instances reads
    /// JobEconomyView rather than an object named after the class.
    /// </summary>
    [ServiceStack.DataAnnotations.Alias("JobEconomyView")]
    public class JobEconomyVisualization
    {
        /// <summary>
        /// Read from the JobId column and used as the primary key, so fetching by Id returns the
        /// row for that job. As an int? it holds null on a new instance that has not been filled.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("JobId")]
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ApiMember(DataType = "integer", Format = "int32", Name = "Id", IsRequired = true, Description = "The identifier of the visualization for the job economy.")]
        public int? Id { get; set; }

        /// <summary>
        /// Has no Alias, so the column is named CurrencyId. ForeignKeyInformation links it to
        /// CurrencyDTO, and JobCurrencyId adds a second currency link, so each row carries two
        /// currency references. The summaries below say which amounts are in company currency.
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "CurrencyId", IsRequired = true, Description = "The identifier of the associated currency.")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Second link to CurrencyDTO, stored in a column of the same name. As a non-nullable int
        /// it reads as 0, not null, when unset on a new instance.
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "JobCurrencyId", IsRequired = true, Description = "The identifier of the associated job currency.")]
        public int JobCurrencyId { get; set; }

        /// <summary>
        /// Estimated amount of the registered hours
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("EstHrs")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PriceHours", IsRequired = false, Description = "The estimated amount of the registered hours.")]
        public decimal? PriceHours { get; set; }

        /// <summary>
        /// Estimated cost amount of the registered hours
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("EstHrsCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PriceHoursCost", IsRequired = false, Description = "The estimated cost amount of the registered hours.")]
        public decimal? PriceHoursCost { get; set; }

        /// <summary>
        /// Estimated sale amount of the hourly rate
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("EstHrsSale")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PriceHoursSale", IsRequired = false, Description = "The estimated sale amount of the hourly rate.")]
        public decimal? PriceHoursSale { get; set; }

        /// <summary>
        /// Estimated sales  amount of the materials
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("EstMatSale")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PriceMaterialSale", IsRequired = false, Description = "The estimated sale amount of the materials.")]
        public decimal? PriceMaterialSale { get; set; }

        /// <summary>
        /// Estimated cost amount for the materials
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("EstExtCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PriceExternalCost", IsRequired = false, Description = "The estimated cost amount for the materials.")]
        public decimal? PriceExternalCost { get; set; }

        /// <summary>
        /// Estimated amount of the price quote line in company CurrencyName
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("EstAmt")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PriceAmount", IsRequired = false, Description = "The estimated amount of the price quote line in company currency.")]
        public decimal? PriceAmount { get; set; }

        /// <summary>
        ///  Total estimated gross profit of the price quote in company CurrencyName.  
        ///  Calculates as :  JobPriceActivity.AmountNet - (JobPriceActivity.ExternalCost *  JobPriceActivity.ExternalUnitNumber).
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("EstAmtGP")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PriceAmountGP", IsRequired = false, Description = "The total estimated gross profit of the price quote in company currency. Calculated by JobPriceActivity.AmountNet - (JobPriceActivity.ExternalCost * JobPriceActivity.ExternalUnitNumber).")]
        public decimal? PriceAmountGP { get; set; }

        /// <summary>
        /// Estimated amount of the draft price quote line in company CurrencyName
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("EstAmtDraft")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PriceAmountDraft", IsRequired = false, Description = "The estimated amount of the draft price quote line in company currency.")]
        public decimal? PriceAmountDraft { get; set; }

        /// <summary>
        /// Amount of resgistered hours on the different expense types
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpTimeHrs")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesTimeHours", IsRequired = false, Description = "The amount of resgistered hours on the different expense types.")]
        public decimal? ExpensesTimeHours { get; set; }

        /// <summary>
        /// Cost amount of registered hours on the different expense types
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpTimeCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesTimeCost", IsRequired = false, Description = "The cost amount of registered hours on the different expense types.")]
        public decimal? ExpensesTimeCost { get; set; }

        /// <summary>
        /// Sale amount of registered hours on the different expense types
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpTimeSale")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesTimeSale", IsRequired = false, Description = "The sale amount of registered hours on the different expense types.")]
        public decimal? ExpensesTimeSale { get; set; }

        /// <summary>
        /// Cost amount of material expenses
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpMatCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesMaterialCost", IsRequired = false, Description = "The cost amount of material expenses.")]
        public decimal? ExpensesMaterialCost { get; set; }

        /// <summary>
        /// Sale amount of material expenses
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpMatSale")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesMaterialSale", IsRequired = false, Description = "The sale amount of material expenses.")]
        public decimal? ExpensesMaterialSale { get; set; }

        /// <summary>
        /// Cost amount of external cost
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpExtCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesExternalCost", IsRequired = false, Description = "The cost amount of external cost.")]
        public decimal? ExpensesExternalCost { get; set; }

        /// <summary>
        /// Sale amount of external cost
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpExtSale")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesExternalSale", IsRequired = false, Description = "The sale amount of external cost.")]
        public decimal? ExpensesExternalSale { get; set; }

        /// <summary>
        /// Actual costs on Purchases (open + closed)
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpReqCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesRequiredCost", IsRequired = false, Description = "The total amount of all purchase orders.")]
        public decimal? ExpensesRequiredCost { get; set; }

        /// <summary>
        /// Remaining on open purchases, based on expected amount (on the row) - cost on
        ///  arrived goods
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpReqCostRemaining")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesPurchaseCostRemaining", IsRequired = false, Description = "The total remaining amount on purchase orders.")]
        public decimal? ExpensesPurchaseCostRemaining { get; set; }

        /// <summary>
        /// Sale amount of purchases
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpReqSale")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesRequiredSale", IsRequired = false, Description = "The total sale amount on purchase orders.")]
        public decimal? ExpensesRequiredSale { get; set; }

        /// <summary>
        /// Total amount of the draft invoice lines
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvDraft")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "InvoiceDraft", IsRequired = false, Description = "The total amount on invoice draft.")]
        public decimal? InvoiceDraft { get; set; }

        /// <summary>
        /// Total amount of the invoice lines
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvAmt")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "InvoiceAmount", IsRequired = false, Description = "The total amount on invoice.")]
        public decimal? InvoiceAmount { get; set; }

        /// <summary>
        /// Total cost on internal costs. Comment: RegisteredHours x Cost
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("iCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "iCost", IsRequired = false, Description = "The total cost amount on internal costs. Calculated by RegisteredHours x Cost")]
        public decimal? iCost { get; set; }

        /// <summary>
        /// Total sales on internal costs. Comment: RegisteredHours x Sales
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("iSale")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "iSale", IsRequired = false, Description = "The total sale amount on internal costs. Calculated by RegisteredHours x Sale")]
        public decimal? iSale { get; set; }

        /// <summary>
        /// ExpenseExternalCost
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("eCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesExternalTotalCost", IsRequired = false, Description = "The total cost amount on external costs.")]
        public decimal? ExpensesExternalTotalCost { get; set; }

        /// <summary>
        /// ExpenseExternalSale
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("eSale")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesExternalTotalSale", IsRequired = false, Description = "The total sale amount on external costs.")]
        public decimal? ExpensesExternalTotalSale { get; set; }

        /// <summary>
        /// External + Internal Cost
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("tCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesTotalCost", IsRequired = false, Description = "The total cost amount on external and internal costs.")]
        public decimal? ExpensesTotalCost { get; set; }

        /// <summary>
        /// External + Internal Sales
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("tSale")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpensesTotalSale", IsRequired = false, Description = "The total sale amount on external and internal costs.")]
        public decimal? ExpensesTotalSale { get; set; }

        /// <summary>
        /// Sum of invoices with type = 1 : Invoiced charge
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvOnAccount")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "InvoiceOnAccount", IsRequired = false, Description = "The total amount on invoices on account.")]
        public decimal? InvoiceOnAccount { get; set; }

        /// <summary>
        /// Partial-invoice hours, read from InvPartHrs. This property and the next three
        /// (InvPartMat, InvPartExtExp, InvPartExtra) all come from columns with the InvPart prefix.
        /// Their published names mostly start with Invoice, but PartialInvoiceExternalExpenses puts
        /// Partial first.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvPartHrs")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "InvoicePartialHours", IsRequired = false, Description = "The amount of hours on partial invoices.")]
        public decimal? InvoicePartialHours { get; set; }

        /// <summary>
        /// Read from InvPartMat and published as InvoicePartialMaterial. Like every figure here it
        /// is a decimal? described in ApiMember as DataType decimal with Format float. API metadata
        /// therefore presents it as a floating number, while the property itself stays a decimal.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvPartMat")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "InvoicePartialMaterial", IsRequired = false, Description = "The material on partial invoices.")]
        public decimal? InvoicePartialMaterial { get; set; }

        /// <summary>
        /// Read from InvPartExtExp. Its ApiMember Name is given explicitly and matches the property
        /// name. Renaming the property changes the serialized field name, but the explicit Name
        /// keeps documenting the old one unless it is edited as well.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvPartExtExp")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PartialInvoiceExternalExpenses", IsRequired = false, Description = "The amount of external expenses on partial invoices.")]
        public decimal? PartialInvoiceExternalExpenses { get; set; }

        /// <summary>
        /// Extra amount on partial invoices, from InvPartExtra. Together with the three properties
        /// above, it splits partial invoicing into hours, material, external expenses and extra.
        /// Each value comes from the view, and this type holds no sum of the four.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvPartExtra")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "InvoicePartExtra", IsRequired = false, Description = "The extra amount on partial invoices.")]
        public decimal? InvoicePartExtra { get; set; }

        /// <summary>
        /// Charged invoice total amount
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvFinal")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "InvoiceFinal", IsRequired = false, Description = "The total amount on final invoices.")]
        public decimal? InvoiceFinal { get; set; }

        /// <summary>
        /// Read from the NetProfit column, but published and serialized as NettoProfit. The type
        /// computes nothing, so this figure comes from the view as it stands. It is separate from
        /// JobCM and JobGP, which are not mapped to any column.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("NetProfit")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "NettoProfit", IsRequired = false, Description = "The associated net profit.")]
        public decimal? NettoProfit { get; set; }

        /// <summary>
        /// Purchases amount on price quote lines, read from PQPurchasesAmt. Together with
        /// ExpensesRequiredCost and RequisitionCostActual there are three purchase-related figures,
        /// each from its own column, so pick the one whose column fits the meaning needed.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("PQPurchasesAmt")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "PriceQuotePurchasesAmount", IsRequired = false, Description = "The amount of purchases on price quote line.")]
        public decimal? PriceQuotePurchasesAmount { get; set; }

        /// <summary>
        /// Actual cost on purchase orders, from ReqCostActual. It comes from a different column
        /// than ExpReqCost, whose summary also speaks of actual purchase costs, so the two
        /// properties can hold different values.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ReqCostActual")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "RequisitionCostActual", IsRequired = false, Description = "The total actual cost on purchase orders.")]
        public decimal? RequisitionCostActual { get; set; }

        /// <summary>
        /// Uses the alias ExpExtCost, the same one ExpensesExternalCost uses, so both properties
        /// are tied to one column name in this mapping.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ExpExtCost")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "ExpenditureExternalCost", IsRequired = false, Description = "The total cost amount on external costs.")]
        public decimal? ExpenditureExternalCost { get; set; }

        /// <summary>
        /// Column name, property name and published name are all InvoicePurchaseAmount, so the
        /// Alias only states the mapping explicitly. It sits beside InvoiceHoursAmount as a
        /// separate invoice figure.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvoicePurchaseAmount")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "InvoicePurchaseAmount", IsRequired = false, Description = "The invoice amount including purchases.")]
        public decimal? InvoicePurchaseAmount { get; set; }

        /// <summary>
        /// Same pattern as InvoicePurchaseAmount: alias, property name and API name are all
        /// InvoiceHoursAmount, and the value is read directly from that column.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("InvoiceHoursAmount")]
        [ApiMember(DataType = "decimal", Format = "float", Name = "InvoiceHoursAmount", IsRequired = false, Description = "The invoice amount including resource costs.")]
        public decimal? InvoiceHoursAmount { get; set; }

        /// <summary>
        /// Ignore keeps AdjustmentTotal, JobCM and JobGP out of every OrmLite read and write, so a
        /// query on JobEconomyView returns them as null. Code that fills them has to work from the
        /// mapped figures. For JobGP, an InvoiceAmount of 10000 and an ExpensesExternalTotalCost of
        /// 6500 give 3500. If either input is null, the lifted decimal subtraction yields null.
        /// </summary>
        [ServiceStack.DataAnnotations.Ignore]
        [ApiMember(DataType = "decimal", Format = "float", Name = "AdjustmentTotal", IsRequired = false, Description = "The total amount of adjustments.")]
        public decimal? AdjustmentTotal { get; set; }

        /// <summary>
        ///   InvoiceAmount - (ExpenseExternalCost + ExpensesPurchaseCostRemaining + EspensesTimeCost + ExpensesMaterialCost)
        /// </summary>
        [ServiceStack.DataAnnotations.Ignore]
        [ApiMember(DataType = "decimal", Format = "float", Name = "JobCM", IsRequired = false, Description = "The contribution margin. Calculated by InvoiceAmount - (ExpenseExternalCost + ExpensesPurchaseCostRemaining + ExpensesTimeCost + ExpensesMaterialCost). NOTE: If you need to get the value for this field, you will have to use the GET JobEconomyViewRequest[] API endpoint.")]
        public decimal? JobCM { get; set; }

        /// <summary>
        ///  InvoiceAmount - ExpensesExternalTotalCost
        /// </summary>
        [ServiceStack.DataAnnotations.Ignore]
        [ApiMember(DataType = "decimal", Format = "float", Name = "JobGP", IsRequired = false, Description = "The gross profit. Calculated by InvoiceAmount - ExpensesExternalTotalCost. NOTE: If you need to get the value for this field, you will have to use the GET JobEconomyViewRequest[] API endpoint.")]
        public decimal? JobGP { get; set; }
    }
}
