/*
 * Wraps a TimeRegHeader, its TimeReg rows and a header text as one item that a grid can edit
 * through IEditableObject. Only CancelEdit does any work, passing the cancel to the header and to
 * each non-null row; BeginEdit and EndEdit are empty.
 */
using System.Collections.ObjectModel;
using System.Linq;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public class TimeRegProxy : System.ComponentModel.IEditableObject
    {
        public ObservableCollection<TimeReg> TimeRegs { get; set; }
        public TimeRegHeader TimeRegHeader { get; set; }
        public string HeaderText { get; set; }

        public TimeRegProxy()
        {
            TimeRegs = new ObservableCollection<TimeReg>();
        }

        public void BeginEdit()
        {
        }

        public void CancelEdit()
        {
            if (TimeRegHeader != null)
            {
                ((System.ComponentModel.IEditableObject)TimeRegHeader).CancelEdit();
            }
            // TimeRegs has a public setter and can be set to null after construction, hence the
            // null check.
            if (TimeRegs != null && TimeRegs.Count > 0)
            {
                TimeRegs.Cast<System.ComponentModel.IEditableObject>().Where(entity => entity != null).ForEach(entity =>
                {
                    entity.CancelEdit();
                });
            }
        }

        public void EndEdit()
        {
        }
    }
}
