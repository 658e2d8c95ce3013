/*
 * Checks the creditor VAT code on one creditor invoice line against the line's company, the VAT
 * record it names and the invoice's export flag. SanitizeLine loads the company first and then
 * runs each rule in turn. A failed rule either throws a WorkBookServerException or, when
 * nullInvalid is set, clears CreditorVATId and carries on. One query expression is built once,
 * read through a copy, then extended with a VATHeader join for the last check.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using Microsoft.Data.SqlClient;
using WorkBook.RestEngine.Patching;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts; (namespace held by no file of the build)
// using WorkBook.FinanceAdministration.Module.Services.Common; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.BankExport; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.BankIntegration.DataProvider; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Utility;
using Microsoft.Extensions.Logging;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.FinanceAdministration.Logic.ReferenceGenerator; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebitorInvoices; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Head; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

// using WorkBook.Shared.Constants.Authorization; (namespace held by no part)

#nullable enable

public partial class CreditorInvoiceService : WorkBookService
{
    /// <summary>
    /// Returns the same line object it was given, edited in place. With nullInvalid true, no rule
    /// throws, so a missing company is the only WorkBookServerException left.
    /// </summary>
    public async Task<CreditorInvoiceDetail> SanitizeLine(CreditorInvoice invoice, CreditorInvoiceDetail line, bool nullInvalid = false)
    {
        var company = await Db.SingleByIdAsync<Company>(line.CompanyId!);
        if (company == null)
        {
            throw new WorkBookServerException("Company does not exist");
        }

        #region validation
        // Only a SalesTaxMethodID of 3 permits a creditor VAT code. Any other method fails here
        // whether or not the line carries an id.
        if (company.SalesTaxMethodID != 3)
        {
            if (nullInvalid)
            {
                line.CreditorVATId = null;
            }
            else 
            {
                throw new WorkBookServerException("Creditor vat cannot be set due to the sales tax method of the company");
            }
        }
        else
        {
            var exp = Db.From<AccountReceiveableOrPayableVAT>();
            // Prefixing columns with the table name keeps Id and CompanyId unambiguous once
            // VATHeader is joined below.
            exp.PrefixFieldWithTableName = true;
            // Matching CompanyId too means an id from another company finds no row, just like an
            // unknown id.
            exp.Where(x => x.Id == line.CreditorVATId && x.CompanyId == line.CompanyId);
            // A clone is queried so that exp stays a plain filter and can still take the join
            // further down.
            var creditorVat = await Db.SingleAsync(exp.Clone());

            if (creditorVat == null)
            {
                if (nullInvalid)
                {
                    line.CreditorVATId = null;
                }
                else 
                {
                    throw new WorkBookServerException("Invalid creditor vat id, or it belongs to a different company");
                }
            }

            // The remaining checks need the fetched record, so each one is skipped when no row was
            // found.
            if (creditorVat is not null && !creditorVat.Creditor)
            {
                if (nullInvalid)
                {
                    line.CreditorVATId = null;
                }
                else 
                {
                    throw new WorkBookServerException("The selected vat code is not set up to be used on creditors (and by extension, creditor invoices)");
                }
            }

            // The line's manual-correction flag must equal the code's flag: a corrected line needs
            // a manual-correction code, and an uncorrected line needs an ordinary one.
            if (creditorVat is not null && line.VATManuallyCorrected != creditorVat.ManualCorrectionCode)
            {
                if (nullInvalid)
                {
                    line.CreditorVATId = null;
                }
                else 
                {
                    throw new WorkBookServerException("The selected creditor vat code is {0} allowed when vat has been manually corrected".Fmt(line.VATManuallyCorrected ? "only" : "not"));
                }
            }

            // Line type 3 is the VAT line. A code marked VendorInvoiceVatLine fits only those
            // lines, and other codes fit only other lines.
            if (creditorVat is not null && (line.LineType == 3) != creditorVat.VendorInvoiceVatLine)
            {
                if (nullInvalid)
                {
                    line.CreditorVATId = null;
                }
                else 
                {
                    throw new WorkBookServerException("The selected creditor vat code is {0} for use with the line type 'VAT line'".Fmt(creditorVat.VendorInvoiceVatLine ? "only" : "not"));
                }
            }

            // The code passes only if some VATHeader linked by ArpVATId has Export equal to the
            // invoice's ExportVAT; for example, an export invoice needs a code with an export
            // header.
            exp.Join<VATHeader>((av, vh) => av.Id == vh.ArpVATId);
            exp.Where<VATHeader>(x => x.Export == invoice.ExportVAT);
            if (!await ServiceStackHacks.ExistsAsync(Db, exp))
            {
                if (nullInvalid)
                {
                    line.CreditorVATId = null;
                }
                else 
                {
                    throw new WorkBookServerException("The selected creditor vat code is {0} for use with export vat vouchers (determined by the creditor)".Fmt(invoice.ExportVAT ? "not" : "only"));
                }
            }
        }
        #endregion validation
        return line;
    }
}
