namespace WorkBook.Client.Views.Todo_Book.Approval
{
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using System.Windows.Controls;
    using WorkBook.Client;
    using WorkBook.Client.Converter;
    using WorkBook.Client.Converter.TemplateConverter;
    
    
    [global::WorkBook.Client.Converter.TemplateConverter.ConverterInfoAttribute("CreditorId")]
    public class CreditorForTextBlock : WorkBook.Client.Converter.TemplateConverter.TemplateConverter<WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorList>
    {
        
        protected override object DisplayFormat(WorkBook.Client.Converter.TemplateConverter.ConverterInfo<WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorList> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.CreditorName;
            }
            return null;
        }
    }
}
