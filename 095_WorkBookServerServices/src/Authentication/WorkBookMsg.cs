/*
 * Maps rows of dbo.wbMsg to objects for LINQ to SQL: an int key, an int HelpContext, required text
 * up to 2048 characters, and optional Severity and BuildNo. Every setter skips equal values.
 * Otherwise it raises PropertyChanging, writes the field and raises PropertyChanged, in that
 * order.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Authentication {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMsg")]
	public class WorkBookMsg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every changing event; the empty name does not identify the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _MsgId;

		private int _HelpContext;

		private string _MsgTxt;

		private System.Nullable<byte> _Severity;

		private System.Nullable<int> _BuildNo;

		public WorkBookMsg()
		{
		}

		/// <summary>
		/// Not generated by the database, so MsgId must be assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MsgId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MsgId
		{
			get
			{
				return this._MsgId;
			}
			set
			{
				if ((this._MsgId != value))
				{
					this.SendPropertyChanging();
					this._MsgId = value;
					this.SendPropertyChanged("MsgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HelpContext", DbType="Int NOT NULL")]
		public int HelpContext
		{
			get
			{
				return this._HelpContext;
			}
			set
			{
				if ((this._HelpContext != value))
				{
					this.SendPropertyChanging();
					this._HelpContext = value;
					this.SendPropertyChanged("HelpContext");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false, so a new message needs MsgTxt set before it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MsgTxt", DbType="nvarchar(2048) NOT NULL", CanBeNull=false)]
		public string MsgTxt
		{
			get
			{
				return this._MsgTxt;
			}
			set
			{
				if ((this._MsgTxt != value))
				{
					this.SendPropertyChanging();
					this._MsgTxt = value;
					this.SendPropertyChanged("MsgTxt");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to a nullable byte, so stored values range from 0 to 255 and null means no
		/// severity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Severity", DbType="TinyInt")]
		public System.Nullable<byte> Severity
		{
			get
			{
				return this._Severity;
			}
			set
			{
				// Lifted != on byte?: null to 3 counts as a change, null to null does not.
				if ((this._Severity != value))
				{
					this.SendPropertyChanging();
					this._Severity = value;
					this.SendPropertyChanged("Severity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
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
		/// Creates new args on each call; the name string must match the property for bindings that
		/// look it up.
		/// </summary>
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
