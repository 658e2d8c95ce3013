/*
 * A bindable filter row that pairs a key with an optional dimension number and a name. Only
 * CustomKey announces its changes, so bindings refresh when it is set but not when Id, DimNum or
 * DimName change.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public class DimensionsFilter : INotifyPropertyChanged
    {
        [Key]
        public int Id { get; set; }
        public int? DimNum { get; set; }
        public string DimName { get; set; }

        private string customKey;
        public string CustomKey
        {
            get
            {
                return this.customKey;
            }
            set
            {
                this.customKey = value;
                this.NotifyPropertyChanged("CustomKey");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
