/*
 * Maps the dbo.OneTimeToken table to an entity that LINQ to SQL can read and write: a Guid primary
 * key, an integer type and three optional text values of up to 255 characters. Every property
 * setter follows the same sequence. It compares the new value with the stored one, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. This
 * is how a DataContext that tracks the object learns about edits.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;
using System;
using System.Runtime.InteropServices;

namespace WorkBook.Agent.Logic.DefaultAgents
{
	[Table(Name="dbo.OneTimeToken")]
	public class OneTimeToken : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging notification, so that event never says which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _TokenId;

		private int _TokenType;

		private string _TokenValue1;

		private string _TokenValue2;

		private string _TokenValue3;

		public OneTimeToken()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL can fill the field directly when it
		/// loads a row, without running the setter or raising events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid TokenId
		{
			get
			{
				return this._TokenId;
			}
			set
			{
				// Assigning an equal value raises no events and marks nothing as changed; for the
				// string properties, != compares contents, so an equal but separate string is also
				// ignored.
				if ((this._TokenId != value))
				{
					// PropertyChanging is raised before the field changes, so a listener can still
					// capture the old value.
					this.SendPropertyChanging();
					this._TokenId = value;
					this.SendPropertyChanged("TokenId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenType", DbType="Int NOT NULL")]
		public int TokenType
		{
			get
			{
				return this._TokenType;
			}
			set
			{
				if ((this._TokenType != value))
				{
					this.SendPropertyChanging();
					this._TokenType = value;
					this.SendPropertyChanged("TokenType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenValue1", DbType="NVarChar(255)")]
		public string TokenValue1
		{
			get
			{
				return this._TokenValue1;
			}
			set
			{
				if ((this._TokenValue1 != value))
				{
					this.SendPropertyChanging();
					this._TokenValue1 = value;
					this.SendPropertyChanged("TokenValue1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenValue2", DbType="NVarChar(255)")]
		public string TokenValue2
		{
			get
			{
				return this._TokenValue2;
			}
			set
			{
				if ((this._TokenValue2 != value))
				{
					this.SendPropertyChanging();
					this._TokenValue2 = value;
					this.SendPropertyChanged("TokenValue2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenValue3", DbType="NVarChar(255)")]
		public string TokenValue3
		{
			get
			{
				return this._TokenValue3;
			}
			set
			{
				if ((this._TokenValue3 != value))
				{
					this.SendPropertyChanging();
					this._TokenValue3 = value;
					this.SendPropertyChanged("TokenValue3");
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
				// Unlike the changing event, a new argument object carrying the property name is
				// created on each call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
