/*
 * Converts an Act to its AID for display: the AID of the Act the base lookup matched, otherwise
 * the first AID in a read-only Act collection passed as the parameter, otherwise null.
 */
using System;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Server.Services.JobBook;
using System.Collections.ObjectModel;
namespace WorkBook.Client.Converter
{
    /// <summary>
    /// The base constructor reads this attribute to set BindingProperty, which CompareKey and
    /// ConvertBack use.
    /// </summary>
    [ConverterInfo("AID")]
     public class ActConverterForTextBlock : TemplateConverter<Act>
    {
        protected override object DisplayFormat(ConverterInfo<Act> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.AID;
            }
            ReadOnlyObservableCollection<Act> collection = converterInfo.Parameters as ReadOnlyObservableCollection<Act>;
            if (collection.Count > 0)
            {
                return collection[0].AID;
            }
            return null;
        }
    }
    
}
