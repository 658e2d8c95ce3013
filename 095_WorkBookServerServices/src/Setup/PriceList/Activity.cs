/*
 * Maps an activity record, an integer key plus its text, for LINQ to SQL through column attributes
 * on private backing fields. Each setter does nothing on an equal value; otherwise it calls a
 * partial "changing" hook, raises PropertyChanging, stores the value, raises PropertyChanged with
 * the property name, and calls a partial "changed" hook.
 */
namespace WorkBook.Server.Services.Setup.PriceList
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class Activity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The ActivityId column mapping names this field as its Storage, so LINQ to SQL reads and
        /// writes it directly rather than through the setter.
        /// </summary>
        private int _ActivityId;

        private string _ActivittyText;

        public Activity()
        {
            this.OnCreated();
        }
        [Column(Storage="_ActivityId", IsPrimaryKey=true)]
        public int ActivityId
        {
            get
            {
                return this._ActivityId;
            }
            set
            {
                // Assigning the current value does nothing: no hooks run and neither event fires.
                if ((this._ActivityId != value))
                {
                    this.OnActivityIdChanging(value);
                    // PropertyChanging is raised before the field is written, so a listener such
                    // as LINQ to SQL change tracking can still see the old value; PropertyChanged
                    // follows with the property's name.
                    this.SendPropertyChanging();
                    this._ActivityId = value;
                    this.SendPropertyChanged("ActivityId");
                    this.OnActivityIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivittyText")]
        public string ActivittyText
        {
            get
            {
                return this._ActivittyText;
            }
            set
            {
                if ((this._ActivittyText != value))
                {
                    this.OnActivittyTextChanging(value);
                    this.SendPropertyChanging();
                    this._ActivittyText = value;
                    this.SendPropertyChanged("ActivittyText");
                    this.OnActivittyTextChanged();
                }
            }
        }

        /// <summary>
        /// Calls to these hooks have no effect unless another part of this partial class gives them
        /// a body.
        /// </summary>
        partial void OnActivityIdChanged();

        partial void OnActivityIdChanging(int value);
        
        partial void OnActivittyTextChanged();
        
        partial void OnActivittyTextChanging(string value);

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        protected virtual void SendPropertyChanging() 
        {
            if ((this.PropertyChanging != null)) 
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        protected virtual void SendPropertyChanged(String propertyName) 
        {
            if ((this.PropertyChanged != null)) 
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        partial void OnCreated();
    }
}
