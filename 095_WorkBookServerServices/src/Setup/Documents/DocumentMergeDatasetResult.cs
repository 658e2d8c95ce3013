/*
 * Holds one merge-data row as a FieldTag key and its Value text, mapped with LINQ to SQL column
 * attributes. Each setter raises change notifications only when the new value differs from the
 * stored one.
 */
using System;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Documents
{
	[Table(Name="")]
	public class DocumentMergeDatasetResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance is reused for every PropertyChanging event, so raising the event
		/// allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _FieldTag;
		
		private string _Value;

		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// FieldTag is the key column and cannot be null.
		/// </summary>
		[Column(Storage="_FieldTag", DbType="nvarchar(128)", CanBeNull=false, IsPrimaryKey=true)]
		public string FieldTag
		{
			get
			{
				return this._FieldTag;
			}
			set
			{
				// Assigning the value already held raises no events. Otherwise, PropertyChanging
				// fires before the write and PropertyChanged fires after it.
				if ((this._FieldTag != value))
				{
					this.SendPropertyChanging();
					this._FieldTag = value;
					this.SendPropertyChanged("FieldTag");
				}
			}
		}
		
		/// <summary>
		/// Value is nullable text of unbounded length.
		/// </summary>
		[Column(Storage="_Value", DbType="nvarchar(max)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		#region Constructor

		public DocumentMergeDatasetResult()
		{
		}

		#endregion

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
