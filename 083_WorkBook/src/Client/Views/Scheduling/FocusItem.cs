/*
 * Pairs a resource id with an optional task id.
 */
namespace WorkBook.Client.Views.Scheduling
{
    public class FocusItem
    {        
        public int? TaskId { get; set; }
        public int ResourceId { get; set; }

        
    }
}
