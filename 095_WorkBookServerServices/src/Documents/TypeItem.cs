/*
 * Holds an id and display text pair that LINQ to SQL can materialize, raising change events on
 * each differing write. ToString returns DisplayText, so a list or combo box that shows items by
 * their string form displays the text while code works with ItemId.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Documents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class TypeItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ItemId;
		
		private string _DisplayText;

        public TypeItem()
		{
		}

		/// <summary>
		/// Primary key that is not database-generated, so whoever creates or reads the item
		/// supplies its value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", IsPrimaryKey=true)]
		public int ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				if ((this._ItemId != value))
				{
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
				}
			}
		}
		
		/// <summary>
		/// Mapped with CanBeNull=false, so a null here is not accepted as column data.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayText", CanBeNull=false)]
		public string DisplayText
		{
			get
			{
				return this._DisplayText;
			}
			set
			{
				if ((this._DisplayText != value))
				{
					this.SendPropertyChanging();
					this._DisplayText = value;
					this.SendPropertyChanged("DisplayText");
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
		/// Returns DisplayText unchanged, which is null if it was never set.
		/// </summary>
		public override string ToString()
		{
			return DisplayText;
		}
	}
}
#pragma warning restore 1591
