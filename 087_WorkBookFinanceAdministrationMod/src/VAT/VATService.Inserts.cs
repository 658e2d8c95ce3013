/*
 * Creates VAT rate, activity VAT, receivable/payable VAT and VAT return code rows, and applies
 * patches to activity and receivable/payable VAT rows. Each insert first awaits a check on the
 * request values, then builds the entity from the request, inserts it through OrmLite, stores the
 * cast insert result in Id and returns the entity. Patches repeat the code check only when VATCode
 * is among the changed properties. The receivable/payable patch also refuses to clear Creditor or
 * Debtor while a financial partner still references the row.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.FinanceAdministration.Module.Services.VAT
{
    [Authenticate]
    public partial class VATService : WorkBookService
    {
        public async Task<VATRate> Post(VATRateInsertRequest request)
        {
            // The check runs before anything is written, so if it throws, no row is inserted. It
            // receives the untruncated StartDate.
            await VatRateStartDateCheck(request.StartDate, request.VATHeaderId);
            // StartDate is stored as its Date part, so a value at 15:30 is saved as midnight of
            // the same day.
            var toInsert = new VATRate
            {
                Rate = request.Rate,
                StartDate = request.StartDate.Date,
                VATHeaderId = request.VATHeaderId,
                DeductableShare = request.DeductableShare
            };
            // InsertAsync returns a long, which is narrowed to int for Id.
            toInsert.Id = (int) await Db.InsertAsync(toInsert);
            return toInsert;
        }

        public async Task<ActivityVAT> Post(ActivityVATInsertRequest request)
        {
            await ActivityVatCodeCheck(request.VATCode, request.CompanyId);
            // A null ManualCorrectionCode in the request is stored as false.
            var toInsert = new ActivityVAT
            {
                CompanyId = request.CompanyId,
                ManualCorrectionCode = request.ManualCorrectionCode ?? false,
                VATCode = request.VATCode,
                VATName = request.VATName
            };
            toInsert.Id = (int) await Db.InsertAsync(toInsert);
            return toInsert;
        }

        public async Task<ActivityVAT> Patch(PatchActivityVAT request)
        {
            // The checks below are keyed on nameof, so they follow property renames and only fire
            // for fields this patch actually alters.
            var changes = request.Patch.GetChangedPropertyNames();

            if (changes.Contains(nameof(ActivityVAT.VATCode)))
            {
                // The company comes from the Original snapshot, and the row's own Id is passed as
                // a third argument.
                await ActivityVatCodeCheck(request.Patch.Current.VATCode, request.Patch.Original.CompanyId, request.Patch.Current.Id);
            }

            // Execute is reached only if no check above threw.
            return await request.Patch.Execute();
        }

        public async Task<AccountReceiveableOrPayableVAT> Post(ARPVATInsertRequest request)
        {
            await ArApVatCodeCheck(request.VATCode, request.CompanyId);
            var toInsert = new AccountReceiveableOrPayableVAT
            {
                CompanyId = request.CompanyId,
                ManualCorrectionCode = request.ManualCorrectionCode ?? false,
                VATCode = request.VATCode,
                VATName = request.VATName,
                ExternalCode = request.ExternalCode,
                ExternalType = request.ExternalType,
                VendorInvoiceVatLine = request.VendorInvoiceVatLine ?? false,
                Creditor = request.Creditor,
                Debtor = request.Debtor
            };

            toInsert.Id = (int) await Db.InsertAsync(toInsert);
            return toInsert;
        }

        public async Task<AccountReceiveableOrPayableVAT> Patch(PatchARPVAT request)
        {
            var changes = request.Patch.GetChangedPropertyNames();
            if (changes.Contains(nameof(AccountReceiveableOrPayableVAT.VATCode)))
            {
                await ArApVatCodeCheck(request.Patch.Current.VATCode, request.Patch.Original.CompanyId, request.Patch.Current.Id);            
            }

            // Only a change to false triggers the lookup, and setting Creditor to true is never
            // blocked.
            if (changes.Contains(nameof(AccountReceiveableOrPayableVAT.Creditor)) && !request.Patch.Current.Creditor)
            {
                // Finds a vendor partner whose CreditorVATId points at this row, projecting just
                // account number and name. The result is null when none matches.
                var creditor = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.CreditorVATId == request.Patch.Current.Id && x.AccountType == Shared.Constants.FinanceAdministration.AccountType.Vendor).Select(x => new { x.AccountNumber, x.Name }));
                if (creditor != null)
                {
                    // The ¤T1¤ placeholder in the localized message is replaced with
                    // "AccountNumber - Name" of the blocking partner.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AdmVATVatCodeCheckCreditorMessage).Replace("¤T1¤", $"{creditor.AccountNumber} - {creditor.Name}"), MessageEnum.AdmVATVatCodeCheckCreditorMessage);
                }
            }

            // Mirrors the creditor rule for customers: clearing Debtor fails while a customer's
            // DebtorVATId references this row, reported through ¤T2¤.
            if (changes.Contains(nameof(AccountReceiveableOrPayableVAT.Debtor)) && !request.Patch.Current.Debtor)
            {
                var debtor = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.DebtorVATId == request.Patch.Current.Id && x.AccountType == Shared.Constants.FinanceAdministration.AccountType.Customer).Select(x => new { x.AccountNumber, x.Name }));
                if (debtor != null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AdmVATVatCodeCheckDebtorMessage).Replace("¤T2¤", $"{debtor.AccountNumber} - {debtor.Name}"), MessageEnum.AdmVATVatCodeCheckDebtorMessage);
                }
            }

            return await request.Patch.Execute();
        }

        public async Task<VATReturnCode> Post(VATReturnCodeInsertRequest request)
        {
            // Return codes go through the same ActivityVatCodeCheck as activity VAT codes, with
            // InternalCode as the code value.
            await ActivityVatCodeCheck(request.InternalCode, request.CompanyId);
            var toInsert = new VATReturnCode
            {
                CompanyId = request.CompanyId,
                InternalCode = request.InternalCode,
                InternalName = request.InternalName
            };
            toInsert.Id = (int) await Db.InsertAsync(toInsert);
            return toInsert;
        }
    }
}
