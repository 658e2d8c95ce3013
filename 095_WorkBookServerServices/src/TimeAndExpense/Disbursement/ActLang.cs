/*
 * Maps rows of dbo.ActLang, which pair an Aid with an LCID and hold a text of up to 2000
 * characters, plus a RecId that the database fills. Setters share one guarded sequence: when the
 * new value differs, the Changing hook runs, PropertyChanging fires, the field is stored,
 * PropertyChanged fires with the name, and the Changed hook runs.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	public partial class ActLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Aid;
		
		private int _LCID;
		
		private string _ActTxt;
		
		private int _RecId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAidChanging(int value);
		partial void OnAidChanged();
		partial void OnLCIDChanging(int value);
		partial void OnLCIDChanged();
		partial void OnActTxtChanging(string value);
		partial void OnActTxtChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		#endregion
		
		public ActLang()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Aid and LCID both carry IsPrimaryKey, forming a composite key. Aid 5 with LCID 1 and Aid
		/// 5 with LCID 2 are two separate rows, and neither value alone identifies one.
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
					this.OnAidChanging(value);
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
					this.OnAidChanged();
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
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				// String != compares contents, so null to null or an equal text skips the body;
				// ActTxt has no NOT NULL and may stay null.
				if ((this._ActTxt != value))
				{
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps RecId out of inserts, and AutoSync.Always reads it back after every
		/// insert and update. It is not part of the key, so setting it does not change which row
		/// the object stands for.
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
