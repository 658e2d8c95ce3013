/*
 * Maps one row of dbo.ResAccess to a LINQ to SQL entity whose primary key is the pair CustId and
 * ResId. RecId is a separate database-generated identity column outside that key. Each column
 * setter follows the same guarded order: partial Changing hook, PropertyChanging, store,
 * PropertyChanged, then the Changed hook. The nested metadata class mirrors the columns for
 * DataAnnotations.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ResAccess.ResAccessMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResAccess")]
	public partial class ResAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event, so that event never says which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccessLevel;
		
		private int _CustId;
		
		private bool _Display;
		
		private int _ResId;
		
		private int _RecId;

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnAccessLevelChanging(int value);
		partial void OnAccessLevelChanged();
		partial void OnCustIdChanging(int value);
		partial void OnCustIdChanged();
		partial void OnDisplayChanging(bool value);
		partial void OnDisplayChanged();
		partial void OnResIdChanging(int value);
		partial void OnResIdChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion

		public ResAccess()
		{
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevel", DbType="Int NOT NULL")]
		public int AccessLevel
		{
			get
			{
				return this._AccessLevel;
			}
			set
			{
				// Skips the hooks and both events when the access level is unchanged.
				if ((this._AccessLevel != value))
				{
					this.OnAccessLevelChanging(value);
					this.SendPropertyChanging();
					this._AccessLevel = value;
					this.SendPropertyChanged("AccessLevel");
					this.OnAccessLevelChanged();
				}
			}
		}
		
		/// <summary>
		/// First half of the composite key. Together with ResId it identifies one row, so two
		/// objects with equal CustId and ResId refer to the same row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Bit NOT NULL")]
		public bool Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					this.OnDisplayChanging(value);
					this.SendPropertyChanging();
					this._Display = value;
					this.SendPropertyChanged("Display");
					this.OnDisplayChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key; neither half is generated by the database, so both
		/// must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Identity column outside the key. AutoSync.Always makes LINQ to SQL reload _RecId from
		/// the database after each submitted insert and update, replacing whatever value was set
		/// here.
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
		/// Mirrors the five columns for the MetadataType attribute; the private constructor below
		/// stops outside code from creating instances.
		/// </summary>
		internal sealed class ResAccessMetadata
		{
			
			public int AccessLevel { get; set; }
			
			public int CustId { get; set; }
			
			public bool Display { get; set; }
			
			public int RecId { get; set; }
			
			public int ResId { get; set; }
			
			private ResAccessMetadata()
			{
			}
		}
	}
}
#pragma warning restore 1591
