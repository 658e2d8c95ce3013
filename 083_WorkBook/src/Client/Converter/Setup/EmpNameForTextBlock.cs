/*
 * Converter tied by attribute to "EmpId" that displays the EmpName of the Emp item in the
 * converter info, or null when no item is present.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Converter.Setup
{
    [ConverterInfo("EmpId")]
    public class EmpNameForTextBlock : TemplateConverter<Emp>
    {
        protected override object DisplayFormat(ConverterInfo<Emp> converterInfo)
        {
            if(converterInfo.Item != null)
            {
                return converterInfo.Item.EmpName;
            }

            return null;
        }
    }
}
