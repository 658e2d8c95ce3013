/*
 * Maps three columns of the dbo.Comp table as a LINQ to SQL entity: the company key, the folder
 * path where its voucher files are archived, and a nullable provider id for that path. Each setter
 * does nothing when the new value equals the stored one. Otherwise it raises PropertyChanging,
 * stores the value and raises PropertyChanged, so a tracking DataContext can capture the old state
 * first.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public class CompVoucher : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// raising the event allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;
		
		private System.Nullable<int> _VoucherFileArchivePathStorageProviderId;

        private string _VoucherFileArchivePath;
		
		public CompVoucher()
		{
		}
		
		/// <summary>
		/// LINQ to SQL writes the Storage field directly when it loads a row, so loading raises no
		/// change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePathStorageProviderId", DbType="Int")]
		public System.Nullable<int> VoucherFileArchivePathStorageProviderId
		{
			get
			{
				return this._VoucherFileArchivePathStorageProviderId;
			}
			set
			{
				// This is a lifted comparison: null against null counts as equal and raises
				// nothing, while null against 3 or 3 against 4 raises both events.
				if ((this._VoucherFileArchivePathStorageProviderId != value))
				{
					this.SendPropertyChanging();
					this._VoucherFileArchivePathStorageProviderId = value;
					this.SendPropertyChanged("VoucherFileArchivePathStorageProviderId");
				}
			}
		}

        /// <summary>
        /// This is a nullable text column of up to 255 characters. The string != operator compares
        /// contents, so assigning an equal but separate string raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VoucherFileArchivePath", DbType = "NVarChar(255)")]
        public string VoucherFileArchivePath
        {
            get
            {
                return this._VoucherFileArchivePath;
            }
            set
            {
                if ((this._VoucherFileArchivePath != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileArchivePath = value;
                    this.SendPropertyChanged("VoucherFileArchivePath");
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
