/*
 * Carries rows with a RefId key and two string columns, RefName and DimNum, each mapped non-null;
 * LINQ to SQL fills the Storage fields directly. Setters raise PropertyChanging before and
 * PropertyChanged after each real change. Unlike RefData, it has no link to another object, and
 * its DimNum is text, so no key rule blocks changing it.
 */
namespace WorkBook.Server.Services.JobBook.Status
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class RefSPResult : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// A newly constructed object holds 0 and two nulls, so RefName and DimNum start as null
        /// despite their CanBeNull=false mapping.
        /// </summary>
        private int _RefId;
        private string _RefName;
        private string _DimNum;
        
        public RefSPResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", IsPrimaryKey=true)]
        public int RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", CanBeNull=false)]
        public string RefName
        {
            get
            {
                return this._RefName;
            }
            set
            {
                if ((this._RefName != value))
                {
                    this.SendPropertyChanging();
                    this._RefName = value;
                    this.SendPropertyChanged("RefName");
                }
            }
        }
        
        /// <summary>
        /// DimNum compares as text: "7" and "07" are different values, so assigning one over the
        /// other raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", CanBeNull=false)]
        public string DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each call allocates args with the given name; PropertyChanging, by contrast, reuses the
        /// one empty-name instance.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
