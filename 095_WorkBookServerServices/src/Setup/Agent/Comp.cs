/*
 * Maps the two-column dbo.Comp table, an int key CompID and a required name, to a LINQ to SQL
 * entity with no associations. Each setter skips unchanged values; otherwise it calls the Changing
 * hook and raises PropertyChanging before the write, then raises PropertyChanged and calls the
 * Changed hook after it.
 */
namespace WorkBook.Server.Services.Setup.Agent
{
    using System;
	using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;
   
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
    [MetadataTypeAttribute(typeof(Comp.CompMetadata))]
    public partial class Comp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Attribute carrier for MetadataTypeAttribute; its private constructor prevents instances.
        /// </summary>
        internal sealed class CompMetadata
        {	
            
			private CompMetadata()
            {
            }
            
            public int CompID { get; set; }
            
            public string CompName { get; set; }
        }
		
		private int _CompID;
		
		private string _CompName;
    
		/// <summary>
		/// There is no association to set up, so construction only runs the OnCreated hook, which
		/// does nothing unless implemented.
		/// </summary>
		public Comp()
		{
			OnCreated();
		}
		
		/// <summary>
		/// CompID alone is the primary key. No foreign key is tied to it, so it can be changed
		/// freely, raising the same events as any other column.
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
				// Assigning the current ID returns without raising events or calling either hook.
				if ((this._CompID != value))
				{
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is required; the setter does no null check
		/// of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				// Strings are compared by content, so reassigning an equal name is a no-op, while
				// null and the empty string count as different.
				if ((this._CompName != value))
				{
					this.OnCompNameChanging(value);
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
					this.OnCompNameChanged();
				}
			}
		}
		
		#region INotifyPropertyChanging
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name argument object, so handlers are not told which
				// property is changing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
		#region INotifyPropertyChanged
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		/// <summary>
		/// Created once for the class and reused by every instance.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnLoaded();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnValidate(ChangeAction action);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnCreated();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnCompIDChanging(int value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnCompIDChanged();
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnCompNameChanging(string value);
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		partial void OnCompNameChanged();
	}
}
