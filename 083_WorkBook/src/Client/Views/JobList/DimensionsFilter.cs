/*
 * Holds one job-list filter row that pairs an optional dimension number with a free-text key. Only
 * CustomKey raises PropertyChanged, so bound views follow edits to the key but not to Id or
 * DimNum.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Client.Views.JobList
{
    public class DimensionsFilter : INotifyPropertyChanged
    {
        private string customKey;

        /// <summary>
        /// Key marks Id as the identity for code that reads data annotations.
        /// </summary>
        [Key]
        public int Id { get; set; } // Surrogate data key

        public int? DimNum { get; set; }

        /// <summary>
        /// Custom filter string input 
        /// </summary>
        public string CustomKey
        {
            get
            {
                return customKey;
            }

            set
            {
                customKey = value;
                NotifyPropertyChanged("CustomKey");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            // Nothing is raised when no handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
