/*
 * Applies the shared TemplateConverter to Country items with no overrides, tagged with CountryCd
 * in its ConverterInfoAttribute.
 */
using System;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    [ConverterInfoAttribute("CountryCd")]
    public class FlagListConverter : TemplateConverter<Country>
    {
    }
}
