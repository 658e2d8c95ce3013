/*
 * Represents a job by id and name for LINQ to SQL, and reports each real change of either field
 * through PropertyChanging before the write and PropertyChanged after it. Partial hooks named
 * On…Changing and On…Changed bracket each write; any hook without a body in another part of the
 * class does nothing. The name is the text returned by ToString.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
	public partial class JobNameList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One reused args object with an empty name; listeners are told a change is coming but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;
		
		private string _JobName;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnJobIdChanging(int value);
		partial void OnJobIdChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		#endregion

        public JobNameList()
        {
            OnCreated();
        }
		
		/// <summary>
		/// As a plain int the id starts at 0, and setting 0 on a fresh instance raises no events
		/// because the value does not differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL this column does not hold null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobName", DbType = "NVARCHAR(250)", CanBeNull = false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.OnJobNameChanging(value);
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                    this.OnJobNameChanged();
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
        public override string ToString()
        {
            return JobName.ToString();
        }
	}
}
