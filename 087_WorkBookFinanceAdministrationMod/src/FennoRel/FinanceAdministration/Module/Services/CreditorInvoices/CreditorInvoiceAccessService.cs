using System;
using System.Data.Common;
using System.Threading.Tasks;
using ServiceStack;
using FennoRel.FinanceAdministration.Logic.CreditorInvoice.Access;
using FennoRel.RestEngine;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.Requests.Accounting;
using FennoRel.Shared.ServiceModel.Requests.Accounting.Access;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration;
using FennoRel.Shared.ServiceModel.Requests.Infrastructure.Media.Payables;
using FennoRel.Shared.ServiceModel.Requests.SalesInvoicing.Access;

namespace FennoRel.FinanceAdministration.Module.Services.CreditorInvoices
{

    /// <summary>
    /// Holds only the invoice fields copied here, and as a struct it is copied by value on
    /// assignment.
    /// </summary>
    public struct InvoiceStruct
    {
        /// <summary>
        /// Only these nine fields are taken from the invoice, and nothing else from it is carried.
        /// </summary>
        public InvoiceStruct(Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice invoice)
        {
            Id = invoice.Id;
            CompanyId = invoice.CompanyId;
            VendorId = invoice.VendorId;
            CurrencyId = invoice.CurrencyId;
            VoucherType = invoice.VoucherType;
            VoucherStatusId = invoice.VoucherStatusId;
            InvoiceDate = invoice.InvoiceDate;
            CurrencyDate = invoice.CurrencyDate;
            CurrencyFactor = invoice.CurrencyFactor;
        }

        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int? VendorId { get; set; }
        public int? CurrencyId { get; set; }
        public int VoucherType { get; set; }
        public int VoucherStatusId { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? CurrencyDate { get; set; }
        public decimal? CurrencyFactor { get; set; }
    }

    public class CreditorInvoiceAccessService : FennoRelService
    {
        private readonly CreditorInvoiceSharedLogic _creditorInvoiceSharedLogic;

        /// <summary>
        /// The shared logic is built per instance from the base providers and a logger factory
        /// resolved from the container.
        /// </summary>
        public CreditorInvoiceAccessService()
        {
            _creditorInvoiceSharedLogic = new CreditorInvoiceSharedLogic(_dbConnector, _userSessionProvider, _messageProvider, this.Resolve<Microsoft.Extensions.Logging.ILoggerFactory>());
        }

        /// <summary>
        /// The whole incoming request is passed so the shared logic can inspect the caller.
        /// </summary>
        public async Task<bool> Get(VendorInvoiceAccessCheckRequest request)
        {
            return await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(request, Request);
        }

        public async Task<bool> Get(VendorInvoiceAccessCheckByIdRequest request)
        {
            // Tells the shared logic whether the call arrived in-process rather than over HTTP.
            return await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(request, Request.IsInProcessRequest());
        }

        public async Task<bool> Get(VendorInvoiceDetailAccessCheckByIdRequest request)
        {
            return await _creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(request);
        }
    }
}
