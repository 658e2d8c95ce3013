namespace WorkBook.Report.Module.Services
{
    using System;
    using System.Threading.Tasks;
    using ServiceStack;
    using ServiceStack.OrmLite;
    using System.Linq.Expressions;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
    using WorkBook.Shared.ServiceModel.Requests.Report;
    // using WorkBook.Shared.ServiceModel.DTO.Computer; (namespace held by no part)
    // using WorkBook.Report.Logic.Utils; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Report;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using System.Linq;
    using WorkBook.Shared.Constants;
    using WorkBook.RestEngine;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.ServiceModel.Exceptions;
    // using WorkBook.Report.Logic.Providers.Core.Company; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
    // using WorkBook.RestEngine.Extensions.Finance; (namespace held by no part)
    // using WorkBook.FinanceAdministration.Logic.SalesTax; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

    /// <summary>
    /// Report 577 Data Service.
    /// </summary>
    public class Report577DataService : TemplateReportService
    {
        #region Private structs   
        // For grouping input parameters.
        private struct InputParameters
        {
            public int CompanyId { get; set; }
            public int? LCID { get; set; }  // For passing into GetCompany()
            public DateTime FromDate { get; set; }
            public DateTime ToDate { get; set; }

            public List<int> PostingGroups { get; set; }
            public int RunTheReportBy { get; set; }
            public bool HasOpenEliminations { get; set; }
        }
        #endregion

        #region Fields
        private InputParameters parameters;
        #endregion

        #region Public members
        /// <summary>
        /// Endpoint method, returns the data and also name of the form and the according dataset.
        /// </summary>
        /// <param name="request">The parameter is of type <see cref="Report577DataRequest"/>.</param>
        /// <returns>Returns List of <see cref="Report577DTO"/>.</returns>
        [Authenticate]
        [RequiredRole("2")]
        public async Task<List<Report577DTO>> Get(Report577DataRequest request)
        {          
            // Get input parameters from the report.
            parameters = SetReport577Parameters(request.ReportParameters);

            // fetch company
            var company = await GetCompany(parameters.CompanyId, parameters.LCID);

            // Get Eliminations if selected.
            HashSet<int> arpHasOpenElimination = null;
            // When this option is off, the set stays null and every invoice line is added
            // directly, with no payment spread.
            if (parameters.HasOpenEliminations)
                arpHasOpenElimination = await this.GetARPHasOpenEliminationHashSet(parameters.CompanyId, parameters.PostingGroups.ToHashSet());

            // Get ARP account address info
            List<ValuesHolder> valueLines = null;
            HashSet<int> debitorsWithMultipleARPAccounts = null;
            HashSet<int> arpAccountsUsedInTransactions = null;
            // fetch transaction lines
            if(parameters.RunTheReportBy == (int)Report577RunTheReportBy.DeliveryAddress)
            {
                valueLines = await GetInvoiceLinesDeliveryAddress(parameters.CompanyId, parameters.PostingGroups, parameters.FromDate, parameters.ToDate);
                // This set holds invoice ids, not debtor ids. It keeps every invoice whose debtor
                // (taken from the invoice's first line) has more than one invoice in the result.
                // Lines with no debtor are never included. Later it is matched against InvoiceId,
                // and those invoices skip elimination spreading.
                debitorsWithMultipleARPAccounts = valueLines.Select(y => y.InvoiceId).Distinct()
                    .GroupBy(x => valueLines.First(line => line.InvoiceId == x).DebtorId)
                    .Where(x => x.Key != null && x.Count() > 1)
                    .SelectMany(x => x)
                    .Distinct()
                    .ToHashSet();
                // In delivery mode, addresses come from the delivery account. In debtor mode, they
                // come from the debtor id.
                arpAccountsUsedInTransactions = valueLines.Where(x => x.DeliveryArpAccId.HasValue).Select(x => x.DeliveryArpAccId.Value).Distinct().ToHashSet();
            }
            else if(parameters.RunTheReportBy == (int)Report577RunTheReportBy.DebtorOnFinancialPartner)
            {
                valueLines = await GetInvoiceLinesInvoicePartnerId(parameters.CompanyId, parameters.PostingGroups, parameters.FromDate, parameters.ToDate);
                arpAccountsUsedInTransactions = valueLines.Where(x => x.DebtorId.HasValue).Select(x => x.DebtorId.Value).Distinct().ToHashSet();
            }
            // These queries start now and are awaited together below, after the transactions query
            // has finished.
            var arpAccountsTask = GetArpAccountAddressLookup(arpAccountsUsedInTransactions);

            // fetch States
            var statesTask = SQL.SelectAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.Core.StateDTO>());

            // fetch tax lines
            var taxCodesTask = SQL.SelectAsync(Db.From<SalesTaxCodeDTO>());

            // fetch matching Transactions, used for eliminations           
            var transactionsExpression =
                Db
                .From<AccountTransactions>()
                .Select(x => new
                {
                    x.TransactionId,
                    x.EliminationTransactionId,
                    x.PostDate,
                    x.PaymentReference,
                    x.VoucherAmount
                })
                .Where(x => 
                    x.CompanyId == parameters.CompanyId);
            // -1 selects all posting groups, so no posting group filter is applied.
            if (!parameters.PostingGroups.Contains(-1))
                transactionsExpression.WBIn(x => x.PostingGroupId, parameters.PostingGroups);
            var transactions = (await SQL.SelectAsync<(int, int, DateTime, string, decimal)>(transactionsExpression))
            .Select(x => new EliminationValuesVisualization
            {
                TransactionId = x.Item1,
                EliminationTransactionId = x.Item2,
                Amount = x.Item5,
                PostDate = x.Item3,
                PaymentReference = x.Item4
            });

            // run tasks
            await Task.WhenAll(arpAccountsTask, statesTask, taxCodesTask);
            // ToDictionary throws if two states share an Id. The same applies to tax codes below.
            var states = statesTask.Result.Select(x => new StateValuesVisualization
            {
                Id = x.Id,
                StateName = x.StateName,
            }).ToDictionary(x => x.Id, y => y);
            // Tax codes are looked up by id per line. A line whose id is not found gets no code
            // and is left out of the per-tax subtotals.
            var taxCodes = taxCodesTask.Result.Select(x => new TaxCodeValueHolder 
            {
                Id = x.Id,
                TaxCode = x.TaxCode,
                Description = x.Description,
            }).ToDictionary(x => x.Id, y => y);
            var arpAccounts = arpAccountsTask.Result;

            // Get elimination transactions
            var eliminationsLookup = transactions.ToLookup(x => x.TransactionId);

            // Lines that will be used to generete report
            var output = new List<Report577DTO>();
            var invoicesWithoutArpIdLines = new List<ValuesHolder>();

            // Point aswell to Tax calculation subtotals and totals, based on: ARP, Tax Code, and overall.
            var totals = new TotalsAmounts();
            var subTotalsPerTax = new Dictionary<string, TotalsAmounts>();

            // Process lines
            Report577DTO invoiceLine;
            string lastGroupingValueUsed = null;
            // Subtotals are written whenever the grouping value changes from one invoice to the
            // next. So all invoices of one city or debtor must arrive next to each other, or that
            // group gets more than one subtotal row. GroupBy keeps the order in which each
            // InvoiceId first appears, so the order comes from the query.
            foreach (var lineGroup in valueLines.GroupBy(x => x.InvoiceId))
            {
                var lines = lineGroup.AsEnumerable();
                invoiceLine = lines.First().Map<Report577DTO>();

                string currentGroupingValue = null;
                switch (this.parameters.RunTheReportBy)
                {
                    case (int)Report577RunTheReportBy.DeliveryAddress:
                        (invoiceLine.AccountReceivableCity, invoiceLine.AccountReceivableState, invoiceLine.AccountReceivableZipCode,
                            invoiceLine.AccountReceivableName, invoiceLine.AccountReceivableNumber) =
                            getAddressInfoFromArpAccount(lines.First().DeliveryArpAccId, arpAccounts, states);
                        // Delivery mode groups by city text, so different accounts in the same
                        // city share one subtotal.
                        currentGroupingValue = invoiceLine.AccountReceivableCity;
                        break;
                    case (int)Report577RunTheReportBy.DebtorOnFinancialPartner:
                        (invoiceLine.AccountReceivableCity, invoiceLine.AccountReceivableState, invoiceLine.AccountReceivableZipCode,
                            invoiceLine.AccountReceivableName, invoiceLine.AccountReceivableNumber) =
                            getAddressInfoFromArpAccount(lines.First().DebtorId, arpAccounts, states);
                        // Debtor mode groups by account name, so two debtors with the same name
                        // share one subtotal.
                        currentGroupingValue = invoiceLine.AccountReceivableName;
                        break;
                    default:
                        // Only the two run modes are supported. Any other value stops the report
                        // here.
                        throw new WorkBookNotImplementedException();
                }

                // SubTotals for ARP
                if (lastGroupingValueUsed != null && lastGroupingValueUsed != currentGroupingValue)
                {
                    output.Add(
                        new Report577DTO(){
                            SubTotal = true,
                            AccountReceivableName = lastGroupingValueUsed,
                            PaymentAmount = totals.PaymentAmountTotal,
                            InvoiceAmount = totals.InvoiceAmountTotal,
                            NetSalesAmount = totals.NetSalesAmountTotal,
                            TaxAmount = totals.TaxAmountTotal
                        }
                    );
                    // A fresh instance is needed because AddLinesToReport adds into the object it
                    // is given. Reusing it would carry amounts into the next group.
                    totals = new TotalsAmounts();
                }
                lastGroupingValueUsed = currentGroupingValue;

                // Lines where both net and tax are zero add no rows and no totals.
                var validLines = lines.Where(x => x.NetSalesAmount != Decimal.Zero || x.TaxAmount != Decimal.Zero);

                // Ignore eliminations for customers with multiple ARP accounts
                if (arpHasOpenElimination == null || (debitorsWithMultipleARPAccounts != null && debitorsWithMultipleARPAccounts.Contains(invoiceLine.InvoiceId)))
                {
                    // Add all lines from transaction to the report
                    AddLinesToReport(invoiceLine, validLines, taxCodes, totals, subTotalsPerTax, output);
                }
                else
                {
                    // Eliminations are found by the transaction id of the invoice's first line
                    // only.
                    var eliminationTransactions = getEliminationTransaction(lines.First(), eliminationsLookup);

                    // Merge the invoice lines per tax code
                    var mergedInvoiceLines = validLines
                        .GroupBy(line => line.TaxCodeId)
                        .Select(g => new ValuesHolder
                        {
                            InvoiceId = g.FirstOrDefault().InvoiceId,
                            TaxCodeId = g.FirstOrDefault().TaxCodeId,
                            TaxRate = g.FirstOrDefault().TaxRate,
                            InvoiceAmount = g.Sum(x => x.InvoiceAmount),
                            NetSalesAmount = g.Sum(x => x.NetSalesAmount),
                            TaxAmount = g.Sum(x => x.TaxAmount)
                        });

                    // This happens only when eliminations were requested and the invoice is not in
                    // the multi-invoice debtor set.
                    DistributeEliminationsBetweenInvoiceLines(invoiceLine, mergedInvoiceLines, eliminationTransactions, taxCodes, totals, subTotalsPerTax, output);
                }
            }

            // Distribute Eliminations that are missing Invoice lines
            // This can't be rollback, data issue.
            if (arpHasOpenElimination != null)
            {
                // These are accounts with open eliminations that never showed up on an invoice
                // line here. They are not in the address lookup, so their rows carry empty name,
                // city, state and zip.
                var missingArps = arpHasOpenElimination.Where(x => !arpAccounts.ContainsKey(x));
                var missingArpVouchers = await this.Db.SelectAsync(Db.From<AccountReceivableTransactions>().Where(x => x.OpenAmount != 0).WBIn(x => x.AccountId, missingArps));

                foreach (var missingArpVoucher in missingArpVouchers)
                {
                    var (city, state, zipCode, name, accountNumber) = getAddressInfoFromArpAccount(missingArpVoucher.AccountId, arpAccounts, states);
                    output.Add(new Report577DTO
                    {
                        MissingElimination = true,
                        AccountReceivableName = name,
                        AccountReceivableCity = city,
                        AccountReceivableState = state,
                        AccountReceivableZipCode = zipCode,
                        AccountReceivableNumber = accountNumber,
                        PaymentAmount = missingArpVoucher.RemainingAmount,
                        Comment = missingArpVoucher.VouchNumber,
                        BookingDate = missingArpVoucher.InvoiceDueDate,
                    });
                }
            }

            // Last subtotal (most likely)
            // If there is elimination for invoice line that does not exist, it has to fall to the end
            if (totals.NetSalesAmountTotal != decimal.Zero || totals.TaxAmountTotal != decimal.Zero || totals.InvoiceAmountTotal != decimal.Zero || totals.PaymentAmountTotal != decimal.Zero)
            {
                // This flushes the running totals of the last group, which the loop never writes
                // because no later change of group follows it. It is skipped when every amount is
                // zero.
                output.Add(
                    new Report577DTO() {
                        SubTotal = true,
                        AccountReceivableName = lastGroupingValueUsed,
                        PaymentAmount = totals.PaymentAmountTotal,
                        InvoiceAmount = totals.InvoiceAmountTotal,
                        NetSalesAmount = totals.NetSalesAmountTotal,
                        TaxAmount = totals.TaxAmountTotal
                    }
                );
            }

            // Grand Total
            output.Add(
                new Report577DTO(){
                    Total = true,
                    AccountReceivableName = "Total",
                    PaymentAmount = output.Where(x => x.SubTotal == true).Sum(x => x.PaymentAmount),
                    InvoiceAmount = output.Where(x => x.SubTotal == true).Sum(x => x.InvoiceAmount),
                    NetSalesAmount = output.Where(x => x.SubTotal == true).Sum(x => x.NetSalesAmount),
                    TaxAmount = output.Where(x => x.SubTotal == true).Sum(x => x.TaxAmount)
                }
            );

            // Sub totals per tax code
            subTotalsPerTax.ForEach((key, value) => output.Add(
                new Report577DTO(){
                    SubTotal = true,
                    AccountReceivableName = key,
                    PaymentAmount = value.PaymentAmountTotal,
                    InvoiceAmount = value.InvoiceAmountTotal,
                    NetSalesAmount = value.NetSalesAmountTotal,
                    TaxAmount = value.TaxAmountTotal
                }
            ));

            //return response
            return output;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Get the debtor accounts that have open eliminations.
        /// </summary>
        /// <param name="companyId">The company id.</param>
        /// <param name="postingGroups">The selected posting groups.</param>
        /// <returns>Set of account ids with open eliminations.</returns>
        private async Task<HashSet<int>> GetARPHasOpenEliminationHashSet(int companyId, HashSet<int> postingGroups)
        {
            // get all arps that are open eliminations in this posting group
            var andHasOpenEliminationExpression = Db.From<FinancialPartner>()
                .Where(x => x.CompanyId == companyId && x.AccountType == FinancialPartnerAccountType.Debtor)
                .Select(x => x.Id);
            // A posting group list that is empty, or that contains -1, applies no posting group
            // filter.
            if (postingGroups.Count > 0 && !postingGroups.Contains(-1))
                andHasOpenEliminationExpression.WBIn(x => x.PostingGroupId, postingGroups);
            var arpIds = await OrmLiteReadApiAsync.ColumnAsync<int>(this.Db, andHasOpenEliminationExpression);
            return await this.getAccountIdsWithOpenEliminations(arpIds);
        }

        /// <summary>
        /// Get Arp Acccounts.
        /// </summary>
        /// <param name="arpAccountIds">The Arp account ids.</param>
        /// <returns>Dictionary with pair: ArpId and <see cref="ArpAccountAddressValuesVisualization"/>.</returns>
        private async Task<Dictionary<int, ArpAccountAddressValuesVisualization>> GetArpAccountAddressLookup(IEnumerable<int> arpAccountIds)
        {
            // get all the arp accounts for this invoice (or the delivery address on the invoice)
            var arpAccountsExpression = Db.From<FinancialPartner>().WBIn(x => x.Id, arpAccountIds)
                .Select(x => new 
                {
                    Id = x.Id,
                    Name = x.Name,
                    City = x.City,
                    ZipCode = x.ZipCode,
                    CountryStateId = x.CountryStateId,
                    AccountNumber = x.AccountNumber,
                });
            return (await this.Db.WBSelectAsync(arpAccountsExpression))
                .Select(x => new ArpAccountAddressValuesVisualization { // conversion to support DefaultDbConnectionFactory.SqlAliasChecker()
                    Id = x.Id,
                    Name = x.Name,
                    City = x.City,
                    ZipCode = x.ZipCode,
                    CountryStateId = x.CountryStateId,
                    AccountNumber = x.AccountNumber,
                })
                .ToDictionary(x => x.Id, y => y);
        }

        /// <summary>
        /// Get Address Info from Arp Account.
        /// </summary>
        /// <param name="arpId">The Arp Id.</param>
        /// <param name="arpAccounts">List of Arp Accounts.</param>
        /// <param name="states">List of States.</param>
        /// <returns>Retrun city, state, zipcode, name, account number.</returns>
        private (string, string, string, string, string) getAddressInfoFromArpAccount(
            int? arpId,
            Dictionary<int, ArpAccountAddressValuesVisualization> arpAccounts,
            Dictionary<int, StateValuesVisualization> states)
        {
            string name = "", city = "", zipCode = "", state = "";
            string? accountNumber = null;

            // An unknown or missing id gives empty strings and a null account number. In that case
            // it does not throw.
            if (!arpId.HasValue || arpId.HasValue && !arpAccounts.ContainsKey(arpId.Value))
            {
                // missing info - set empty strings
                return (city, state, zipCode, name, accountNumber);
            }

            var arpAccount = arpAccounts[arpId.Value];
            name = arpAccount.Name;
            city = arpAccount.City;
            zipCode = arpAccount.ZipCode;
            accountNumber = arpAccount.AccountNumber;

            // State stays an empty string when the account has no state or the id is not among the
            // loaded states.
            if (arpAccount.CountryStateId.HasValue && states.ContainsKey(arpAccount.CountryStateId.Value))
            {
                // state found for company
                state = states[arpAccount.CountryStateId.Value].StateName;
            }

            return (city, state, zipCode, name, accountNumber);
        }

        /// <summary>
        /// Get Elimination Transaction.
        /// </summary>
        /// <param name="values">The Value.</param>
        /// <param name="eliminationsLookup">Elimination lookup</param>
        /// <returns>Return a queue of <see cref="EliminationValuesVisualization"/>.</returns>
        private Queue<EliminationValuesVisualization> getEliminationTransaction(ValuesHolder values, ILookup<int, EliminationValuesVisualization>? eliminationsLookup)
        {
            Queue<EliminationValuesVisualization> eliminationTransactions = new Queue<EliminationValuesVisualization>();
            if (eliminationsLookup == null)
            {
                return eliminationTransactions;
            }

            // An ILookup gives an empty sequence for a key it doesn't have, so an invoice without
            // eliminations yields an empty queue.
            foreach (var elimination in eliminationsLookup[values.TransactionId])
            {
                eliminationTransactions.Enqueue(elimination);
            }

            return eliminationTransactions;
        }

        /// <summary>
        /// Add Lines to Report.
        /// </summary>
        /// <param name="invoiceLine">The invoice line.</param>
        /// <param name="valueLines">The value lines.</param>
        /// <param name="taxCodes">Tax Codes.</param>
        /// <param name="totals">Totals (by reference).</param>
        /// <param name="subTotalsPerTax">Sub Totals Per Tax (by reference).</param>
        /// <param name="output">Output (by reference).</param>
        private void AddLinesToReport(
            Report577DTO invoiceLine,
            IEnumerable<ValuesHolder> valueLines,
            Dictionary<int, TaxCodeValueHolder> taxCodes,
            TotalsAmounts totals,
            Dictionary<string, TotalsAmounts> subTotalsPerTax,
            List<Report577DTO> output)
        {
            foreach (var line in valueLines)
            {
                // Each line gets its own copy, so changing one row leaves the invoice record and
                // the other rows as they were.
                Report577DTO rec = invoiceLine.CreateCopy();

                // Lookup custom data
                TaxCodeValueHolder? taxCode = !line.TaxCodeId.HasValue || !taxCodes.ContainsKey(line.TaxCodeId.Value) ? null : taxCodes[line.TaxCodeId.Value];

                rec.Header = false;
                rec.InvoiceAmount = line.InvoiceAmount;
                rec.NetSalesAmount = line.NetSalesAmount;
                rec.TaxAmount = line.TaxAmount;
                rec.TaxRate = line.TaxRate;
                rec.TaxCode = taxCode?.TaxCode;
                rec.TaxCodeDescription = taxCode?.Description;

                totals.NetSalesAmountTotal += line.NetSalesAmount;
                totals.InvoiceAmountTotal += line.InvoiceAmount;
                totals.TaxAmountTotal += line.TaxAmount;
                totals.PaymentAmountTotal += invoiceLine.PaymentAmount ?? 0M;

                if (taxCode != null)
                {
                    // lookup on taxcode sub total (create Totals if none exists)
                    TotalsAmounts taxCodeTotals;
                    // Subtotals per tax are keyed by the tax code text, so different ids that
                    // share the same code are summed together.
                    if (subTotalsPerTax.ContainsKey(taxCode.TaxCode))
                        taxCodeTotals = subTotalsPerTax[taxCode.TaxCode];
                    else
                    {
                        taxCodeTotals = new TotalsAmounts();
                        subTotalsPerTax[taxCode.TaxCode] = taxCodeTotals;
                    }
                    taxCodeTotals.NetSalesAmountTotal += line.NetSalesAmount;
                    taxCodeTotals.InvoiceAmountTotal += line.InvoiceAmount;
                    taxCodeTotals.TaxAmountTotal += line.TaxAmount;
                    // Payment is added once per line passed in. So a record carrying a payment
                    // should be passed with the lines that payment belongs to.
                    taxCodeTotals.PaymentAmountTotal += invoiceLine.PaymentAmount ?? 0M;
                }

                output.Add(rec);
            }
        }

        /// <summary>
        /// Distribute the elimination transactions of an invoice between its invoice lines.
        /// </summary>
        /// <param name="rec">The current invoice.</param>
        /// <param name="mergedInvoiceLines">The invoice lines merged per tax code.</param>
        /// <param name="eliminationTransactions">The elimination transactions of the invoice.</param>
        /// <param name="taxCodes">Tax Codes.</param>
        /// <param name="totals">Totals (by reference).</param>
        /// <param name="subTotalsPerTax">Sub Totals Per Tax (by reference).</param>
        /// <param name="output">Output (by reference).</param>
        private void DistributeEliminationsBetweenInvoiceLines(
            Report577DTO rec, // the current invoice
            IEnumerable<ValuesHolder> mergedInvoiceLines, // the current invoice
            Queue<EliminationValuesVisualization> eliminationTransactions,
            Dictionary<int, TaxCodeValueHolder> taxCodes,
            TotalsAmounts totals,
            Dictionary<string, TotalsAmounts> subTotalsPerTax,
            List<Report577DTO> output)
        {
            // elimination explicit mapping (elimination id is given exact amount linkage)
            var eliminationToExactInvoiceLine = new Dictionary<int, ValuesHolder>();

            // tracker so we don't double use the same invoice line on multiple elimination transactions for same invoice.
            var invoiceLinesUsed = mergedInvoiceLines.GroupBy(x => x.InvoiceAmount).ToDictionary(x => x.Key, y => y.Select(z => z));

            // try to distribute eliminations using the transaction description (exact amount match)
            foreach (var elimination in eliminationTransactions)
            {
                // An elimination whose amount equals a merged line's invoice amount is tied to
                // that line. Several eliminations with the same amount all tie to the first such
                // line. Dictionary.Add throws if two eliminations share an
                // EliminationTransactionId.
                if (invoiceLinesUsed.ContainsKey(elimination.Amount))
                {
                    var eliminationLineExactAmountRecord = invoiceLinesUsed[elimination.Amount].FirstOrDefault();
                    eliminationToExactInvoiceLine.Add(elimination.EliminationTransactionId, eliminationLineExactAmountRecord!);
                }
            }

            // if some (or all) eliminations wasn't distributed using exact amount matching
            // distribute remaining lines
            var remainingInvoiceLines = invoiceLinesUsed.SelectMany(x => x.Value.Select(y => y)).Where(x => !eliminationToExactInvoiceLine.ContainsValue(x)).ToList();

            foreach (var elimination in eliminationTransactions)
            {
                // setup new Collection
                var distributedInvoiceLines = new List<ValuesHolder>();

                bool useLineByExactAmount = false;
                decimal remainingAmount = elimination.Amount;

                if (eliminationToExactInvoiceLine.ContainsKey(elimination.EliminationTransactionId))
                {
                    // lookup relatively avoids distributing same lines multiple times!
                    useLineByExactAmount = true;
                    distributedInvoiceLines.Add(eliminationToExactInvoiceLine[elimination.EliminationTransactionId]);
                }

                // start to distribute the elimination amount across remaining lines
                if (!useLineByExactAmount)
                {
                    // Lines are used whole in list order while the amount covers them. The first
                    // line it can't cover is split in proportion.
                    while (remainingAmount > 0 && remainingInvoiceLines.Count > 0)
                    {
                        var values = remainingInvoiceLines.FirstOrDefault();
                        if (remainingAmount >= values!.InvoiceAmount) // min value is greater then invoice amount
                        {
                            remainingInvoiceLines.Remove(values!);
                            distributedInvoiceLines.Add(values);
                            remainingAmount = remainingAmount - values.InvoiceAmount; // lower min left to distribute 
                        }  
                        else // min value is lower then invoice amount
                        {
                            // A copy is split off so the original entry can keep the part of the
                            // line that is not yet paid.
                            var newValues = values.CreateCopy();
                            // Partial share of a line. For example, 30 left against a line with
                            // invoice 100, net 80 and tax 20 gives percent 0.3, which yields 30,
                            // 24 and 6.
                            var percent = remainingAmount / values.InvoiceAmount;
                            newValues.InvoiceAmount = newValues.InvoiceAmount * percent;
                            newValues.NetSalesAmount = newValues.NetSalesAmount * percent;
                            newValues.TaxAmount = newValues.TaxAmount * percent;
                            newValues.InvoiceAmount = Math.Round(newValues.InvoiceAmount, 2, MidpointRounding.AwayFromZero);
                            newValues.NetSalesAmount = Math.Round(newValues.NetSalesAmount, 2, MidpointRounding.ToEven);
                            newValues.TaxAmount = Math.Round(newValues.TaxAmount, 2, MidpointRounding.ToEven);
                            // This is the same list entry as values, since the list holds no
                            // default entries. It is reduced in place, so the next elimination
                            // only spreads what is left of this line.
                            var current = remainingInvoiceLines.FirstNonDefault();

                            // Rounding each part on its own can leave invoice one cent away from
                            // net plus tax. For example, 33.33 against 26.67 + 6.67 gives a diff
                            // of -0.01, and net is lowered to 26.66. A positive diff lowers
                            // invoice instead. A gap above one cent is treated as an error.
                            if (newValues.InvoiceAmount != newValues.NetSalesAmount + newValues.TaxAmount)
                            {
                                // this is merely the effect of the above rounding issues.
                                var roundDiff = newValues.InvoiceAmount - (newValues.NetSalesAmount + newValues.TaxAmount);
                                if (Math.Abs(roundDiff) > .01M)
                                {
                                    throw new WorkBookServerException("Rounding diffrence is greater then 0.01m, failed to fix it.");
                                }
                                // The sign is flipped so the cent always moves the side that is
                                // too large back toward the other.
                                var correctingDiff = -.01m * Math.Sign(roundDiff);
                                if (roundDiff > 0)
                                    newValues.InvoiceAmount += correctingDiff;
                                else
                                    newValues.NetSalesAmount -= correctingDiff;
                                // Check we have fixed problem!
                                roundDiff = newValues.InvoiceAmount - (newValues.NetSalesAmount + newValues.TaxAmount);
                                if (Math.Abs(roundDiff) > .01m) // ensure problem is fixed
                                {
                                    throw new WorkBookServerException("Rounding diffrence is greater then 0.01m, failed to fix it.");
                                }
                            }
                            // After a partial share, this is close to zero, so the while loop
                            // ends. Any leftover is the rounding of the share.
                            remainingAmount = remainingAmount - newValues.InvoiceAmount; // reducted values will be zero, unless last line.
                            
                            current.InvoiceAmount = current.InvoiceAmount - newValues.InvoiceAmount;
                            current.NetSalesAmount = current.NetSalesAmount - newValues.NetSalesAmount;
                            current.TaxAmount = current.TaxAmount - newValues.TaxAmount;

                            // A line is only dropped once it is fully used up. A line that is
                            // still partly open stays first in the list for the next elimination.
                            if (current.InvoiceAmount == 0)
                            {
                                remainingInvoiceLines.Remove(values);
                            }

                            distributedInvoiceLines.Add(newValues);
                        }
                    }
                }

                // With several lines, each row gets its own line's invoice amount as payment. The
                // last row takes the leftover amount when one remains.
                if (distributedInvoiceLines.Count > 1) // break down into sub lines
                {
                    var last = distributedInvoiceLines.Count - 1;
                    for (int i = 0; i < distributedInvoiceLines.Count; i++)
                    {
                        var newRec = rec.CreateCopy();
                        newRec.BookingDate = elimination.PostDate;
                        newRec.Comment = elimination.PaymentReference;
                        // Math.Abs keeps this payment positive even when the leftover amount is
                        // negative.
                        if (remainingAmount != 0 && i == last)
                        {
                            newRec.PaymentAmount = Math.Abs(remainingAmount); // Adjust to remaining amount
                        }
                        else
                        {
                            newRec.PaymentAmount = distributedInvoiceLines[i].InvoiceAmount;
                        }
                        // One amount will be zero, the last one.
                        // This can be fixed by providing line from hidden eliminations,
                        // if that would be provided to this method.
                        AddLinesToReport(newRec, new List<ValuesHolder>() { distributedInvoiceLines[i] }, taxCodes, totals, subTotalsPerTax, output);
                    }
                }
                else if (distributedInvoiceLines.Count >= 1)
                {
                    var newRec = rec.CreateCopy();
                    newRec.BookingDate = elimination.PostDate;
                    newRec.Comment = elimination.PaymentReference;
                    // With one line, payment is the part of the elimination that was actually
                    // spread.
                    newRec.PaymentAmount = elimination.Amount - remainingAmount; // adjust to remaining amount
                    AddLinesToReport(newRec, distributedInvoiceLines, taxCodes, totals, subTotalsPerTax, output);
                }
            }
        }
        #endregion
        /// <summary>
        /// Read the input parameters of the report.
        /// </summary>
        /// <param name="inputParameters">The report parameter values.</param>
        /// <returns>The grouped input parameters.</returns>
        private InputParameters SetReport577Parameters(TemplateReportService.ReportParameterValues inputParameters)
        {
            InputParameters parameters = new InputParameters
            {
                CompanyId = inputParameters.Get<int>("CompId"),
                FromDate = inputParameters.Get<DateTime>("FromDate"),
                ToDate = inputParameters.Get<DateTime>("ToDate"),
                LCID = inputParameters.Get<int>("LCID"),
                PostingGroups = inputParameters.Get<List<int>>("PostingGroup"),
                RunTheReportBy = inputParameters.Get<int>("RunTheReportBy"),
                HasOpenEliminations = inputParameters.Get<bool>("HasOpenEliminations"),
            };

            return parameters;
        }
    }
}
