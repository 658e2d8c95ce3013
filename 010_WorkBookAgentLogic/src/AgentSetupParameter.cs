/*
 * Represents one numbered parameter of an AgentSetup as a row of dbo.AgentSetupParameter for LINQ
 * to SQL, keyed by the pair AgentSetupId and ParameterNo. Column setters follow one pattern: they
 * skip unchanged values, then run the Changing hook, PropertyChanging, the store, PropertyChanged
 * and the Changed hook. AgentSetupId doubles as the foreign key to AgentSetup. The AgentSetup
 * property and this key are therefore kept in step, and this row is added to or removed from the
 * setup's AgentSetupParameters as the link changes.
 */
namespace WorkBook.Agent.Logic
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentSetupParameter")]
    public partial class AgentSetupParameter : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _AgentSetupId;
        
        private int _ParameterNo;
        
        private string _ParameterValue;
        
        private string _ParameterDescription;
        
        private System.Nullable<int> _DataType;

        private string _RowSource1;

        private string _RowSource2;

        private bool _ParOutputCompleated;

        private EntityRef<AgentSetup> _AgentSetup;

        public AgentSetupParameter()
        {
            // Starts with an empty reference that counts as neither loaded nor assigned, which is
            // why AgentSetupId can be set on a new row until AgentSetup is touched.
            this._AgentSetup =  default(EntityRef<AgentSetup>);
            // Runs after the reference is initialised, so an implementing hook can rely on it;
            // with no implementation in another part of this partial class the call has no effect.
            OnCreated();
        }

        /// <summary>
        /// First half of the composite primary key and also the foreign key to AgentSetup:
        /// parameters 1 and 2 of setup 3 are two rows, (3,1) and (3,2), and the pair must be
        /// unique.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentSetupId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int AgentSetupId
        {
            get
            {
                return this._AgentSetupId;
            }
            set
            {
                if ((this._AgentSetupId != value))
                {
                    // Throws once AgentSetup is loaded or assigned, because the key would then
                    // disagree with the referenced object; relink by assigning AgentSetup instead.
                    if (this._AgentSetup.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnAgentSetupIdChanging(value);
                    this.SendPropertyChanging();
                    this._AgentSetupId = value;
                    this.SendPropertyChanged("AgentSetupId");
                    this.OnAgentSetupIdChanged();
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

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Second half of the key; it has no reference to guard, so only the equality check stands
        /// between a new value and the events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ParameterNo
        {
            get
            {
                return this._ParameterNo;
            }
            set
            {
                if ((this._ParameterNo != value))
                {
                    this.OnParameterNoChanging(value);
                    this.SendPropertyChanging();
                    this._ParameterNo = value;
                    this.SendPropertyChanged("ParameterNo");
                    this.OnParameterNoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterValue", DbType="NVarChar(MAX)")]
        public string ParameterValue
        {
            get
            {
                return this._ParameterValue;
            }
            set
            {
                if ((this._ParameterValue != value))
                {
                    this.OnParameterValueChanging(value);
                    this.SendPropertyChanging();
                    this._ParameterValue = value;
                    this.SendPropertyChanged("ParameterValue");
                    this.OnParameterValueChanged();
                }
            }
        }

        /// <summary>
        /// Declared NVarChar(250), but the setter accepts any length, so the limit comes only from
        /// the column type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterDescription", DbType="NVarChar(250)")]
        public string ParameterDescription
        {
            get
            {
                return this._ParameterDescription;
            }
            set
            {
                if ((this._ParameterDescription != value))
                {
                    this.OnParameterDescriptionChanging(value);
                    this.SendPropertyChanging();
                    this._ParameterDescription = value;
                    this.SendPropertyChanged("ParameterDescription");
                    this.OnParameterDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int: null and 0 are different values here, and moving between them counts as a
        /// change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="Int")]
        public System.Nullable<int> DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                if ((this._DataType != value))
                {
                    this.OnDataTypeChanging(value);
                    this.SendPropertyChanging();
                    this._DataType = value;
                    this.SendPropertyChanged("DataType");
                    this.OnDataTypeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowSource1", DbType="nvarchar(1000)")]
        public string RowSource1
        {
            get
            {
                return this._RowSource1;
            }
            set
            {
                if ((this._RowSource1 != value))
                {
                    this.OnRowSource1Changing(value);
                    this.SendPropertyChanging();
                    this._RowSource1 = value;
                    this.SendPropertyChanged("RowSource1");
                    this.OnRowSource1Changed();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowSource2", DbType="nvarchar(1000)")]
        public string RowSource2
        {
            get
            {
                return this._RowSource2;
            }
            set
            {
                if ((this._RowSource2 != value))
                {
                    this.OnRowSource2Changing(value);
                    this.SendPropertyChanging();
                    this._RowSource2 = value;
                    this.SendPropertyChanged("RowSource2");
                    this.OnRowSource2Changed();
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL mapped to a plain bool, so a new row starts as false and null can never be
        /// sent for this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParOutputCompleated", DbType="Bit NOT NULL")]
        public bool ParOutputCompleated
        {
            get
            {
                return this._ParOutputCompleated;
            }
            set
            {
                if ((this._ParOutputCompleated != value))
                {
                    this.OnParOutputCompleatedChanging(value);
                    this.SendPropertyChanging();
                    this._ParOutputCompleated = value;
                    this.SendPropertyChanged("ParOutputCompleated");
                    this.OnParOutputCompleatedChanged();
                }
            }
        }
        
        /// <summary>
        /// Association from this row's AgentSetupId to the AgentSetup row with the same
        /// AgentSetupId; the getter returns whatever the reference holds, null if nothing is loaded
        /// or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgentSetup_AgentSetupParameter", Storage="_AgentSetup", ThisKey="AgentSetupId", OtherKey="AgentSetupId", IsForeignKey=true)]
        public AgentSetup AgentSetup
        {
            get
            {
                return this._AgentSetup.Entity;
            }
            set
            {
                AgentSetup previousValue = this._AgentSetup.Entity;
                // Runs for a different object, or for any assignment while the reference is still
                // unset, so assigning null on a fresh row still marks it assigned and resets the
                // key to 0.
                if (((previousValue != value) 
                            || (this._AgentSetup.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before Remove means that if removal calls back
                        // into this setter, it finds no previous object and an assigned reference,
                        // and returns without repeating the work.
                        this._AgentSetup.Entity = null;
                        previousValue.AgentSetupParameters.Remove(this);
                    }
                    this._AgentSetup.Entity = value;
                    if ((value != null))
                    {
                        value.AgentSetupParameters.Add(this);
                        // Copies the key into the field directly, skipping AgentSetupId's foreign
                        // key check and events: linking to setup 3 makes AgentSetupId 3, which
                        // also changes this row's primary key.
                        this._AgentSetupId = value.AgentSetupId;
                    }
                    else
                    {
                        // Unlinking resets the key to 0, the int default, which is also part of
                        // the primary key.
                        this._AgentSetupId = default(int);
                    }
                    this.SendPropertyChanged("AgentSetup");
                }
            }
        }

        #region Partial Methods

        /// <summary>
        /// Hooks for other parts of this partial class; each Changing hook sees the incoming value
        /// while the field still holds the old one, and calls to hooks nobody implements have no
        /// effect.
        /// </summary>
        partial void OnCreated();

        partial void OnAgentSetupIdChanging(int value);

        partial void OnAgentSetupIdChanged();

        partial void OnParameterNoChanging(int value);

        partial void OnParameterNoChanged();

        partial void OnParameterValueChanging(string value);

        partial void OnParameterValueChanged();

        partial void OnParameterDescriptionChanging(string value);

        partial void OnParameterDescriptionChanged();

        partial void OnDataTypeChanging(int? value);

        partial void OnDataTypeChanged();

        partial void OnRowSource1Changing(string value);

        partial void OnRowSource1Changed();

        partial void OnRowSource2Changing(string value);

        partial void OnRowSource2Changed();

        partial void OnParOutputCompleatedChanging(bool value);

        partial void OnParOutputCompleatedChanged();

        #endregion
    }
}
#pragma warning restore 1591
