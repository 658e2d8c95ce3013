/*
 * Represents a row of dbo.ArpAccount for LINQ to SQL: an account with a generated key, an account
 * number, an owning company number, an integer type, a name and a blocked flag. All six properties
 * share one setter pattern. An assignment equal to the current value returns at once. A different
 * value goes first to the partial Changing hook; then PropertyChanging is raised with the shared
 * empty-name arguments, the field is written, PropertyChanged is raised naming the property, and
 * the partial Changed hook runs last. The hooks are empty unless another part of this partial
 * class implements them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	public partial class CompanyArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Created once for the class and passed with every PropertyChanging raise, so no
		/// allocation happens per change. The empty name means no specific property is reported.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private int _CompId;

		/// <summary>
		/// Stored as a bare integer. This class gives it no named values and no range check, and a
		/// new object starts at 0.
		/// </summary>
		private int _ArpAccType;
		
		private string _ArpAccName;

        private bool _IsBlocked;

        #region // ToString //
        /// <summary>
        /// Formats as number, " - ", name: ArpAccNo "200" with ArpAccName "Alpha" gives "200 -
        /// Alpha", and a null part becomes empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", ArpAccNo, ArpAccName);
        }
        #endregion

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnArpAccIdChanging(int value);
        partial void OnArpAccIdChanged();
        partial void OnArpAccNoChanging(string value);
        partial void OnArpAccNoChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnArpAccTypeChanging(int value);
        partial void OnArpAccTypeChanged();
        partial void OnArpAccNameChanging(string value);
        partial void OnArpAccNameChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        #endregion

        public CompanyArpAccount()
        {
            OnCreated();
        }

        /// <summary>
        /// The database creates this identity value, and AutoSync.OnInsert reads it back into the
        /// object after an insert is submitted; before that, a new account holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }

        /// <summary>
        /// Declared NOT NULL with a 50-character limit, yet the setter checks neither, so a null or
        /// longer value is accepted here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                if ((this._ArpAccNo != value))
                {
                    this.OnArpAccNoChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                    this.OnArpAccNoChanged();
                }
            }
        }
		
		/// <summary>
		/// Ties the account to a company by number. It is an int column, so an unset value is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.OnCompIdChanging(value);
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccType", DbType="Int NOT NULL")]
        public int ArpAccType
        {
            get
            {
                return this._ArpAccType;
            }
            set
            {
                if ((this._ArpAccType != value))
                {
                    this.OnArpAccTypeChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccType = value;
                    this.SendPropertyChanged("ArpAccType");
                    this.OnArpAccTypeChanged();
                }
            }
        }
		
		/// <summary>
		/// The same rule applies as for the account number: the column is NOT NULL and holds up to
		/// 255 characters, and the setter checks neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ArpAccName
        {
            get
            {
                return this._ArpAccName;
            }
            set
            {
                if ((this._ArpAccName != value))
                {
                    this.OnArpAccNameChanging(value);
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                // Only a real change of the flag notifies; assigning the current value skips the
                // hooks and events.
                if ((this._IsBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler has subscribed; otherwise invokes the handlers with the
		/// shared empty-name arguments.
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
