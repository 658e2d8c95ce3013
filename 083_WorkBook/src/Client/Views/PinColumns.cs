/*
 * Two enums: PinOption offers two display choices, and PinName lists fifteen keys numbered from
 * zero in declaration order.
 */
namespace WorkBook.Client.Views
{
     public enum PinOption
    {
        ShowHidden,
        HideUnpinned
    }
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
         /// <summary>
         /// pinOption has the value 14, and adding members above it changes that number.
         /// </summary>
         pinOption
     }
    
}
