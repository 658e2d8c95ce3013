#pragma warning disable 1591

namespace WorkBook.Agent.Logic.DefaultAgents.GeneralExport
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agent")]
	public partial class Agent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AgentId;
		
		private System.Nullable<int> _ApplyToCompany;
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAgentIdChanging(int value);
		partial void OnAgentIdChanged();
		partial void OnApplyToCompanyChanging(System.Nullable<int> value);
		partial void OnApplyToCompanyChanged();
		#endregion

		public Agent()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
                    this.SendPropertyChanging();
					this.OnAgentIdChanging(value);
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
					this.OnAgentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyToCompany", DbType="Int")]
		public System.Nullable<int> ApplyToCompany
		{
			get
			{
				return this._ApplyToCompany;
			}
			set
			{
				if ((this._ApplyToCompany != value))
				{
                    this.SendPropertyChanging();
					this.OnApplyToCompanyChanging(value);
					this._ApplyToCompany = value;
					this.SendPropertyChanged("ApplyToCompany");
					this.OnApplyToCompanyChanged();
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
	}
}
#pragma warning restore 1591
