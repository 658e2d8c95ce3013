/*
 * Holds an optional integer value and a description under a per-instance Guid key. It raises
 * property-change events around each real change to either editable property. Every setter raises
 * Changing before it stores the value, then Changed with the property name after.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using WorkBook.Utility;

namespace WorkBook.Server.Services.JobBook.Invoice
{
    
    public class PickListEx : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is reused for every Changing event, so listeners are not told which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// A new Guid is made when the object is built and has no setter, so Id stays fixed for the
        /// object's lifetime.
        /// </summary>
        private System.Guid _Id = System.Guid.NewGuid();
        
        private System.Nullable<int> _Value;
        
        private string _Description;

        #region Generated Properties

        [Key]
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
        }

        public System.Nullable<int> Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // Assigning an equal value raises no events, for example null over null or 5 over
                // 5.
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("Value");
                }
            }
        }
        
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                // The string comparison is by content, so the same text in a different string
                // object raises nothing.
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        #endregion
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new argument object is made on each call so it can carry the changed
                // property's name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
