/*
 * Maps rows of the dbo.Act table for LINQ to SQL: an integer key, a text column and a foreign-key
 * link to an ActLang entity. Each setter raises PropertyChanging before a real change and
 * PropertyChanged after it, so a tracking context can record edits. The ActLang setter keeps both
 * sides of the link in step and derives the key from the linked entity.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Setup.Activity
{
    [Table(Name="dbo.Act")]
    public class ActTrans : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every setter, because changing notifications carry an empty
        /// property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AID;

        private string _ActTxt;

        private EntityRef<ActLang> _ActLang;
        public ActTrans()
        {
            // Starts with nothing loaded or assigned; both the AID and ActLang setters test this
            // state.
            this._ActLang = default(EntityRef<ActLang>);
        }

        [Column(Storage = "_AID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                if ((this._AID != value))
                {
                    // Once an ActLang is loaded or assigned, the key comes from it, so setting AID
                    // directly throws instead.
                    if (this._ActLang.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActTxt", DbType = "NVarChar(MAX)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ActLang_ActTrans", Storage = "_ActLang", ThisKey = "AID", OtherKey = "Aid", IsForeignKey = true)]
        public ActLang ActLang
        {
            get
            {
                return this._ActLang.Entity;
            }
            set
            {
                ActLang previousValue = this._ActLang.Entity;
                // Also proceeds when the value is unchanged but nothing is assigned yet, so a
                // first assignment, even of null, marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._ActLang.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old link is cleared on both sides before the new one is attached.
                    if ((previousValue != null))
                    {
                        this._ActLang.Entity = null;
                        previousValue.ActTran = null;
                    }
                    this._ActLang.Entity = value;
                    if ((value != null))
                    {
                        value.ActTran = this;
                        // Writes the field directly, because the AID setter would throw now that a
                        // value is assigned; an ActLang with Aid 7 gives AID 7.
                        this._AID = value.Aid;
                    }
                    else
                    {
                        // Clearing the link resets the key to 0.
                        this._AID = default(int);
                    }
                    this.SendPropertyChanged("ActLang");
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
        /// A new args object is created for each call because it carries the changed property's
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
