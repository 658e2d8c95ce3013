using System;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Converting about the AID, for blank in dataHelper,
    /// converting back give Null
    /// And for dt genric and binding output.
    /// </summary>
    [ConverterInfo("AID")]
    public class ActivityTaskConverterForComboBox : TemplateConverter.TemplateConverter<Act>
    {
        #region Override
        /// <summary>
        /// Takes the override if the AID is 0.
        /// </summary>
        /// <param name="converterInfo"></param>
        /// <returns>Null in cope AID is 0</returns>
        override protected object ConvertBack(TemplateConverter.ConverterInfo<Act> converterInfo)
        {
            // An activity with AID 0 is the blank entry; picking it stores null instead of 0.
            if ((converterInfo.Item.AID == 0))
            {
                return null;
            }
            else
                return base.ConvertBack(converterInfo);
        }
        #endregion
    }
}
