using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Utilities;
using WorkBook.FinanceAdministration.BusinessModel.SharedLogic.CreditorInvoices;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Integration.Skat.Logic.Shared;
using Microsoft.Extensions.Logging;
using WorkBook.Settings.BusinessModel.DataAccessRepositories.XEnum;
using WorkBook.Settings.GlobalConstants;
using WorkBook.Shared.ServiceModel.DTO.Common.Doc;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Common.Agreements;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Reports.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Responses.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorAccounts;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

public partial class CreditorInvoiceService : WorkBookService
{
    public async Task<bool> Post(CreditorVoucherAddApproverRequest request)
    {
        // The connection is reused so the access check, the lookups and the transaction share one
        // database connection.
        ReuseConnection();

        bool cwAccess = await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest
        {
            CompanyId = request.CompanyId,
            VoucherNumber = request.VoucherNumber
        }, Request);
        if (!cwAccess)
        {
            //CI_ACCESS_FORBIDEN
            throw new WorkBookMessageException(GetMessage(MessageEnum.CI_ACCESS_FORBIDEN), MessageEnum.CI_ACCESS_FORBIDEN);
        }
        var vendInv = await Db.SingleAsync<CreditorInvoice>(x =>
                x.VoucherNumber == request.VoucherNumber &&
                x.CompanyId == request.CompanyId);

        if (vendInv == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.REC_NO_NO_DB_MESSAGE), MessageEnum.REC_NO_NO_DB_MESSAGE);
        }

        // Only invoice and journal vouchers can take approvers. Any other voucher type is rejected
        // before the vendor, duplicate and resource checks run.
        switch (vendInv.VoucherType)
        {
            case (int)CRVoucherTypes.CRJournal:
            case (int)CRVoucherTypes.CRInvoice:
                if (vendInv.VoucherStatusId == (int)CRVoucherStatuses.CRCancelled)
                {
                    //CW_VOUCHER_IS_CANCELLED
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VOUCHER_IS_CANCELLED), MessageEnum.CW_VOUCHER_IS_CANCELLED);
                }
                // This relies on the status enum order: every status at or above CRApproved counts
                // as approved or later. Reordering CRVoucherStatuses would change which vouchers
                // are blocked.
                if (vendInv.VoucherStatusId >= (int)CRVoucherStatuses.CRApproved)
                {
                    //CW_VOUCHER_IS_APPROVE
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VOUCHER_IS_APPROVE), MessageEnum.CW_VOUCHER_IS_APPROVE);
                }
                // A voucher that already carries a journal number is refused before the
                // open-period check runs. The period check is reached only when JournalNumber is
                // 0.
                if (vendInv.JournalNumber != 0)
                {
                    //CW_VOUCHER_IS_CANCELLED
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VOUCHER_IS_CANCELLED), MessageEnum.CW_VOUCHER_IS_CANCELLED);
                }
                else if (!await VoucherRegistrationAllowed(vendInv.PostDate, request.CompanyId))
                {
                    //CW_PERIOD_IS_CLOSED
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CW_PERIOD_IS_CLOSED), MessageEnum.CW_PERIOD_IS_CLOSED);

                }
                break;
            default:
                //CC_ONLY_ALLOW_FOR_CW
                throw new WorkBookMessageException(GetMessage(MessageEnum.CC_ONLY_ALLOW_FOR_CW), MessageEnum.CC_ONLY_ALLOW_FOR_CW);
        }

        //"POSSIBLE TO USE ONLY COMPANY VOUCHERS!"
        if (vendInv.VendorId == null)
        {
            //CW_VOUCHER_NUMBER_NOT_EXISTS
            throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VOUCHER_NUMBER_NOT_EXISTS), MessageEnum.CW_VOUCHER_NUMBER_NOT_EXISTS);
        }
        //CHECK ALREADY EXISTING
        var approver = await Db.SingleAsync<CreditorInvoiceApprover>(x =>
                x.CompanyId == request.CompanyId &&
                x.VoucherNumber == vendInv.VoucherNumber &&
                x.Deleted == false &&
                x.ResourceId == request.ResourceId);
        if (approver != null)
        {
            //CW_APPROVIO_ALREADY_EXISTING
            throw new WorkBookMessageException(GetMessage(MessageEnum.CW_APPROVIO_ALREADY_EXISTING), MessageEnum.CW_APPROVIO_ALREADY_EXISTING);
        }
        //CHECK ALREADY EXISTING in Manual approvers table.
        var manualApprover = await Db.SingleAsync<CreditorInvoiceManualApprovers>(x =>
                x.CompanyId == request.CompanyId &&
                x.VoucherNumber == request.VoucherNumber &&
                x.ResourceId == request.ResourceId);
        if (manualApprover != null)
        {
            //CW_APPROVIO_ALREADY_EXISTING
            throw new WorkBookMessageException(GetMessage(MessageEnum.CW_APPROVIO_ALREADY_EXISTING), MessageEnum.CW_APPROVIO_ALREADY_EXISTING);
        }

        // The caller's user name is appended to the comment, so a request with no comment still
        // gets "(@name)" after trimming.
        request.Comment = $"{request.Comment} (@{UserSession.UserName})".Trim();

        var resource = await Db.SingleAsync<ResourceCommonDTO>(x => x.Id == request.ResourceId);
        if (resource == null) //NOT_AN_EXISTING_RESOURCE
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CC_NOT_AN_EXISTING_RESOURCE), MessageEnum.CC_NOT_AN_EXISTING_RESOURCE);
        }
        if (!resource.Active) //NOT_AN_AN_ACTIVE_RESOURCE
        {
            // The "¤T1¤" placeholder in the message text is replaced with the resource name.
            throw new WorkBookMessageException(GetMessage(MessageEnum.CC_NOT_AN_ACTIVE_RESOURCE).Replace("¤T1¤", resource.Name), MessageEnum.CC_NOT_AN_ACTIVE_RESOURCE);
        }
        if (resource.TypeId != (int)ResourceType.User) //ONLY_USER_RECOURCE
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CC_ONLY_USER_RECOURCE).Replace("¤T1¤", resource.Name), MessageEnum.CC_ONLY_USER_RECOURCE);
        }
        // This relies on the account-type enum order: SERVICE_ACCOUNT and every value after it are
        // refused as approvers.
        if (resource.UserAcountType >= (int)UserAcountType.SERVICE_ACCOUNT) //SERVICE_ACCOUNT_CANT_BE_AUTHORIZED
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CC_SERVICE_ACCOUNT_CANT_BE_AUTHORIZED), MessageEnum.CC_SERVICE_ACCOUNT_CANT_BE_AUTHORIZED);
        }


        await CreateTransactionAsync(async () =>
        {
            #region Authorizer additional
            #endregion
        });

        return true;
    }
    public async Task<CreditorInvoice> Post(VendorInvoiceCreateRequest request)
    {
        ReuseConnection();

        #region CI_PREREQUISITIES
        // A null or non-positive company is rejected first, because the later (int) casts on
        // CompanyId depend on it being set.
        if (request.CompanyId == null || request.CompanyId <= 0)
        {
            //CC_ROW_NUMBER_PROBLEM
            throw new WorkBookMessageException(GetMessage(MessageEnum.CC_ROW_NUMBER_PROBLEM), MessageEnum.CC_ROW_NUMBER_PROBLEM);
        }

        if ((await _creditorInvoiceSharedLogic.VendorInvoiceAccessCheck(
                new VendorInvoiceAccessCheckRequest
                {
                    CompanyId = (int)request.CompanyId
                }, Request)) == false)
        {
            //CI_ACCESS_FORBIDEN
            throw new WorkBookMessageException(GetMessage(MessageEnum.CI_ACCESS_FORBIDEN), MessageEnum.CI_ACCESS_FORBIDEN);
        }

        var vendorSql = Db.From<FinancialPartner>();
        vendorSql.Where(x => x.Number == request.VendorNumber && x.IsVendor == true);

        // The vendor lookup matches only on number and the vendor flag, not on company. Single
        // returns the first match if several partners share a number.
        var vendor = Db.Single(vendorSql);
        if (vendor == null)
        {
            //CW_ILLEGAL_VALUE_FOR_FIELD
            throw new WorkBookMessageException(GetMessage(MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD).Replace("¤T1¤", request.VendorNumber.ToString()).Replace("¤T2¤", MessageEnum.CW_VENDOR.GetEnumDescription()), MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD);
        }

        // Currency is looked up by its primary key. The stored invoice gets the currency's Iso
        // code and default exchange rate, not the requested id.
        var currencyISO = await Db.SingleByIdAsync<CurrencyDTO>(request.Currency);
        if (currencyISO == null)
        {
            //CW_ILLEGAL_VALUE_FOR_FIELD
            throw new WorkBookMessageException(GetMessage(MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD).Replace("¤T1¤", request.Currency.ToString()).Replace("¤T2¤", MessageEnum.CW_CURRENCY.GetEnumDescription()), MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD);
        }

        // A true result from the lock check means the vendor is locked for this company, and
        // creation stops before any transaction opens.
        if (await VendorLockedAccessCheck((int)request.CompanyId, (int)request.VendorNumber, true))
        {
            //CW_VENDOR_IS_LOCKED
            throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VENDOR_IS_LOCKED), MessageEnum.CW_VENDOR_IS_LOCKED);
        }
        #endregion
        // Operator validation, voucher numbering and the insert run inside one transaction, so a
        // failure after GetNewVoucherNumber leaves no invoice row.
        return await CreateTransactionAsync(async () =>
        {
            #region CI_CHECK_ILLEGAL_VALUE_FOR_FIELD
            var operatorId = 0;
            // A missing or non-positive Operator falls back to the request's ResourceId. A
            // positive Operator must refer to an existing resource.
            if (request.Operator != null && request.Operator > 0)
            {
                if (!await ResourceIdExists((int)request.Operator))
                {
                    //CW_ILLEGAL_VALUE_FOR_FIELD
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD).Replace("¤T1¤", request.Operator.ToString()).Replace("¤T2¤", MessageEnum.CW_OPERATORD.GetEnumDescription()), MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD);
                }
                else
                {
                    operatorId = (int)request.Operator;
                }
            }
            else
            {
                operatorId = request.ResourceId;
            }


            // A null or empty description always passes. A longer one is rejected, and the full
            // text is echoed in the message.
            if (!string.IsNullOrEmpty(request.FurtherDescription) && request.FurtherDescription.Length > XCreditorConstants.MaximumLengthFurtherDescription)
            {
                //CW_ILLEGAL_VALUE_FOR_FIELD
                throw new WorkBookMessageException(GetMessage(MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD).Replace("¤T1¤", request.FurtherDescription).Replace("¤T2¤", MessageEnum.CW_FURTHER_DESCRIPTION.GetEnumDescription()), MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD);
            }
            #endregion
            //THE NEXT VOUCHER NUMBER
            var nextVoucherNumber = await _creditorInvoiceSharedLogic.GetNewVoucherNumber();

            // New invoices start as active CRInvoice vouchers in currency, with EAN off and the
            // default export priority. VoucherType may still change below.
            var creditorInvoiceCreate = new CreditorInvoice
            {
                VoucherNumber = nextVoucherNumber,
                VendorId = vendor.Id,
                ForUse = 2,
                VoucherType = (int)CRVoucherTypes.CRInvoice,
                VoucherStatusId = (int)CRVoucherStatuses.CRActive,
                VendorInvoiceNumber = request.VendorInvoiceNumber,
                VendorInvoiceDate = request.VendorInvoiceDate,
                SendDate = request.SendDate,
                PostDate = request.PostDate,
                DueDate = request.DueDate,
                ExternalComment = request.ExternalComment ?? "",
                FurtherDescription = request.FurtherDescription,
                Operator = operatorId,
                CompanyId = (int)request.CompanyId,
                AmountWithCurrency = request.Total,
                Currency = currencyISO.Iso,
                InCurrency = true,
                ExchangeRate = currencyISO.DefaultExRate,
                PaymentReference = request.PaymentReference,
                UseEan = false,
                ChartDataExportPriority = (int)ChartDataExportPriority.Default,
                VoucherRowBasisId = await PopulateDefaultBasisId(),
            };

            bool hasNegativeSumRow = false;
            // A single line with a negative amount turns the whole voucher into a journal voucher.
            // Null lines and lines with no amount are skipped. A null CreditorInvoiceLines array
            // throws before the insert.
            for (int i = 0; i < request.CreditorInvoiceLines.Length; i++)
            {
                if (request.CreditorInvoiceLines[i]?.Amount != null && request.CreditorInvoiceLines[i].Amount < 0)
                {
                    hasNegativeSumRow = true;
                    break;
                }
            }
            if (hasNegativeSumRow)
            {
                creditorInvoiceCreate.VoucherType = (int)CRVoucherTypes.CRJournal;
            }

            await Db.InsertAsync(creditorInvoiceCreate);
            return creditorInvoiceCreate;
        });
    }
}
