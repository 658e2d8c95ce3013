/*
 * Maps dbo.AgentSetupListAgents rows, an AgentSetupId key with a description, to a LINQ to SQL
 * entity. Both setters use the same order as the other entities here: return on an equal value,
 * call the Changing hook, raise PropertyChanging, store, raise PropertyChanged, call the Changed
 * hook. ToString gives the description for display.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgentSetupListAgents")]
	public partial class AgentSetupListAgents : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name instance is reused for every PropertyChanging event, so none is
		/// allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AgentSetupId;
		
		private string _AgentDescr;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAgentSetupIdChanging(int value);
		partial void OnAgentSetupIdChanged();
		partial void OnAgentDescrChanging(string value);
		partial void OnAgentDescrChanged();
		#endregion
		
		public AgentSetupListAgents()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Sole primary key and not an identity, so the value comes from whoever fills the object.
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
				// An equal value returns early and no events are raised.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentDescr", DbType="NVarChar(709)")]
		public string AgentDescr
		{
			get
			{
				return this._AgentDescr;
			}
			set
			{
				if ((this._AgentDescr != value))
				{
					this.OnAgentDescrChanging(value);
					this.SendPropertyChanging();
					this._AgentDescr = value;
					this.SendPropertyChanged("AgentDescr");
					this.OnAgentDescrChanged();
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
		/// Returns the description, or an empty string when it is null, so display code never
		/// receives null.
		/// </summary>
		public override string ToString()
		{
			return this.AgentDescr ?? String.Empty;
		}
	}
}
#pragma warning restore 1591
