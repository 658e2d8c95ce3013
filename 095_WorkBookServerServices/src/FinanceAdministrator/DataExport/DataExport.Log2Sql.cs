/*
 * LINQ to SQL entity classes for data-export parameters, their list codes, the recordset rows that
 * belong to a parameter, and report cells that belong to a report column. Each scalar property
 * setter does nothing when the value is unchanged; otherwise it calls a partial "Changing" hook,
 * raises PropertyChanging, stores the field, raises PropertyChanged and calls a partial "Changed"
 * hook. Association properties keep both ends in step: a child's reference setter takes the child
 * out of the old parent's collection, adds it to the new one and copies the parent key into its
 * own foreign-key fields. Once a reference has been loaded or assigned, setting the matching
 * foreign-key integer directly throws, so keys must then be changed through the reference.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.DataExport
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DataExpParm")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DataExpParm.DataExpParmMetaData))]
	public partial class DataExpParm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused by every SendPropertyChanging
		/// call. No allocation happens per change, but listeners learn only that the object is
		/// about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the composite key (ExpId, ParmId), and also the foreign key matched to
		/// DataExp.ExpId.
		/// </summary>
		private int _ExpId;
		
		private int _ParmId;
		
		private string _ParmName;
		
		private string _CtlName;
		
		private string _ControlType;
		
		private string _ListRowsource;
		
		private string _ParmVal;
		
		private int _RecId;

		/// <summary>
		/// Child Recordset rows matched on both ExpId and ParmId. The constructor creates the set
		/// with attach/detach callbacks, so membership changes update each child's back reference.
		/// </summary>
		private EntitySet<Recordset> _Recordset;

		/// <summary>
		/// Reference to the parent DataExp. The default value counts as neither loaded nor
		/// assigned, which is what lets ExpId be set freely on a new object.
		/// </summary>
		private EntityRef<DataExp> _DataExp;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Unimplemented partial methods, and every call to them, are dropped by the language, so
		/// these hooks cost nothing unless another part of this partial class defines them.
		/// </summary>
		partial void OnCreated();
		partial void OnExpIdChanging(int value);
		partial void OnExpIdChanged();
		partial void OnParmIdChanging(int value);
		partial void OnParmIdChanged();
		partial void OnParmNameChanging(string value);
		partial void OnParmNameChanged();
		partial void OnCtlNameChanging(string value);
		partial void OnCtlNameChanged();
		partial void OnControlTypeChanging(string value);
		partial void OnControlTypeChanged();
		partial void OnListRowsourceChanging(string value);
		partial void OnListRowsourceChanged();
		partial void OnParmValChanging(string value);
		partial void OnParmValChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion

		/// <summary>
		/// The EntitySet must exist before any Recordset is added. OnCreated runs last, so a hook
		/// implementation sees both association fields initialised.
		/// </summary>
		public DataExpParm()
		{
			this._Recordset = new EntitySet<Recordset>(new Action<Recordset>(this.attach_Recordset), new Action<Recordset>(this.detach_Recordset));
			this._DataExp = default(EntityRef<DataExp>);
			OnCreated();
		}



		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ExpId
		{
			get
			{
				return this._ExpId;
			}
			set
			{
				// The equality check keeps repeated assignment of the same value from raising
				// events or marking the entity as modified.
				if ((this._ExpId != value))
				{
					// After DataExp has been loaded or assigned, a direct ExpId change would leave
					// the key and the reference disagreeing. It throws instead, and the change has
					// to go through the DataExp property.
					if (this._DataExp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must fire before the field is written, so a change tracker
					// subscribed to it can capture the original value first.
					this.OnExpIdChanging(value);
					this.SendPropertyChanging();
					this._ExpId = value;
					this.SendPropertyChanged("ExpId");
					this.OnExpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the key. There is no foreign-key guard here, because this class is the
		/// parent side of the Recordset association and holds no reference that could conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ParmId
		{
			get
			{
				return this._ParmId;
			}
			set
			{
				if ((this._ParmId != value))
				{
					this.OnParmIdChanging(value);
					this.SendPropertyChanging();
					this._ParmId = value;
					this.SendPropertyChanged("ParmId");
					this.OnParmIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ParmName
		{
			get
			{
				return this._ParmName;
			}
			set
			{
				// String != compares by value, so only a different text, or a switch between null
				// and text, counts as a change.
				if ((this._ParmName != value))
				{
					this.OnParmNameChanging(value);
					this.SendPropertyChanging();
					this._ParmName = value;
					this.SendPropertyChanged("ParmName");
					this.OnParmNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CtlName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CtlName
		{
			get
			{
				return this._CtlName;
			}
			set
			{
				if ((this._CtlName != value))
				{
					this.OnCtlNameChanging(value);
					this.SendPropertyChanging();
					this._CtlName = value;
					this.SendPropertyChanged("CtlName");
					this.OnCtlNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlType", DbType="NVarChar(128)")]
		public string ControlType
		{
			get
			{
				return this._ControlType;
			}
			set
			{
				if ((this._ControlType != value))
				{
					this.OnControlTypeChanging(value);
					this.SendPropertyChanging();
					this._ControlType = value;
					this.SendPropertyChanged("ControlType");
					this.OnControlTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListRowsource", DbType="nvarchar(MAX)")]
		public string ListRowsource
		{
			get
			{
				return this._ListRowsource;
			}
			set
			{
				if ((this._ListRowsource != value))
				{
					this.OnListRowsourceChanging(value);
					this.SendPropertyChanging();
					this._ListRowsource = value;
					this.SendPropertyChanged("ListRowsource");
					this.OnListRowsourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmVal", DbType="nvarchar(MAX)")]
		public string ParmVal
		{
			get
			{
				return this._ParmVal;
			}
			set
			{
				if ((this._ParmVal != value))
				{
					this.OnParmValChanging(value);
					this.SendPropertyChanging();
					this._ParmVal = value;
					this.SendPropertyChanged("ParmVal");
					this.OnParmValChanged();
				}
			}
		}
		
		/// <summary>
		/// Identity column: the database assigns RecId on insert, and AutoSync.Always reads the
		/// column back into this field after inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Parent side of the association. It matches on both ExpId and ParmId and carries no
		/// foreign-key flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DataExpParm_Recordset", Storage="_Recordset", ThisKey="ExpId,ParmId", OtherKey="ExpId,ParmId")]
		public EntitySet<Recordset> Recordset
		{
			get
			{
				return this._Recordset;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than the field
				// itself. The same instance, with its attach/detach callbacks, stays in place.
				this._Recordset.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DataExp_DataExpParm", Storage="_DataExp", ThisKey="ExpId", OtherKey="ExpId", IsForeignKey=true)]
		public DataExp DataExp
		{
			get
			{
				return this._DataExp.Entity;
			}
			set
			{
				// The body runs when the parent differs, or when the reference has never been
				// loaded or assigned. In that case even assigning null the first time marks it as
				// assigned, which from then on blocks direct ExpId changes.
				DataExp previousValue = this._DataExp.Entity;
				if (((previousValue != value) 
							|| (this._DataExp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is told to
						// remove this object. A callback that sets DataExp back to null then finds
						// nothing left to change.
						this._DataExp.Entity = null;
						previousValue.DataExpParms.Remove(this);
					}
					this._DataExp.Entity = value;
					if ((value != null))
					{
						value.DataExpParms.Add(this);
						// The key is written to the field, bypassing the ExpId setter; that setter
						// would throw now that the reference is assigned. No separate ExpId change
						// events are raised.
						this._ExpId = value.ExpId;
					}
					else
					{
						// Assigning null resets ExpId to 0. A parameter moved from a DataExp with
						// ExpId 7 to null therefore ends with ExpId 0.
						this._ExpId = default(int);
					}
					this.SendPropertyChanged("DataExp");
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual void SendPropertyChanging()
		{
			// Events fire only when there are subscribers; with none attached,
			// SendPropertyChanging does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a Recordset is added to this parameter's set. Setting its back reference
		/// copies this ExpId and ParmId into the child's key fields.
		/// </summary>
		private void attach_Recordset(Recordset entity)
		{
			this.SendPropertyChanging();
			entity.DataExpParm = this;
		}
		
		/// <summary>
		/// Runs when a Recordset is removed. Clearing its back reference resets the child's ExpId
		/// and ParmId to 0.
		/// </summary>
		private void detach_Recordset(Recordset entity)
		{
			this.SendPropertyChanging();
			entity.DataExpParm = null;
		}

		/// <summary>
		/// Metadata class named by MetadataTypeAttribute: only its attributes are read, and the
		/// private constructor keeps it from being used as a normal object.
		/// </summary>
		internal sealed class DataExpParmMetaData
		{
			
			private DataExpParmMetaData()
			{
				this.Recordset = null;
			}
			
			/// <summary>
			/// IncludeAttribute from WCF RIA Services makes a domain service send the associated
			/// Recordset rows along with each DataExpParm.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public IQueryable<WorkBook.Server.Services.FinanceAdministrator.DataExport.Recordset> Recordset
			{
				get;
				set;
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DataExpParmList")]
	public partial class DataExpParmList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This table's key is the three columns ExpId, ParmId and RefCd together. No association
		/// is mapped, so none of the key setters carries a foreign-key guard.
		/// </summary>
		private int _ExpId;
		
		private int _ParmId;
		
		private string _RefCd;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnExpIdChanging(int value);
		partial void OnExpIdChanged();
		partial void OnParmIdChanging(int value);
		partial void OnParmIdChanged();
		partial void OnRefCdChanging(string value);
		partial void OnRefCdChanged();
		#endregion

		public DataExpParmList()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ExpId
		{
			get
			{
				return this._ExpId;
			}
			set
			{
				if ((this._ExpId != value))
				{
					this.OnExpIdChanging(value);
					this.SendPropertyChanging();
					this._ExpId = value;
					this.SendPropertyChanged("ExpId");
					this.OnExpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ParmId
		{
			get
			{
				return this._ParmId;
			}
			set
			{
				if ((this._ParmId != value))
				{
					this.OnParmIdChanging(value);
					this.SendPropertyChanging();
					this._ParmId = value;
					this.SendPropertyChanged("ParmId");
					this.OnParmIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Third key column. It is non-null and limited to 100 characters by the mapped
		/// nvarchar(100), so it must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefCd", DbType="nvarchar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string RefCd
		{
			get
			{
				return this._RefCd;
			}
			set
			{
				if ((this._RefCd != value))
				{
					this.OnRefCdChanging(value);
					this.SendPropertyChanging();
					this._RefCd = value;
					this.SendPropertyChanged("RefCd");
					this.OnRefCdChanged();
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class Recordset : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the Value property, which is stored in the RecordId column.
		/// </summary>
		private string _Value;
		
		private int _ParmId;
		
		private int _ExpId;
		
		private string _Text;
		
		private bool _IsSelected;

		/// <summary>
		/// Reference to the owning DataExpParm; it supplies both halves of this row's ExpId/ParmId
		/// foreign key.
		/// </summary>
		private EntityRef<DataExpParm> _DataExpParm;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnValueChanging(string value);
		partial void OnValueChanged();
		partial void OnParmIdChanging(int value);
		partial void OnParmIdChanged();
		partial void OnExpIdChanging(int value);
		partial void OnExpIdChanged();
		partial void OnTextChanging(string value);
		partial void OnTextChanged();
		partial void OnIsSelectedChanging(bool value);
		partial void OnIsSelectedChanged();
		#endregion

		public Recordset()
		{
			this._DataExpParm = default(EntityRef<DataExpParm>);
			OnCreated();
		}
		
		/// <summary>
		/// Value is mapped to the RecordId column and forms the key together with ParmId and ExpId.
		/// Two rows under the same parameter therefore need different Values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RecordId", Storage="_Value", CanBeNull=false, IsPrimaryKey=true)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the column type is inferred from the int property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmId", IsPrimaryKey=true)]
		public int ParmId
		{
			get
			{
				return this._ParmId;
			}
			set
			{
				if ((this._ParmId != value))
				{
					// Both ParmId and ExpId make up the foreign key to DataExpParm. Once the
					// reference is set, either one changed alone throws.
					if (this._DataExpParm.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnParmIdChanging(value);
					this.SendPropertyChanging();
					this._ParmId = value;
					this.SendPropertyChanged("ParmId");
					this.OnParmIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpId", IsPrimaryKey=true)]
		public int ExpId
		{
			get
			{
				return this._ExpId;
			}
			set
			{
				if ((this._ExpId != value))
				{
					if (this._DataExpParm.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnExpIdChanging(value);
					this.SendPropertyChanging();
					this._ExpId = value;
					this.SendPropertyChanged("ExpId");
					this.OnExpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Text is stored in the RecordText column and is also what ToString returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RecordText", Storage="_Text", CanBeNull=false)]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				if ((this._Text != value))
				{
					this.OnTextChanging(value);
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
					this.OnTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_IsSelected")]
		public bool IsSelected
		{
			get
			{
				return this._IsSelected;
			}
			set
			{
				if ((this._IsSelected != value))
				{
					this.OnIsSelectedChanging(value);
					this.SendPropertyChanging();
					this._IsSelected = value;
					this.SendPropertyChanged("IsSelected");
					this.OnIsSelectedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DataExpParm_Recordset", Storage="_DataExpParm", ThisKey="ExpId,ParmId", OtherKey="ExpId,ParmId", IsForeignKey=true)]
		public DataExpParm DataExpParm
		{
			get
			{
				return this._DataExpParm.Entity;
			}
			set
			{
				// Trace of a move from parameter A to B. The reference is cleared and
				// A.Recordset.Remove runs, which calls detach_Recordset, which sets DataExpParm =
				// null. Here previousValue is null, equal to value, and the reference is assigned,
				// so that inner call does nothing.
				DataExpParm previousValue = this._DataExpParm.Entity;
				if (((previousValue != value) 
							|| (this._DataExpParm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DataExpParm.Entity = null;
						previousValue.Recordset.Remove(this);
					}
					// The reference is set before the Add. When B.Recordset.Add calls
					// attach_Recordset and it assigns DataExpParm = B, the setter sees
					// previousValue equal to value and returns without recursing.
					this._DataExpParm.Entity = value;
					if ((value != null))
					{
						value.Recordset.Add(this);
						// Both key halves are copied from the parent straight into the fields.
						// Going through the setters would throw, since the reference is now
						// assigned.
						this._ExpId = value.ExpId;
						this._ParmId = value.ParmId;
					}
					else
					{
						// Detaching resets both key halves to 0. A row of parameter (7, 3) ends
						// with ExpId 0 and ParmId 0.
						this._ExpId = default(int);
						this._ParmId = default(int);
					}
					this.SendPropertyChanged("DataExpParm");
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		public override string ToString()
		{
			// Lets the row display its text directly in bound lists; it returns null when Text has
			// not been set.
			return this.Text;
		}

    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class ReportCell : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the key (ColumnId, RowId), and also the foreign key matched to
		/// ReportColumn.Id.
		/// </summary>
		private int _ColumnId;
		
		private int _RowId;
		
		private string _Value;

		/// <summary>
		/// Reference to the owning ReportColumn; the default value counts as neither loaded nor
		/// assigned.
		/// </summary>
		private EntityRef<ReportColumn> _ReportColumn;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnColumnIdChanging(int value);
		partial void OnColumnIdChanged();
		partial void OnRowIdChanging(int value);
		partial void OnRowIdChanged();
		partial void OnValueChanging(string value);
		partial void OnValueChanged();
		#endregion

		public ReportCell()
		{
			this._ReportColumn = default(EntityRef<ReportColumn>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnId", IsPrimaryKey=true)]
		public int ColumnId
		{
			get
			{
				return this._ColumnId;
			}
			set
			{
				if ((this._ColumnId != value))
				{
					// After ReportColumn has been loaded or assigned, ColumnId can only change by
					// assigning a different ReportColumn.
					if (this._ReportColumn.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnColumnIdChanging(value);
					this.SendPropertyChanging();
					this._ColumnId = value;
					this.SendPropertyChanged("ColumnId");
					this.OnColumnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", IsPrimaryKey=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				// RowId is not part of any mapped association, so it can be changed freely at any
				// time.
				if ((this._RowId != value))
				{
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Cell text, marked non-nullable for mapping, so a value must be set before the cell is
		/// saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_Value", CanBeNull=false)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		/// <summary>
		/// The association matches this cell's ColumnId to the column's Id rather than to a column
		/// of the same name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ReportColumn_ReportCell", Storage="_ReportColumn", ThisKey="ColumnId", OtherKey="Id", IsForeignKey=true)]
		public ReportColumn ReportColumn
		{
			get
			{
				return this._ReportColumn.Entity;
			}
			set
			{
				// The body runs when the column differs, or when the reference was never assigned.
				// The reference is cleared before leaving the old column's ReportCells, and set
				// before joining the new one.
				ReportColumn previousValue = this._ReportColumn.Entity;
				if (((previousValue != value) 
							|| (this._ReportColumn.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ReportColumn.Entity = null;
						previousValue.ReportCells.Remove(this);
					}
					this._ReportColumn.Entity = value;
					if ((value != null))
					{
						value.ReportCells.Add(this);
						// The key is copied from the column's Id straight into the field, so
						// ColumnId raises no change events of its own here. Assigning null resets
						// it to 0.
						this._ColumnId = value.Id;
					}
					else
					{
						this._ColumnId = default(int);
					}
					this.SendPropertyChanged("ReportColumn");
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
#pragma warning restore 1591
