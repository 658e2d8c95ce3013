/*
 * Maps one row of the dbo.ActLang table for LINQ to SQL, keyed by the pair Aid and LCID, with a
 * RecId that the database generates. Each setter ignores a value equal to the stored one.
 * Otherwise it raises PropertyChanging, writes the field and then raises PropertyChanged, so a
 * DataContext can capture the original value before it is overwritten.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	public class ActLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no argument object is allocated per assignment; listeners learn that something is about
		/// to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Aid;
		
		private int _LCID;
		
		private string _ActTxt;

		private int _RecId;

		public ActLang()
		{
		}
		
		/// <summary>
		/// Aid and LCID together form a composite key, so two rows may share an Aid as long as
		/// their LCID differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="VarChar(2000)")]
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
		
		/// <summary>
		/// IsDbGenerated keeps RecId out of inserts, and AutoSync.Always makes LINQ to SQL read it
		/// back after inserts and updates, so a value assigned in code is replaced by the one the
		/// server produced.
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
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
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
