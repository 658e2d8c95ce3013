#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Agent
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentParameterView")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(AgentParameterView.AgentParameterViewMetadata))]
	public class AgentParameterView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AgentId;
		
		private int _ParameterNo;
		
		private string _ParameterValue;
		
		private string _ParameterDescription;
		
		private System.Nullable<int> _DataType;
		
		private string _RowSource1;
		
		private string _RowSource2;
		
		private bool _ParOutputCompleated;
		
		private EntityRef<Agent> _Agent;

		public AgentParameterView()
		{
			this._Agent = default(EntityRef<Agent>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AgentId
		{
			get
			{
				return this._AgentId;
			}
			set
			{
				if ((this._AgentId != value))
				{
					if (this._Agent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ParameterNo = value;
					this.SendPropertyChanged("ParameterNo");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ParameterValue = value;
					this.SendPropertyChanged("ParameterValue");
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
					this.SendPropertyChanging();
					this._ParameterDescription = value;
					this.SendPropertyChanged("ParameterDescription");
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
					this.SendPropertyChanging();
					this._DataType = value;
					this.SendPropertyChanged("DataType");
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
					this.SendPropertyChanging();
					this._RowSource1 = value;
					this.SendPropertyChanged("RowSource1");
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
					this.SendPropertyChanging();
					this._RowSource2 = value;
					this.SendPropertyChanged("RowSource2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ParOutputCompleated = value;
					this.SendPropertyChanged("ParOutputCompleated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agent_AgentParameterView", Storage="_Agent", ThisKey="AgentId", OtherKey="AgentId", IsForeignKey=true)]
		public Agent Agent
		{
			get
			{
				return this._Agent.Entity;
			}
			set
			{
				Agent previousValue = this._Agent.Entity;
				if (((previousValue != value) 
							|| (this._Agent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Agent.Entity = null;
						previousValue.AgentParameterViews.Remove(this);
					}
					this._Agent.Entity = value;
					if ((value != null))
					{
						value.AgentParameterViews.Add(this);
						this._AgentId = value.AgentId;
					}
					else
					{
						this._AgentId = default(int);
					}
					this.SendPropertyChanged("Agent");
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
		
		internal sealed class AgentParameterViewMetadata
		{
			
			private AgentParameterViewMetadata()
			{
			}
			
			public Agent Agent { get; set; }
			
			public int AgentId { get; set; }
			
			public System.Nullable<int> DataType { get; set; }
			
			public string ParameterDescription { get; set; }
			
			public int ParameterNo { get; set; }
			
			public string ParameterValue { get; set; }
			
			public bool ParOutputCompleated { get; set; }
			
			public string RowSource1 { get; set; }
			
			public string RowSource2 { get; set; }
		}
	}
}
#pragma warning restore 1591
