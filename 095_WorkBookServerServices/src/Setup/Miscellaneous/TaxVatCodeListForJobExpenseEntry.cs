/*
 * Holds one entry of a tax or VAT code list as a LINQ to SQL entity keyed by RowId rather than by
 * the code, so an entry can exist with no TaxCodeId. Its setters raise PropertyChanging before and
 * PropertyChanged after each write, and only when the value actually changes. ToString supplies
 * the display text.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    [Table(Name = "")]
    public class TaxVatCodeListForJobExpenseEntry : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int? _TaxCodeId;
        private string _TaxCodeText;
        private int _RowId;

        public override string ToString()
        {
            // Coalesces a null TaxCodeText to empty text, so the display text is never null.
            return TaxCodeText ?? "";
        }

        [Column(Storage = "_TaxCodeId")]
        public int? TaxCodeId
        {
            get { return _TaxCodeId; }
            set
            {
                // Lifted comparison: null to 5 or 5 to null counts as a change, while null to null
                // does not.
                if (_TaxCodeId != value)
                {
                    SendPropertyChanging();
                    _TaxCodeId = value;
                    SendPropertyChanged("TaxCodeId");
                }
            }
        }

        [Column(Storage = "_TaxCodeText")]
        public string TaxCodeText
        {
            get { return _TaxCodeText; }
            set
            {
                if (_TaxCodeText != value)
                {
                    SendPropertyChanging();
                    _TaxCodeText = value;
                    SendPropertyChanged("TaxCodeText");
                }
            }
        }

        /// <summary>
        /// RowId is the mapped key, so two entries with the same TaxCodeId stay distinct as long as
        /// their RowId values differ.
        /// </summary>
        [Column(Storage = "_RowId", IsPrimaryKey = true)]
        public int RowId
        {
            get { return _RowId; }
            set
            {
                if (_RowId != value)
                {
                    SendPropertyChanging();
                    _RowId = value;
                    SendPropertyChanged("RowId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
