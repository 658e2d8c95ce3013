/*
 * Returns the EmployeeName of the Employee item in the ConverterInfo given to DisplayFormat, or
 * null when no item is set. The class attribute is given "EmployeeId".
 */
using System;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;


namespace WorkBook.Client.Converter.Setup
{
    [ConverterInfo("EmployeeId")]
    public class EmployeeNameForTextBlock : TemplateConverter<Employee>

    {
        protected override object DisplayFormat(ConverterInfo<Employee> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.EmployeeName;
            }

            return null;

        }
    }
}
