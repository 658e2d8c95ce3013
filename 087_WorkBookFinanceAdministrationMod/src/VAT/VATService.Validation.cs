/*
 * Checks VAT input against business rules before anything is saved. The two Post handlers check
 * finance access and field rules, then create the record through a repository on the service's Db
 * connection, inside the callback passed to CreateTransactionAsync. ReturnCodeValidation and
 * VatPeriodValidation throw a WorkBookMessageException when input is blank, too long or already
 * exists. Their lookups use a serializable table hint, which in SQL Server keeps range locks until
 * the enclosing transaction ends.
 */
using ServiceStack;
using ServiceStack.OrmLite.SqlServer;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using WorkBook.FinanceAdministration.Logic.Repositories;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.FinanceAdministration.Logic.Classes.VAT;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.Utils;
using WorkBook.Shared.ServiceModel.Enums.FinanceAdministration.VAT;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.QueryValidation;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.FinanceAdministration.Logic.Repositories.VAT;
#pragma warning disable 1591 // disable XML comments warning for SwaggerGen

namespace WorkBook.FinanceAdministration.Module.Services.VAT
{
    public partial class VATService : WorkBookService
    {
        public async Task<AccountReceiveableOrPayableVAT> Post(ARPVATInsertRequest request)
        {
            // Access is checked against the request's own company before any field is validated.
            await CheckAccessToFinance(request.CompanyId);

            ArApVatNameCheck(request.VATName);
            ArApExternalCodeCheck(request.ExternalCode);
            ArApExternalTypeCheck(request.ExternalType);
            // A missing ManualCorrectionCode is passed as 0 through GetValueOrDefault, so null and
            // zero are checked the same way.
            await ArApManualCorrectionCheck(request.ManualCorrectionCode.GetValueOrDefault(), request.CompanyId);

            // Every check above runs before this callback, so failing input throws before the
            // repository is created.
            return await CreateTransactionAsync(async () =>
            {
                var arpRepository = new ARVATRepository(Db);

                return await arpRepository.CreateAsync(request);
            });
        }

        public async Task<VATReturnCode> Post(VATReturnCodeInsertRequest request)
        {
            // This checks the caller's general finance access, not access to a specific company id
            // as the ARP insert does.
            await CheckAccess(CompanyEmployeeAccess.Finance);

            // The HMRC mapping is optional; only a supplied value has to be one of the
            // HMRCVATReturnsFormFields enum values.
            if (request.HMRCMappingId != null)
            {
                if (!EnumValueCheck(WBEnumsEnum.HMRCVATReturnsFormFields, (int)request.HMRCMappingId))
                {
                    throw new WorkBookServerException("Mapping to HMRC does not exist in enum.");
                }
            }

            return await CreateTransactionAsync(async () =>
            {
                var vatRepo = new VATSettingsRepository(Db);

                return await vatRepo.CreateVATReturnCodeAsync(request);
            });
        }

        /// <summary>
        /// Checks if the code is valid
        /// </summary>
        /// <param name="code">Code to check</param>
        /// <param name="reverseSign">Is a reverse sign code</param>
        /// <param name="id">Id to ignore (used for update)</param>
        public async Task ReturnCodeValidation(string code, bool reverseSign, int? id)
        {
            if (string.IsNullOrWhiteSpace(code))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.N0066476), MessageEnum.N0066476);
            }

            // The limit is 50 characters and is written into the message's {Amount} placeholder,
            // so a 51-character code is rejected with "50" in the text.
            if (code.Length > 50)
            {
                string message = GetMessage(MessageEnum.N0066477).Replace("{Amount}", 50.ToString());
                throw new WorkBookMessageException(message, MessageEnum.N0066477);
            }

            var q = Db.WBFrom<VATReturnCode>(SqlServerTableHint.Serializable);

            // Uniqueness covers the pair of Code, compared case-insensitively, and ReverseSign.
            // "ABC" with ReverseSign true clashes with a stored "abc" with ReverseSign true, but
            // not with "abc" with ReverseSign false. On update, id excludes the row being edited
            // so it does not clash with itself.
            if (id != null)
            {
                q.Where(x => x.Code.ToLower() == code.ToLower() && x.ReverseSign == reverseSign && x.Id != id.Value);
            }
            else
            {
                q.Where(x => x.Code.ToLower() == code.ToLower() && x.ReverseSign == reverseSign);
            }

            bool exists = await Db.ExistsAsync(q);
            if (exists)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.N0066478), MessageEnum.N0066478);
            }
        }

        /// <summary>
        /// Checks if the period is valid and will be adjusted by the Start date passed in
        /// </summary>
        /// <param name="vatHeaderId">Header id to check</param>
        /// <param name="startDate">Start date to check and will be used as adjust</param>
        public async Task VatPeriodValidation(int vatHeaderId, DateTime startDate)
        {
            SqlParametersValidator.ValidateDateTime(startDate, "StartDate");
            
            // The time part is dropped, so any two times on the same day count as the same start
            // date for the header.
            var startDateDate = startDate.Date;

            var query = Db.WBFrom<VATRate>(SqlServerTableHint.Serializable);
            query.Where(x => x.VATHeaderId == vatHeaderId && x.StartDate == startDateDate);

            // A header may have only one rate starting on a given day; a second one is rejected
            // with N0066454.
            bool exists = await Db.ExistsAsync(query);
            if (exists)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.N0066454), MessageEnum.N0066454);
            }
        }
    }
}
