/*
 * Client-side entity for a standard description. It holds a database-generated integer key, an
 * optional sort index, a headline of up to 250 characters, a description of up to 2000 characters
 * and an integer type ID. Each data-member setter compares, validates, stores and raises the
 * changing/changed pair in that order. Validation therefore sees the new value before it is kept,
 * and listeners see it afterwards. The key setter raises only PropertyChanged, and GetIdentity
 * returns ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// The 'wbStdDescriptions' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class wbStdDescriptions : Entity
    {
        private int _id;

        private Nullable<int> _sortIndex;

        private string _txtDescription;

        private string _txtHeadline;

        private int _txtTypeID;

        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // DatabaseGenerated(Identity) means the database assigns ID on insert, so a
                    // new entity holds 0 until a value is assigned. Editable(false,
                    // AllowInitialValue = true) allows only that initial assignment.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    // SortIndex is nullable, and null to null counts as unchanged.
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        [DataMember()]
        [StringLength(2000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TxtDescription
        {
            get
            {
                return this._txtDescription;
            }
            set
            {
                if ((this._txtDescription != value))
                {
                    this.RaiseDataMemberChanging("TxtDescription");
                    // The limit is 2000 characters, against 250 for TxtHeadline. Null passes
                    // StringLength, and neither text property is Required.
                    this.ValidateProperty("TxtDescription", value);
                    this._txtDescription = value;
                    this.RaiseDataMemberChanged("TxtDescription");
                }
            }
        }

        [DataMember()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TxtHeadline
        {
            get
            {
                return this._txtHeadline;
            }
            set
            {
                if ((this._txtHeadline != value))
                {
                    this.RaiseDataMemberChanging("TxtHeadline");
                    this.ValidateProperty("TxtHeadline", value);
                    this._txtHeadline = value;
                    this.RaiseDataMemberChanged("TxtHeadline");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TxtTypeID
        {
            get
            {
                return this._txtTypeID;
            }
            set
            {
                if ((this._txtTypeID != value))
                {
                    // TxtTypeID cannot be null and starts at 0 on a new entity.
                    this.RaiseDataMemberChanging("TxtTypeID");
                    this.ValidateProperty("TxtTypeID", value);
                    this._txtTypeID = value;
                    this.RaiseDataMemberChanged("TxtTypeID");
                }
            }
        }

        public override object GetIdentity()
        {
            // Returns the boxed ID, which is 0 on an entity whose ID has not been assigned.
            return this._id;
        }
    }
}
