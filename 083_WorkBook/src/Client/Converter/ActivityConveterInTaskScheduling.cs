/*
 * Converter that shows an Act's AID. It returns the AID of the item it was given. If that item is
 * null, it falls back to the first Act in the collection passed as its parameter, and it returns
 * null when neither gives one.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.Scheduling;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{    
    [ConverterInfo("AID")]
    public class ActivityConveterInTaskScheduling : TemplateConverter<WorkBook.Server.Services.JobBook.Scheduling.Act>
    {
        protected override object DisplayFormat(ConverterInfo<WorkBook.Server.Services.JobBook.Scheduling.Act> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.AID;
            }
            else
            {
                // Parameters is cast directly to CollectionViewSource, so any other parameter
                // throws. A Source of another type becomes null here.
                System.Collections.ObjectModel.ReadOnlyObservableCollection<WorkBook.Server.Services.JobBook.Scheduling.Act> acts = ((CollectionViewSource)converterInfo.Parameters).Source as System.Collections.ObjectModel.ReadOnlyObservableCollection<WorkBook.Server.Services.JobBook.Scheduling.Act>;
                if (acts != null && acts.Count > 0)
                {
                    return acts[0].AID;
                }
            }
            return null;
        }
    }
}
