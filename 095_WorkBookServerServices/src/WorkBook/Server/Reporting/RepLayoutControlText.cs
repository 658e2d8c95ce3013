/*
 * Maps rows of dbo.RepLayoutControlText to objects for LINQ to SQL. Each row pairs a layout id
 * with a named control and its source text. Setters use the same guarded sequence as the other
 * entity classes: equality check, partial Changing hook, PropertyChanging, store, PropertyChanged,
 * Changed hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace WorkBook.Server.Reporting
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepLayoutControlText")]
	public partial class RepLayoutControlText : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ControlId;
		
		private int _LayoutId;
		
		private string _ControlName;
		
		private string _SourceText;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnControlIdChanging(int value);
    partial void OnControlIdChanged();
    partial void OnLayoutIdChanging(int value);
    partial void OnLayoutIdChanged();
    partial void OnControlNameChanging(string value);
    partial void OnControlNameChanged();
    partial void OnSourceTextChanging(string value);
    partial void OnSourceTextChanged();
    #endregion
		
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public RepLayoutControlText()
		{
			OnCreated();
		}

		/// <summary>
		/// ControlId is an identity key, so the database assigns it. LINQ to SQL leaves it out of
		/// the INSERT and, because of AutoSync.OnInsert, reads the new value back after
		/// SubmitChanges. Before the insert it stays 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int NOT NULL")]
		public int LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				// LayoutId is a plain int, and the setter checks only for change, not whether any
				// layout with that id exists.
				if ((this._LayoutId != value))
				{
					this.OnLayoutIdChanging(value);
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
					this.OnLayoutIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, but the setter accepts null, so a row with a null ControlName
		/// fails only when it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ControlName
		{
			get
			{
				return this._ControlName;
			}
			set
			{
				if ((this._ControlName != value))
				{
					this.OnControlNameChanging(value);
					this.SendPropertyChanging();
					this._ControlName = value;
					this.SendPropertyChanged("ControlName");
					this.OnControlNameChanged();
				}
			}
		}
		
		/// <summary>
		/// SourceText may be null. As with the other string limits, the 500-character size is not
		/// enforced by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceText", DbType="NVarChar(500)")]
		public string SourceText
		{
			get
			{
				return this._SourceText;
			}
			set
			{
				if ((this._SourceText != value))
				{
					this.OnSourceTextChanging(value);
					this.SendPropertyChanging();
					this._SourceText = value;
					this.SendPropertyChanged("SourceText");
					this.OnSourceTextChanged();
				}
			}
		}
		
		/// <summary>
		/// The shared argument object carries no property name. Listeners learn which property
		/// changed only from SendPropertyChanged.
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
