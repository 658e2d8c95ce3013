/*
 * PinOption gives ShowHidden the value zero and HideUnpinned the value one, and PinName numbers
 * its fifteen lowercase keys from zero in order.
 */
namespace WorkBook.Client.Views.Portal.PortalJob.JobContent
{
     public enum PinOption
    {
        ShowHidden,
        HideUnpinned
    }
     /// <summary>
     /// ToString on a PinName value returns these exact lowercase spellings.
     /// </summary>
     public enum PinName
     {
         company,
         department,
         customer,
         customerContact,
         project,
         priceList,
         administrationFee,
         team,
         jobType,
         debtor,
         projectManager,
         accountManager,
         timeRecording,
         jobStatus,
         pinOption
     }
    
}
