/*
 * Shows the ResIni of the EmpListBasic item resolved for a binding, as a TemplateConverter
 * subclass tagged with "EmpId".
 */
using System;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.JobBook.Scheduling;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("EmpId")]
    public class SchedulingEmListBasicConverter : TemplateConverter<EmpListBasic>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<EmpListBasic> converterInfo)
        {
            // Item is null when no entry was resolved, and null is then shown.
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.ResIni;
            }

            return null;
        }

        #endregion
    }
}
