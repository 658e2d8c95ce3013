using WorkBook.Client.Controls;
using System.Collections.ObjectModel;

namespace WorkBook.Client.Views.Scheduling
{
    public class TaskResDetail
    {
        public int? ResId { get; set; }

        public int? TaskId { get; set; }

        public int JobId { get; set; }

        public int TaskResId { get; set; }

        public int? TaskNo { get; set; }

        public string TaskName { get; set; }

        public decimal Hrs { get; set; }

        public decimal? CapHrsUsed { get; set; }
    }



    public class TodoWeekViewRessDetail : ParentGridEntity
    {
        public string CustomerName { get; set; }

        public string JobName { get; set; }

        public int? JobId { get; set; }

        /// <summary>
        /// Stored as given; nothing here recomputes it from the Hrs of ListTaskResDetail.
        /// </summary>
        public decimal SumHrs { get; set; }

        private ObservableCollection<TaskResDetail> listTaskResDetail;
        public ObservableCollection<TaskResDetail> ListTaskResDetail
        {
            get
            {
                return listTaskResDetail;
            }
            set
            {
                listTaskResDetail = value;
                // Raised only when the whole collection is replaced; adding or removing items is
                // signalled by the collection itself.
                NotifyPropertyChanged("ListTaskResDetail");
            }
        }

        public bool AllowUserOffDay { get; set; }
    }
}
