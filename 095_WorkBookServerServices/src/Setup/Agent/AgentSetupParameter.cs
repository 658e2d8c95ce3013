/*
 * Maps dbo.AgentSetupParameter rows to a LINQ to SQL entity, one row per numbered parameter of an
 * agent setup. Its primary key spans AgentSetupId and ParameterNo together, so a ParameterNo may
 * repeat across setups but not within one. Each setter returns early on an equal value; otherwise
 * it calls the Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged
 * and calls the Changed hook. The class declares no associations, so no related rows load through
 * it.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Agent
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
    using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentSetupParameter")]
	public partial class AgentSetupParameter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name instance is passed on every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AgentSetupId;
		
		private int _ParameterNo;
		
		private string _ParameterValue;
		
		private string _ParameterDescription;
		
		/// <summary>
		/// Nullable because the column allows NULL; null stays distinct from 0 in the setter's
		/// equality test.
		/// </summary>
		private System.Nullable<int> _DataType;
		
		private string _RowSource1;
		
		private string _RowSource2;
		
		private bool _ParOutputCompleated;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Unimplemented hooks are compiled away with their calls.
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
		partial void OnDataTypeChanging(System.Nullable<int> value);
		partial void OnDataTypeChanged();
		partial void OnRowSource1Changing(string value);
		partial void OnRowSource1Changed();
		partial void OnRowSource2Changing(string value);
		partial void OnRowSource2Changed();
		partial void OnParOutputCompleatedChanging(bool value);
		partial void OnParOutputCompleatedChanged();
		#endregion
		
		/// <summary>
		/// Only runs OnCreated; fields keep their defaults, so ParOutputCompleated starts false and
		/// the strings null.
		/// </summary>
		public AgentSetupParameter()
		{
			OnCreated();
		}
		
		/// <summary>
		/// First part of the composite key.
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
					this.OnAgentSetupIdChanging(value);
					this.SendPropertyChanging();
					this._AgentSetupId = value;
					this.SendPropertyChanged("AgentSetupId");
					this.OnAgentSetupIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Second part of the composite key; LINQ to SQL does not allow key members of a tracked
		/// entity to change, so both parts are set before the entity is attached or inserted.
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
		
		/// <summary>
		/// The setter does not check length; a value over 2000 characters is only caught when the
		/// database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterValue", DbType="NVarChar(2000)")]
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
					// Raised before the write so a tracking DataContext can keep the original
					// value.
					this.SendPropertyChanging();
					this._ParameterValue = value;
					this.SendPropertyChanged("ParameterValue");
					this.OnParameterValueChanged();
				}
			}
		}
		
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
		
		/// <summary>
		/// RowSource1 and RowSource2 share the same nullable nvarchar(1000) mapping and setter
		/// pattern.
		/// </summary>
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
		/// Bit NOT NULL maps to a non-nullable bool that defaults to false on new objects.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Skips raising when nobody subscribes; invoking a null event would throw.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Unlike the changing event, a new args object carrying the property name is created
			// on each call.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
