/*
 * Maps a LINQ to SQL entity to the dbo.SysComp table, keyed by two strings plus a
 * database-generated identity. Each setter acts only when the value differs: it calls the partial
 * Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged with the
 * property name, then calls the Changed hook.
 */
#pragma warning disable 1591

namespace WorkBook.Utility.Authentication.EntityModels
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysComp")]
	public partial class SysComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// these args never say which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _SysCompinf;
		
		private string _SysCompset;
		
		private int _RecId;
		
		public SysComp()
		{
		}
		
		/// <summary>
		/// SysCompinf and SysCompset together form the composite primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysCompinf", DbType="VarChar(250) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SysCompinf
		{
			get
			{
				return this._SysCompinf;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events and
				// calls no hooks.
				if ((this._SysCompinf != value))
				{
					this.OnSysCompinfChanging(value);
					this.SendPropertyChanging();
					this._SysCompinf = value;
					this.SendPropertyChanged("SysCompinf");
					this.OnSysCompinfChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysCompset", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SysCompset
		{
			get
			{
				return this._SysCompset;
			}
			set
			{
				if ((this._SysCompset != value))
				{
					this.OnSysCompsetChanging(value);
					this.SendPropertyChanging();
					this._SysCompset = value;
					this.SendPropertyChanged("SysCompset");
					this.OnSysCompsetChanged();
				}
			}
		}
		
		/// <summary>
		/// The database assigns this identity value; AutoSync.Always has LINQ to SQL read it back
		/// after inserts and updates.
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
		/// Unlike the changing event, a new args object is built per call to carry the property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#region Extensibility Method Definitions
		/// <summary>
		/// Declared hooks without an implementing part are dropped, so calls to them do nothing.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnSysCompinfChanging(string value);
		partial void OnSysCompinfChanged();
		partial void OnSysCompsetChanging(string value);
		partial void OnSysCompsetChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion
	}
}
#pragma warning restore 1591
