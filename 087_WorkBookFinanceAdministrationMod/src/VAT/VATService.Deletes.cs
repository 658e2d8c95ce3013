/*
 * Deletes VAT rates, VAT activity codes and VAT AR/AP codes. A rate is removed directly, but only
 * if its header keeps at least one other rate. Activity and AR/AP codes are never deleted by a
 * direct row delete. Each needs a replacement code from the same company, and the work is handed
 * to the "VatReplace" stored procedure, with CorrectionType 0 for activity codes and 1 for AR/AP
 * codes. A missing target returns Success true with Value false instead of throwing.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.VAT;
using System;
using System.Linq;
using System.Threading.Tasks;
using Component;
using DataAccess;
using DataAccess.Extensions;
using FinanceAdministration.Module;
using FinanceAdministration.Module.Models;
using Logic.VAT;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
using Shared.DataAccess.Extensions;
using Shared.ServiceModel.DTO.Core;
using Shared.ServiceModel.DTO.FinanceAdministration.Activity;
using Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerms;
using Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using Shared.ServiceModel.Exceptions;
using Shared.ServiceModel.Requests.FinanceAdministration.Activity;
using Shared.ServiceModel.Requests.FinanceAdministration.PaymentTerms;
using Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using Logic = Logic.VAT.Logic;
using ServiceStack.Data;
using ServiceStack.Auth;

[Authenticate]
public partial class VATService : WorkBookService
{
    public async Task<GenericBoolResponse> Delete(VATRateDeleteRequest request)
    {
        var toDelete = await Get(new VATRateRequest { Id = request.Id });

        if (toDelete == null)
            return new GenericBoolResponse { Success = true, Value = false };

        // The header is looked up so finance access can be checked against its company; a rate
        // whose header no longer exists takes the else branch.
        var vatHeader = await Get(new VATHeaderRequest { Id = toDelete.VATHeaderId });
        if (vatHeader != null)
        {
            await CheckAccessToFinance(vatHeader.CompanyId, true);

            var hasCurrentVATRates = Db
                .From<VATRate>()
                .Where(x => x.VATHeaderId == toDelete.VATHeaderId && x.Id != toDelete.Id);

            // Counts the header's other rates. For example, if a header has rates 5 and 7,
            // deleting 5 counts 1 and is allowed; deleting 7 afterwards counts 0 and throws.
            var count = await Db.CountAsync(hasCurrentVATRates);
            if (count == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.VAT_RATE_SINGLE), MessageEnum.VAT_RATE_SINGLE);
        }
        else
        {
            // With no header there is no company to check, so it is enough for the current user to
            // have finance access on any company.
            var hasAccess = await Db.ExistsAsync(Db
                .From<EmployeeCompany>()
                .Where(x => x.EmployeeId == UserSession.UserId
                            && x.AllowFinance == true));
            if (!hasAccess)
                throw new WorkBookMessageException(GetMessage(MessageEnum.VAT_RATE_ALLOWED).Replace("{HeaderId}", toDelete.VATHeaderId.ToString()), MessageEnum.VAT_RATE_ALLOWED);
        }

        // Value is true only when exactly one row was removed; if the row vanished after the
        // earlier Get, the delete affects 0 rows and Value is false.
        var result = await Db.DeleteAsync<VATRate>(x => x.Id == toDelete.Id) == 1;

        return new GenericBoolResponse { Success = true, Value = result };
    }

    public async Task<GenericBoolResponse> Delete(ActivityVATDeleteRequest request)
    {
        var toDelete = await Get(new ActivityVATRequest { Id = request.Id });
        var toReplace = await Get(new ActivityVATRequest { Id = request.ReplacementId });

        if (toDelete == null)
            return new GenericBoolResponse { Success = true, Value = false };

        // Access is checked on the code being deleted. The replacement's company is then required
        // to match, so it is covered by the same check.
        await CheckAccessToFinance(toDelete.CompanyId, true);

        if (toReplace == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.VAT_ACTIVITY_ALLOWED), MessageEnum.VAT_ACTIVITY_ALLOWED);

        if (toReplace.Id == toDelete.Id)
            throw new WorkBookServerException("Please select a diferent VAT activity code to replace selected code with");

        if (toReplace.CompanyId != toDelete.CompanyId)
            throw new WorkBookServerException("Please select a VAT activity code on the same company as the code to replace");

        // Only an explicit true blocks the replacement; false or null passes.
        if (toReplace.ManualCorrectionCode == true)
            throw new WorkBookMessageException(GetMessage(MessageEnum.VAT_ACTIVITY_REPLACE), MessageEnum.VAT_ACTIVITY_REPLACE);

        // The @ prefix is C#'s verbatim-identifier syntax, so the anonymous object's properties
        // are CorrectionType, ReplacedId and ReplacementId. The request ids are passed, and these
        // equal the ids of the records fetched above.
        using var command = Db.SqlProc("VatReplace", new { CorrectionType = 0, @ReplacedId = request.Id, @ReplacementId = request.ReplacementId });
        await command.ExecuteNonQueryAsync();

        return new GenericBoolResponse { Success = true, Value = true };
    }

    public async Task<GenericBoolResponse> Delete(ARPVATDeleteRequest request)
    {
        var toDelete = await Get(new ARPVATRequest { Id = request.Id });
        var toReplace = await Get(new ARPVATRequest { Id = request.ReplacementId });

        if (toDelete == null)
            return new GenericBoolResponse { Success = true, Value = false };

        await CheckAccessToFinance(toDelete.CompanyId, true);

        if (toReplace == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.VAT_ARP_ALLOWED), MessageEnum.VAT_ARP_ALLOWED);

        if (toReplace.Id == toDelete.Id)
        {
            throw new WorkBookServerException("Please select a diferent VAT AR/AP code to replace selected code with");
        }

        if (toReplace.CompanyId != toDelete.CompanyId)
        {
            throw new WorkBookServerException("Please select a VAT AR/AP code on the same company as the code to replace");
        }

        if (toReplace.ManualCorrectionCode == true)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.VAT_ARP_REPLACE_CORRECTION_CODE), MessageEnum.VAT_ARP_REPLACE_CORRECTION_CODE);
        }

        // AR/AP codes carry one extra rule that activity codes lack: the replacement must not be a
        // vendor invoice VAT line.
        if (toReplace.VendorInvoiceVatLine == true)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.VAT_ARP_REPLACE_VENDOR_LINE), MessageEnum.VAT_ARP_REPLACE_VENDOR_LINE);
        }

        // This is the same procedure as the activity delete; only CorrectionType 1 tells it that
        // these are AR/AP codes.
        using var command = Db.SqlProc("VatReplace", new { CorrectionType = 1, @ReplacedId = request.Id, @ReplacementId = request.ReplacementId });
        await command.ExecuteNonQueryAsync();

        return new GenericBoolResponse { Success = true, Value = true };
    }
}
