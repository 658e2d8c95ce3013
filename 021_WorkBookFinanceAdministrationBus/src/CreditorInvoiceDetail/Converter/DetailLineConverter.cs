/*
 * Static helpers that wrap a raw CreditorInvoiceLine in one of the typed line views after checking
 * that the line fits that view. The VAT, project and operating conversions each require one exact
 * LineType, and throw a plain System.Exception naming the rejected value if it differs. The
 * European and USA/Canadian conversions instead check the company's SalesTaxMethodID. The
 * dimensions conversion has no check. Each method passes the given line to the view's constructor,
 * so the view's properties read and write that line's fields.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail.Converter
{
    public static class DetailLineConverter
    {
        public static CreditorInvoiceVATEntryLine ConvertToVATLine(CreditorInvoiceLine line)
        {
            // Only LineType 3 is accepted, the same value as CreditorInvoiceVATEntryLine.LineType;
            // for example, a line with LineType 2 throws here.
            if (line.LineType != 3)
                throw new System.Exception($"You can not convert the line with LineType = {line.LineType} to a VAT Line");

            return new CreditorInvoiceVATEntryLine(line);
        }

        public static CreditorInvoiceProjectEntryLine ConvertToProjectEntryLine(CreditorInvoiceLine line)
        {
            // Only LineType 1 is accepted, matching CreditorInvoiceProjectEntryLine.LineType.
            if (line.LineType != 1)
                throw new System.Exception($"You can not convert the line with LineType = {line.LineType} to a Project entry Line");

            return new CreditorInvoiceProjectEntryLine(line);
        }

        public static CreditorInvoiceOperatingEntryLine ConvertToOperatingEntryLine(CreditorInvoiceLine line)
        {
            // Only LineType 2 is accepted, matching CreditorInvoiceOperatingEntryLine.LineType.
            if (line.LineType != 2)
                throw new System.Exception($"You can not convert the line with LineType = {line.LineType} to a Operating entry Line");

            return new CreditorInvoiceOperatingEntryLine(line);
        }

        public static CreditorInvoiceLineDimensions ConvertToDimensionsLine(CreditorInvoiceLine line)
        {
            // There is no guard, so a line of any LineType or company can get a dimensions view.
            return new CreditorInvoiceLineDimensions(line);
        }

        public static CreditorInvoiceLineEuropean ConvertToEuropeanLine(CreditorInvoiceLine line)
        {
            // With no Company attached the tax-method check is skipped and the conversion always
            // succeeds.
            if (line.Company != null)
            {
                // GetValueOrDefault turns a null SalesTaxMethodID into 0, so a company with no
                // method set (0 != 3) throws here; only method 3 passes.
                if (line.Company.SalesTaxMethodID.GetValueOrDefault() != 3)
                    throw new System.Exception(
                        $"You can not convert the line to European Line when SalesTaxMethodID = {line.Company.SalesTaxMethodID}");
            }
            return new CreditorInvoiceLineEuropean(line);
        }
        public static CreditorInvoiceLineUSACanadian ConvertToUSACanadianLine(CreditorInvoiceLine line)
        {
            if (line.Company != null)
            {
                // This check is the exact complement of the European one: a null method (read as
                // 0) passes here, and 3 throws. So a line with a Company converts to exactly one
                // of the two regional views.
                if (line.Company.SalesTaxMethodID.GetValueOrDefault() == 3)
                    throw new System.Exception(
                        $"You can not convert the line to USA/Canadian Line when SalesTaxMethodID = {line.Company.SalesTaxMethodID}");
            }
            return new CreditorInvoiceLineUSACanadian(line);
        }
    }
}
