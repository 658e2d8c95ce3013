/*
 * Creates a vendor invoice voucher from a create request and returns the inserted entity. Checks
 * that need no writes run first: a positive company id, the access check for that company, a
 * vendor partner with the given number, a currency row with the given id, and that the vendor is
 * not locked. The rest runs inside the delegate passed to CreateTransactionAsync: it resolves the
 * operator, limits the further description's length, takes a new voucher number, builds the header
 * from the request and looked-up rows, and turns it into a journal when any line amount is
 * negative.
 */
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
    public async Task<CreditorInvoice> Post(VendorInvoiceCreateRequest request)
    {
        ReuseConnection();

        #region CI_PREREQUISITIES
        // A null or non-positive company id is rejected here, before any later
        // `(int)request.CompanyId` cast.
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

        // The number must belong to a partner flagged as a vendor. A partner with the same number
        // but IsVendor false does not match and gives the illegal-value error below.
        var vendorSql = Db.From<FinancialPartner>();
        vendorSql.Where(x => x.Number == request.VendorNumber && x.IsVendor == true);

        var vendor = Db.Single(vendorSql);
        if (vendor == null)
        {
            //CW_ILLEGAL_VALUE_FOR_FIELD
            throw new WorkBookMessageException(GetMessage(MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD).Replace("¤T1¤", request.VendorNumber.ToString()).Replace("¤T2¤", MessageEnum.CW_VENDOR.GetEnumDescription()), MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD);
        }

        // The currency is looked up by its primary key, `request.Currency`. The row found supplies
        // both the ISO code and the default exchange rate stored on the voucher.
        var currencyISO = await Db.SingleByIdAsync<CurrencyDTO>(request.Currency);
        if (currencyISO == null)
        {
            //CW_ILLEGAL_VALUE_FOR_FIELD
            throw new WorkBookMessageException(GetMessage(MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD).Replace("¤T1¤", request.Currency.ToString()).Replace("¤T2¤", MessageEnum.CW_CURRENCY.GetEnumDescription()), MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD);
        }

        // A true result means the vendor is locked, so the request is refused.
        if (await VendorLockedAccessCheck((int)request.CompanyId, (int)request.VendorNumber, true))
        {
            //CW_VENDOR_IS_LOCKED
            throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VENDOR_IS_LOCKED), MessageEnum.CW_VENDOR_IS_LOCKED);
        }
        #endregion
        return await CreateTransactionAsync(async () =>
        {
            #region CI_CHECK_ILLEGAL_VALUE_FOR_FIELD
            var operatorId = 0;
            // Only a positive Operator is validated against resources. A null or zero Operator
            // falls back to `request.ResourceId`. For example, Operator null with ResourceId 15
            // gives operatorId 15.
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


            // A null or empty description passes. A longer-than-allowed one is rejected, and the
            // whole text is put into the error message.
            if (!string.IsNullOrEmpty(request.FurtherDescription) && request.FurtherDescription.Length > XCreditorConstants.MaximumLengthFurtherDescription)
            {
                //CW_ILLEGAL_VALUE_FOR_FIELD
                throw new WorkBookMessageException(GetMessage(MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD).Replace("¤T1¤", request.FurtherDescription).Replace("¤T2¤", MessageEnum.CW_FURTHER_DESCRIPTION.GetEnumDescription()), MessageEnum.CW_ILLEGAL_VALUE_FOR_FIELD);
            }
            #endregion
            //THE NEXT VOUCHER NUMBER
            var nextVoucherNumber = await _creditorInvoiceSharedLogic.GetNewVoucherNumber();

            // The header takes its amount straight from `request.Total` and is not summed from the
            // lines. A null ExternalComment is stored as an empty string. The voucher starts as an
            // active invoice in the looked-up currency.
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
            // The lines decide only the voucher type. This method inserts the header alone and
            // does not store the lines. Null entries are skipped by the null-conditional access.
            for (int i = 0; i < request.CreditorInvoiceLines.Length; i++)
            {
                // Zero is not negative. For amounts 100, 0, -20 the loop stops at -20. For 100 and
                // 0 the voucher stays an invoice.
                if (request.CreditorInvoiceLines[i]?.Amount != null && request.CreditorInvoiceLines[i].Amount < 0)
                {
                    hasNegativeSumRow = true;
                    break;
                }
            }
            if (hasNegativeSumRow)
            {
                // One negative line is enough to turn the whole voucher from an invoice into a
                // journal.
                creditorInvoiceCreate.VoucherType = (int)CRVoucherTypes.CRJournal;
            }

            // The same object that was inserted is returned as the result of the transaction
            // delegate.
            await Db.InsertAsync(creditorInvoiceCreate);
            return creditorInvoiceCreate;
        });
    }
}
