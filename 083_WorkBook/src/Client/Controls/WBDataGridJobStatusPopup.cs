using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Popup menu of job statuses opened from a job status cell (WBJobStatusColumn, conversation views); MyProperty holds the
    /// status of the clicked row.
    /// </summary>
    public class WBDataGridJobStatusPopup : ContextMenu
    {
        public int MyProperty { get; set; }
    }
}
