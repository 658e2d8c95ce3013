/*
 * Maps rows of dbo.SubsDeleveryType to objects for LINQ to SQL: an identity key plus two text
 * columns. Each setter raises change events only when the value really differs, so the data
 * context can track edits before they are submitted.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    [Table(Name="dbo.SubsDeleveryType")]
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(SubsDeleveryTypeMetadata))]
    public class SubsDeleveryType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared event arguments with an empty name, reused for every PropertyChanging
        /// notification.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _SubsDeliveryID;
        
        private string _Titel;
        
        private string _Comment;
		
		public SubsDeleveryType() {
		}
		
		/// <summary>
		/// The key is generated by the database and copied back into the object after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsDeliveryID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubsDeliveryID {
			get {
				return this._SubsDeliveryID;
			}
			set {
				if ((this._SubsDeliveryID != value)) {
					this.SendPropertyChanging();
					this._SubsDeliveryID = value;
					this.SendPropertyChanged("SubsDeliveryID");
				}
			}
		}
		
		/// <summary>
		/// NChar is fixed length, so SQL Server pads stored values with spaces up to 50 characters
		/// and values read back can carry trailing blanks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titel", DbType="NChar(50)")]
		public string Titel {
			get {
				return this._Titel;
			}
			set {
				// String != compares contents, so assigning "abc" over an equal "abc" raises no
				// events, while "abc" over a padded "abc  " does.
				if ((this._Titel != value)) {
					this.SendPropertyChanging();
					this._Titel = value;
					this.SendPropertyChanged("Titel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NChar(200)")]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write so the data context can record the original values the
		/// first time the entity changes.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        internal sealed class SubsDeleveryTypeMetadata
        {
            private SubsDeleveryTypeMetadata()
            {
            }

            public string Comment { get; set; }

            public int SubsDeliveryID { get; set; }

            public string Titel { get; set; }
        }
    }
}
