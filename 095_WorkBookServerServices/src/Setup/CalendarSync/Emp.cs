/*
 * Maps dbo.Emp for LINQ to SQL as the dependent side of a one-to-one link to Ress, where EmpId is
 * both this row's key and the foreign key to Ress.RessID. The Ress property and Ress.Emp keep each
 * other in step: setting either side detaches the old partner, points the new partner back at this
 * object and copies the key into EmpId. Once a Ress has been loaded or assigned, EmpId can no
 * longer be changed through its own setter.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;

namespace WorkBook.Server.Services.Setup.CalendarSync
{
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
  public partial class Emp : INotifyPropertyChanging, INotifyPropertyChanged
  {
		
		/// <summary>
		/// This field is written directly by the Ress setter, which bypasses the EmpId setter's
		/// guard and its change events.
		/// </summary>
		private int _EmpId;

    private string _DomainLoginName;
		
		/// <summary>
		/// HasLoadedOrAssignedValue becomes true once the reference has been loaded or assigned,
		/// even when it was assigned null.
		/// </summary>
		private EntityRef<Ress> _Ress;
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnEmpIdChanging(int value);
		partial void OnEmpIdChanged();
		partial void OnDomainLoginNameChanging(string value);
		partial void OnDomainLoginNameChanged();
		partial void OnRessChanging(Ress value);
		partial void OnRessChanged();
    #endregion
    
		public Emp()
		{
			this._Ress = default(EntityRef<Ress>);
			OnCreated();
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
    public int EmpId
    {
        get
        {
            return this._EmpId;
        }
        set
        {
            if ((this._EmpId != value))
            {
                // Changing the key while a Ress is attached would let EmpId and that Ress's RessID
                // disagree, so the setter throws instead.
                if (this._Ress.HasLoadedOrAssignedValue)
                {
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                this.OnEmpIdChanging(value);
                this.SendPropertyChanging();
                this._EmpId = value;
                this.SendPropertyChanged("EmpId");
                this.OnEmpIdChanged();
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DomainLoginName", DbType = "NVarChar(50)")]
    public string DomainLoginName
    {
        get
        {
            return this._DomainLoginName;
        }
        set
        {
            if ((this._DomainLoginName != value))
            {
                this.OnDomainLoginNameChanging(value);
                this.SendPropertyChanging();
                this._DomainLoginName = value;
                this.SendPropertyChanged("DomainLoginName");
                this.OnDomainLoginNameChanged();
            }
        }
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Ress_Emp", Storage = "_Ress", ThisKey = "EmpId", OtherKey = "RessID", IsForeignKey = true)]
    public Ress Ress
    {
        get
        {
            return this._Ress.Entity;
        }
        set
        {
            Ress previousValue = this._Ress.Entity;
            // The setter also runs when nothing has been loaded or assigned yet, so a first
            // assignment of null still marks the reference as assigned.
            if (((previousValue != value)
                        || (this._Ress.HasLoadedOrAssignedValue == false)))
            {
                this.OnRessChanging(value);
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    // Clearing this side first is what ends the mutual calls. When
                    // previousValue.Emp's setter calls back into this property, it finds null
                    // already stored with an assigned value, and stops.
                    this._Ress.Entity = null;
                    previousValue.Emp = null;
                }

                this._Ress.Entity = value;
                if ((value != null))
                {
                    // The partner's Emp setter calls back into this property, finds value already
                    // stored, and returns without further work.
                    value.Emp = this;
                    // Example: assigning a Ress whose RessID is 42 makes EmpId 42, while assigning
                    // null resets EmpId to 0.
                    this._EmpId = value.RessID;
                }
                else
                {
                    this._EmpId = default(int);
                }

                this.SendPropertyChanged("Ress");
                this.OnRessChanged();
            }
        }
    }
    #region INotifyPropertyChanging Members

    [field: NonSerialized]
    public event PropertyChangingEventHandler PropertyChanging;
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

    protected virtual void SendPropertyChanging()
    {
        if ((this.PropertyChanging != null))
        {
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }

    #endregion
    #region INotifyPropertyChanged Members

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanged(string propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    #endregion
  }
}
