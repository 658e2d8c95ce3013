using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
// using WorkBook.Jobs.BusinessModel.DTO.Purchase; (namespace held by no part)
// using WorkBook.Jobs.Logic.Interfaces.Job.Labour; (namespace held by no part)
// using WorkBook.Jobs.Logic.Interfaces.Job.Materials; (namespace held by no part)
// using WorkBook.Jobs.Logic.Interfaces.Job.Order; (namespace held by no part)
// using WorkBook.Jobs.Logic.Interfaces.Job.Price; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Purchase.Shared; (namespace held by no part)
// using WorkBook.Jobs.Module.SettingsProvider.Jobs; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.Abstractions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
// using WorkBook.Shared.ServiceModel.DTO.AI; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.Labour; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Materials;
// using WorkBook.Shared.ServiceModel.DTO.Job.Order; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Job.Purchase; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
// using WorkBook.Shared.ServiceModel.DTO.Purchase; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Reporting.Analysis; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.Requests.Company.Sales; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Requests.Purchase; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Company.Sales; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Price; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Purchase; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Purchase; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Reporting.Analysis; (namespace held by no part)
// using WorkBook.Jobs.Module.Helper; (namespace held by no part)
using ServiceStack.Text;
// using WorkBook.Jobs.DataAccess.Job.Order; (namespace held by no part)
// using WorkBook.RestEngine.Interfaces; (namespace held by no part)
// using WorkBook.AI.Interfaces.Process.Abstractions; (namespace held by no part)
// using WorkBook.AI.Selvomex.Definitions.Requests.Purchase.Backmapping; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.Utility; (namespace held by no part)
// using WorkBook.Jobs.Logic.Process.Interfaces.Supplier; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    public partial class JobPriceService : WorkBookService
    {
        /// <summary>
        /// Copies everything from copyprice into newprice through one internal PUT, so the copy
        /// rules live in that request handler. Existing activity phases on newprice are deleted
        /// first, so calling this twice for the same price does not double them. Unset update flags
        /// default to true, while ExcludeOutOfScopeActivities and UpdatePriceOnlyNullOrZero default
        /// to false.
        /// </summary>
        private async Task CopyPriceLines(JobPrice newprice, JobPrice copyprice, JobPriceDuplicateBaseRequest request, bool? isPriceQuoteRevision)
        {
            // Line links are transferred only for a price quote revision; a null flag counts as a
            // plain duplicate and leaves them behind.
            await Put(new JobPriceCopyLinesInternalRequest
            {
                Id = newprice.Id,
                CopyPriceId = copyprice.Id,
                CopyHeader = true,
                CopyActivity = true,
                ExcludeOutOfScopeActivities = request.ExcludeOutOfScopeActivities ?? false,
                CopyNote = true,
                CopyPrintSetting = true,
                CopyPrintSettingLayout = true,
                CopyPrintSettingWatermark = true,
                UpdatePrice = request.UpdatePrice,
                UpdatePriceHours = request.UpdatePriceHours ?? true,
                UpdatePriceMaterials = request.UpdatePriceMaterials ?? true,
                UpdatePriceProfitMargin = request.UpdatePriceProfitMargin ?? true,
                UpdatePricePurchases = request.UpdatePricePurchases ?? true,
                UpdatePriceOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero ?? false,
                DeleteExistingActitivyPhases = true,
                CopyPaymentScheme = true,
                ForcedTitle = request.Title,
                TransferLineLinks = isPriceQuoteRevision ?? false
            });
        }

        /// <summary>
        /// Writes a succeeded Update entry against the new price, so the log sits on newprice.JobId
        /// even if the source price belonged to another job.
        /// </summary>
        private async Task LogPriceRevision(JobPrice newprice, JobPrice copyprice, bool? isPriceQuoteRevision)
        {
            var logMsg = "";
            // The revision message takes two arguments (old price id, new price id); the revised
            // message takes three, starting with the source job id. Argument order must match each
            // message template.
            if (isPriceQuoteRevision ?? false)
                logMsg = GetMessage(MessageEnum.PRICE_IS_PRICEQUOTE_REVISION, new string[2] { copyprice.Id.ToString(), newprice.Id.ToString() });
            else
                logMsg = GetMessage(MessageEnum.JOB_PRICE_IS_REVISED, new string[3] { copyprice.JobId.ToString(), copyprice.Id.ToString(), newprice.Id.ToString() });

            await ResolveAsync(new JobLog
            {
                JobId = newprice.JobId,
                JobObject = (int)JobObjectEnum.Price,
                UpdateType = (int)UpdateTypeEnum.Update,
                ObjectId = newprice.Id,
                Status = (int)JobLogStatusEnum.Succeeded,
                Comment = logMsg
            }, endpoint: "PUT");
        }

        /// <summary>
        /// Records a validation message against the source price as a Copy entry, not against the
        /// new price. The text must already be resolved by the caller; an empty string is written
        /// as is.
        /// </summary>
        private async Task LogAction(JobPrice copyprice, string logMsg)
        {
            await ResolveAsync(new JobLog
            {
                JobId = copyprice.JobId,
                JobObject = (int)JobObjectEnum.Price,
                UpdateType = (int)UpdateTypeEnum.Copy,
                ObjectId = copyprice.Id,
                Status = (int)JobLogStatusEnum.Validation,
                Comment = logMsg
            }, endpoint: "PUT");
        }
    }
}
