/*
 * Maps each row of the dbo.OneTimeToken table to an object for LINQ to SQL: a Guid key, an integer
 * type code and three optional text values. Each setter does nothing when the new value equals the
 * stored one. Otherwise it raises PropertyChanging before the field changes and PropertyChanged
 * with the property name after it. This lets a change tracker see the row before it is altered,
 * and lets observers learn which column moved. Both events are raised only when a handler is
 * attached.
 */
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Report
{
	[Table(Name="dbo.OneTimeToken")]
	public class OneTimeToken : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty name serves every PropertyChanging raise, so no
		/// allocation is made per change, and listeners cannot tell from it which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        //If we expand the Token type, we should turn this into an enum
		private System.Guid _TokenId;
		
		private int _TokenType;
		
		private string _TokenValue1;
		
		private string _TokenValue2;

		private string _TokenValue3;

        /// <summary>
        /// Nothing in this class or its mapping generates the key, so the caller must assign
        /// TokenId before the row is inserted.
        /// </summary>
        [Column(Storage="_TokenId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid TokenId
		{
			get
			{
                return this._TokenId;
			}
			set
			{
                if ((this._TokenId != value))
				{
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
		
		/// <summary>
		/// All three value columns allow null and hold up to 255 characters. The string comparison
		/// in each setter is by value, so assigning equal text raises no events.
		/// </summary>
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
