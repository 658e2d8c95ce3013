/*
 * Binds CustomerContact values through the shared template converter base, tagged with the RessId
 * converter attribute.
 */
using System;
using System.Windows;

using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("RessId")]
    public class CustomerContactConverter : TemplateConverter<CustomerContact>
    {
    }
}
