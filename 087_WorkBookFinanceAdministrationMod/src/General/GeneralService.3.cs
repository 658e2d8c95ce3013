/*
 * Helpers for saving general journal entries. They check whether a voucher number is already
 * taken, collect default dimension values from a finance account or an employee, copy those
 * defaults onto a journal entry row, and write an account number and description to either the
 * main or the offset side of a row. The default dictionaries map a dimension configuration id to a
 * value id, which is the shape setFinanceJournalEntryDefaultDimensions reads. The only shared
 * state is the Db connection inherited from WorkBookService.
 */
using System.Threading.Tasks;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
using System;
using WorkBook.Shared.ServiceModel;
using WorkBook.RestEngine;
using Newtonsoft.Json;

namespace WorkBook.FinanceAdministration.Module.Services.General;

public partial class GeneralService : WorkBookService
{
    /// <summary>
    /// Returns true when the voucher number is already taken for the company. That is the case if
    /// it appears on a booked entry of a different journal, on any creditor invoice or on any
    /// finance posting. For an uninterrupted sequence it is also taken if it is marked in use for
    /// that sequence but not on this journal. Each later query runs only when the earlier ones
    /// found nothing.
    /// </summary>
    private async Task<bool> checkVoucherNumberUsed(int companyId, int journalNumber, string voucherNumber, FinanceSequence sequence, int? journalEntryId = null)
    {
        // Stays false unless one of the checks below sets it, so a voucher number found nowhere
        // returns false.
        bool used = false;

        //check if voucher is used in another journal already
        bool foundVoucher = await Db.ExistsAsync(
            Db.From<FinanceJournalEntry>()
                .Where(x => x.JournalNumber != journalNumber &&
                x.VoucherNumber == voucherNumber &&
                x.Booked == true &&
                x.CompanyId == companyId));

        // Creditor invoices are matched on voucher number and company only, with no journal or
        // booked filter.
        if (!foundVoucher)
        {
            //check creditor invoices voucher
            foundVoucher = await Db.ExistsAsync(Db.From<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice>().Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId));
        }

        // Finance postings are likewise matched on voucher number and company alone.
        if (!foundVoucher)
        {
            //check financepostings voucher
            foundVoucher = await Db.ExistsAsync(Db.From<Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.FinancePosting>().Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId));
        }

        // Any hit in the three tables settles the result, and the sequence check below is skipped.
        if (foundVoucher)
        {
            used = true;
        }

        //if this sequence is uninterrupted, we need to check that the voucher is current, but has not been posted/booked yet
        if (sequence != null && sequence.Uninterrupted && !used)
        {
            //found a voucher where voucher number exists and is in use
            foundVoucher = await Db.ExistsAsync(Db.From<FinanceSequenceNumberUsed>().Where(x => x.SequenceId == sequence.Id && x.VoucherNumber == voucherNumber && x.CompanyId == companyId && x.InUse == true));

            //if found, make sure the voucher number is not part of the journal we are saving
            if (foundVoucher)
            {
                // An in-use reservation for a voucher that already sits on this journal's own
                // entries is not counted. This lets a journal be saved again with the voucher it
                // reserved. For example, a voucher in use and present on journal 5 gives false
                // when saving journal 5, but true when saving journal 6.
                foundVoucher = !await Db.ExistsAsync(Db.From<FinanceJournalEntry>().Where(x => x.JournalNumber == journalNumber && x.VoucherNumber == voucherNumber && x.CompanyId == companyId));
            }

            // Reached only when used was false, so the result here is exactly the outcome of the
            // sequence check.
            used = foundVoucher;
        }

        // A null sequence, or one that is not uninterrupted, leaves the result to the three table
        // checks alone.
        return used;
    }

    /// <summary>
    /// Builds a dimension configuration id to default value id map for a finance account. Default
    /// rows are matched either by the account's number and type or by its id.
    /// </summary>
    private async Task<Dictionary<int, int>> getFinanceAccountDefaultDimensions(int financeAccountId)
    {
        var defaultDimensions = new Dictionary<int, int>();

        // The account is read synchronously. An unknown id skips the query and yields an empty
        // map.
        var row = Db.SingleById<FinanceAccount>(financeAccountId);

        if (row != null)
        {
            // The number and type match lets defaults stored against the account number apply even
            // when they do not carry this account's id.
            foreach (var defaultdim in await base.Db.SelectAsync(Db.From<Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.FinanceAccountDefaultDimension>().Where(x =>
                (x.AccountNumber == row.AccountNumber && x.AccountType == row.AccountType) || (x.FinanceAccountId == row.Id))))
            {
                // When two matching rows share a dimension configuration id, for example one linked
                // by number and type and one linked by id, the later row's value is kept.
                defaultDimensions[defaultdim.DimensionConfigurationId] = defaultdim.DefaultDimensionValueId;
            }
        }

        // Callers receive an empty dictionary, never null, when nothing matches.
        return defaultDimensions;
    }

    /// <summary>
    /// Builds default dimensions from an employee. Key 33 holds the practice area and key 34 the
    /// consulting center, matching the cases for PracticeAreaId and ConsultingCenterId in
    /// setFinanceJournalEntryDefaultDimensions.
    /// </summary>
    private async Task<Dictionary<int, int>> getEmployeeDefaultDimensions(int employeeId)
    {
        // Starts empty, so the map ends with zero, one or two keys depending on which employee
        // values are set.
        Dictionary<int, int> defaultDimensions = new Dictionary<int, int>();

        //get employee 
        Employee employee = Db.SingleById<Employee>(employeeId);

        if (employee != null)
        {
            //add any dimensions from employee not defined
            //must be done from: PracticeAreaId  OrganizationUnitId
            if (employee.PracticeAreaId.HasValue && !defaultDimensions.ContainsKey(33))
            {
                // Key 33 is applied to the row's PracticeAreaId when these defaults are set on a
                // journal entry.
                defaultDimensions.Add(33, employee.PracticeAreaId.Value);
            }

            //must be done from: ConsultingCenterId  OrganizationUnitId
            if (employee.ConsultingCenterId.HasValue && !defaultDimensions.ContainsKey(34))
            {
                // Key 34 is applied to the row's ConsultingCenterId.
                defaultDimensions.Add(34, employee.ConsultingCenterId.Value);
            }
        }

        // Empty when the employee does not exist or neither value is set.
        return defaultDimensions;
    }

    /// <summary>
    /// Copies each default onto the row field chosen by its key, unless changes already names that
    /// field, so values the user edited are kept. The flag is only ever set to true, never reset,
    /// so the caller's starting value carries through. For example, defaults {1: 7, 33: 12} with
    /// changes ["Dimension1"] set only PracticeAreaId to 12 and set the flag to true.
    /// </summary>
    private void setFinanceJournalEntryDefaultDimensions(Dictionary<int, int> defaultdims, FinanceJournalEntry row, ref bool dimensionsChanged, List<string> changes)
    {
        // Pairs are applied one at a time in dictionary order, so fields handled before a failing
        // key stay written on the row.
        foreach (var dim in defaultdims)
        {
            // Keys 1 to 10 map to Dimension1 to Dimension10, and keys 11 to 35 map to named
            // fields. The strings checked in changes must match the row's property names.
            switch (dim.Key)
            {
                // Each case follows the same pattern: skip the field if it appears in changes,
                // otherwise assign it and raise the flag.
                case 1:
                    if (!changes.Contains("Dimension1"))
                    {
                        row.Dimension1 = dim.Value;
                        // The flag is raised even if the row already held the same value, so it
                        // records that a default was applied, not that the value differed.
                        dimensionsChanged = true;
                    }
                    break;
                case 2:
                    if (!changes.Contains("Dimension2"))
                    {
                        row.Dimension2 = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 3:
                    if (!changes.Contains("Dimension3"))
                    {
                        row.Dimension3 = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 4:
                    if (!changes.Contains("Dimension4"))
                    {
                        row.Dimension4 = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 5:
                    if (!changes.Contains("Dimension5"))
                    {
                        row.Dimension5 = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 6:
                    if (!changes.Contains("Dimension6"))
                    {
                        row.Dimension6 = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 7:
                    if (!changes.Contains("Dimension7"))
                    {
                        row.Dimension7 = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 8:
                    if (!changes.Contains("Dimension8"))
                    {
                        row.Dimension8 = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 9:
                    if (!changes.Contains("Dimension9"))
                    {
                        row.Dimension9 = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 10:
                    if (!changes.Contains("Dimension10"))
                    {
                        row.Dimension10 = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                // From key 11 onward the dimensions are stored in named id fields instead of
                // numbered Dimension fields.
                case 11:
                    if (!changes.Contains("JobId"))
                    {
                        row.JobId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 12:
                    if (!changes.Contains("DivisionId"))
                    {
                        row.DivisionId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 13:
                    if (!changes.Contains("DepartmentId"))
                    {
                        row.DepartmentId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 14:
                    if (!changes.Contains("ProductId"))
                    {
                        row.ProductId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 15:
                    if (!changes.Contains("CustomerId"))
                    {
                        row.CustomerId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 16:
                    if (!changes.Contains("ProjectId"))
                    {
                        row.ProjectId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 17:
                    if (!changes.Contains("JobTypeId"))
                    {
                        row.JobTypeId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 18:
                    if (!changes.Contains("PlatformId"))
                    {
                        row.PlatformId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 19:
                    if (!changes.Contains("EmployeeDepartmentId"))
                    {
                        row.EmployeeDepartmentId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 20:
                    if (!changes.Contains("JobResponsibleEmployeeId"))
                    {
                        row.JobResponsibleEmployeeId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 21:
                    if (!changes.Contains("JobCustomerResponsibleEmployeeId"))
                    {
                        row.JobCustomerResponsibleEmployeeId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 22:
                    if (!changes.Contains("TeamId"))
                    {
                        row.TeamId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 23:
                    if (!changes.Contains("EmployeeId"))
                    {
                        row.EmployeeId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 24:
                    if (!changes.Contains("CountryId"))
                    {
                        row.CountryId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 25:
                    if (!changes.Contains("RegionId"))
                    {
                        row.RegionId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 26:
                    if (!changes.Contains("QualityLevelId"))
                    {
                        row.QualityLevelId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 27:
                    if (!changes.Contains("CustomerSegmentId"))
                    {
                        row.CustomerSegmentId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 28:
                    if (!changes.Contains("CustomerGroupId"))
                    {
                        row.CustomerGroupId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 29:
                    if (!changes.Contains("SalesManagerEmployeeId"))
                    {
                        row.SalesManagerEmployeeId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 30:
                    if (!changes.Contains("ProductionManagerEmployeeId"))
                    {
                        row.ProductionManagerEmployeeId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 31:
                    if (!changes.Contains("ResponsibleEmployeeId"))
                    {
                        row.ResponsibleEmployeeId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 32:
                    if (!changes.Contains("ProfitCenterId"))
                    {
                        row.ProfitCenterId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 33:
                    // Key 33 is the practice area key that getEmployeeDefaultDimensions produces.
                    if (!changes.Contains("PracticeAreaId"))
                    {
                        row.PracticeAreaId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 34:
                    // Key 34 is the consulting center key from getEmployeeDefaultDimensions.
                    if (!changes.Contains("ConsultingCenterId"))
                    {
                        row.ConsultingCenterId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                case 35:
                    if (!changes.Contains("TechnologyId"))
                    {
                        row.TechnologyId = dim.Value;
                        dimensionsChanged = true;
                    }
                    break;
                default:
                    // A key outside 1 to 35 aborts the whole call. Any fields set earlier in the
                    // loop are not rolled back.
                    throw new WorkBookServerException($"Unhandled dimension number {dim.Key}");
            }
        }
    }

    /// <summary>
    /// Writes the account number and description as a pair, to the offset side when isOffset is
    /// true and to the main side otherwise. The other side is left untouched.
    /// </summary>
    private void setAccNoAndDesc(string accNo, string accDesc, bool isOffset, FinanceJournalEntry row)
    {
        if (isOffset)
        {
            row.OffsetAccountNumber = accNo;
            row.OffsetAccountDescription = accDesc;
        }
        else
        {
            row.AccountNumber = accNo;
            row.AccountDescription = accDesc;
        }
    }
}
