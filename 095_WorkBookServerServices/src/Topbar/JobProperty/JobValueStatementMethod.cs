/*
 * Maps a method row, made of an id and a description, for LINQ to SQL with change notification.
 * Each setter acts only when the new value differs from the old one. It raises PropertyChanging
 * before it stores the value and PropertyChanged with the property name after, so a tracking data
 * context can record the original value before it is overwritten.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Data.Linq.Provider;
using System.ServiceModel;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class JobValueStatementMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging raise, because the event carries an
		/// empty property name and so never varies.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MethodId;
		
		private string _MethodDesc;

		public JobValueStatementMethod()
		{
		}
		
		/// <summary>
		/// The property is called MethodId, but the column it reads and writes is Method; it is
		/// also the entity's primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Method", Storage="_MethodId", DbType="Int", IsPrimaryKey=true)]
		public int MethodId
		{
			get
			{
				return this._MethodId;
			}
			set
			{
				if ((this._MethodId != value))
				{
					this.SendPropertyChanging();
					this._MethodId = value;
					this.SendPropertyChanged("MethodId");
				}
			}
		}
		
		/// <summary>
		/// Bound to the column MethodDescr and declared as not accepting null in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MethodDescr", Storage="_MethodDesc", DbType="NVarChar(1000)", CanBeNull=false)]
		public string MethodDesc
		{
			get
			{
				return this._MethodDesc;
			}
			set
			{
				if ((this._MethodDesc != value))
				{
					this.SendPropertyChanging();
					this._MethodDesc = value;
					this.SendPropertyChanged("MethodDesc");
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

		/// <summary>
		/// Returns the description text as the object's string form.
		/// </summary>
		public override string ToString()
        {
            return MethodDesc.ToString();
        }
	}
}
