/*
 * Maps rows of dbo.RepLayoutControlTextLang to objects for LINQ to SQL, each holding a text for a
 * ControlId in a given LCID. RecId is the database-generated key. ControlId and LCID are ordinary
 * int columns. Each setter raises PropertyChanging before storing and PropertyChanged after,
 * between optional partial hooks, so a DataContext can track edits.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace WorkBook.Server.Reporting
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepLayoutControlTextLang")]
	public partial class RepLayoutControlTextLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _ControlId;
		
		private int _LCID;
		
		private string _LangText;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnControlIdChanging(int value);
    partial void OnControlIdChanged();
    partial void OnLCIDChanging(int value);
    partial void OnLCIDChanged();
    partial void OnLangTextChanging(string value);
    partial void OnLangTextChanged();
    #endregion
		
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public RepLayoutControlTextLang()
		{
			OnCreated();
		}

		/// <summary>
		/// RecId is an identity key. It is left out of inserts and filled from the database after
		/// SubmitChanges through AutoSync.OnInsert, so it reads 0 on a new object until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		/// ControlId and LCID are stored as plain ints with no check against other tables. Any
		/// value, including 0, is accepted and only submitted as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlId", DbType="Int NOT NULL")]
		public int ControlId
		{
			get
			{
				return this._ControlId;
			}
			set
			{
				if ((this._ControlId != value))
				{
					this.OnControlIdChanging(value);
					this.SendPropertyChanging();
					this._ControlId = value;
					this.SendPropertyChanged("ControlId");
					this.OnControlIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// LangText may be null. The 500-character NVarChar size is not checked when it is
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangText", DbType="NVarChar(500)")]
		public string LangText
		{
			get
			{
				return this._LangText;
			}
			set
			{
				if ((this._LangText != value))
				{
					this.OnLangTextChanging(value);
					this.SendPropertyChanging();
					this._LangText = value;
					this.SendPropertyChanged("LangText");
					this.OnLangTextChanged();
				}
			}
		}
		
		/// <summary>
		/// With no subscribers, both raise methods do nothing, and the value is still stored.
		/// </summary>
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
