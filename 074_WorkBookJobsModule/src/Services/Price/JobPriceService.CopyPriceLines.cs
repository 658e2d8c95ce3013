/*
 * Helpers used when a job price is duplicated. CopyPriceLines sends a single internal PUT request
 * that copies content from the source price into the new one. LogPriceRevision records a
 * successful revision against the new price. LogAction records a validation-status copy entry
 * against the source price. The three methods share no state, and each reads only its arguments
 * and the service's own messaging and resolve calls.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
using WorkBook.Jobs.BusinessModel.DTO.Purchase;
using WorkBook.Jobs.Logic.Interfaces.Job.Labour;
using WorkBook.Jobs.Logic.Interfaces.Job.Materials;
using WorkBook.Jobs.Logic.Interfaces.Job.Order;
using WorkBook.Jobs.Logic.Interfaces.Job.Price;
using WorkBook.Jobs.Module.Services.Purchase.Shared;
using WorkBook.Jobs.Module.SettingsProvider.Jobs;
using WorkBook.RestEngine;
using WorkBook.Shared.Abstractions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.AI;
using WorkBook.Shared.ServiceModel.DTO.Company;
using WorkBook.Shared.ServiceModel.DTO.Enums;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Labour;
using WorkBook.Shared.ServiceModel.DTO.Job.Materials;
using WorkBook.Shared.ServiceModel.DTO.Job.Order;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Purchase;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.Purchase;
using WorkBook.Shared.ServiceModel.DTO.Reporting.Analysis;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Company.Sales;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Purchase;
using WorkBook.Shared.ServiceModel.Responses.Company.Sales;
using WorkBook.Shared.ServiceModel.Responses.Job;
using WorkBook.Shared.ServiceModel.Responses.Job.Price;
using WorkBook.Shared.ServiceModel.Responses.Job.Purchase;
using WorkBook.Shared.ServiceModel.Responses.PersonalExpense;
using WorkBook.Shared.ServiceModel.Responses.Purchase;
using WorkBook.Shared.ServiceModel.Responses.Reporting.Analysis;
using WorkBook.Jobs.Module.Helper;
using ServiceStack.Text;
using WorkBook.Jobs.DataAccess.Job.Order;
using WorkBook.RestEngine.Interfaces;
using WorkBook.AI.Interfaces.Process.Abstractions;
using WorkBook.AI.Selvomex.Definitions.Requests.Purchase.Backmapping;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.Utility;
using WorkBook.Jobs.Logic.Process.Interfaces.Supplier;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    public partial class JobPriceService : WorkBookService
    {
        /// <summary>
        /// Null option flags on the request fall back to defaults. The hours, materials, profit
        /// margin and purchases update flags default to true, while ExcludeOutOfScopeActivities and
        /// UpdatePriceOnlyNullOrZero default to false. UpdatePrice is passed through unchanged.
        /// </summary>
        private async Task CopyPriceLines(JobPrice newprice, JobPrice copyprice, JobPriceDuplicateBaseRequest request, bool? isPriceQuoteRevision)
        {
            // Header, activities, notes, the three print-setting parts, the payment scheme and
            // deletion of existing activity phases are requested on every call. The title is
            // forced from request.Title. Line links are transferred only when isPriceQuoteRevision
            // is true, and a null value counts as false.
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
        /// The message variant is chosen by isPriceQuoteRevision, with null treated as an ordinary
        /// revision.
        /// </summary>
        private async Task LogPriceRevision(JobPrice newprice, JobPrice copyprice, bool? isPriceQuoteRevision)
        {
            // For example, a quote revision from price 10 to price 11 passes the two arguments
            // "10" and "11". An ordinary revision of job 5 passes "5", "10" and "11".
            var logMsg = "";
            if (isPriceQuoteRevision ?? false)
                logMsg = GetMessage(MessageEnum.PRICE_IS_PRICEQUOTE_REVISION, new string[2] { copyprice.Id.ToString(), newprice.Id.ToString() });
            else
                logMsg = GetMessage(MessageEnum.JOB_PRICE_IS_REVISED, new string[3] { copyprice.JobId.ToString(), copyprice.Id.ToString(), newprice.Id.ToString() });

            // The entry is filed under the new price's job and id with Update type and Succeeded
            // status, so it appears in the new price's history.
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
        /// The caller builds the message and passes it in. This method only adds the Copy type and
        /// Validation status.
        /// </summary>
        private async Task LogAction(JobPrice copyprice, string logMsg)
        {
            // Unlike LogPriceRevision, this entry points at copyprice's job and id, so it is
            // logged on the source price rather than the new one.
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
