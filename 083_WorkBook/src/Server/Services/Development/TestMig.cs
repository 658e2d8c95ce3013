namespace WorkBook.Server.Services.Development
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;


    /// <summary>
    /// The 'TestMig' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
    public sealed partial class TestMig : Entity
    {
        
        /// <summary>
        /// The backing fields change only through the setters below, so tracking and validation
        /// always run.
        /// </summary>
        private int _id;
        
        private string _test1;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TestMig"/> class.
        /// </summary>
        public TestMig()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// This is the key. Editable(false, AllowInitialValue=true) allows one assignment from the
        /// default value and rejects later changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Setting the same Id again does nothing.
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    // The key is validated but not recorded as a data member change. Only a plain
                    // property notice follows.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required makes validation reject null, so the setter throws and the field keeps its
        /// previous value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string Test1
        {
            get
            {
                return this._test1;
            }
            set
            {
                // Assigning the same string returns early and raises no change events.
                if ((this._test1 != value))
                {
                    this.OnTest1Changing(value);
                    // The change is announced before validation and storage, so the original value
                    // is kept while the field still holds it.
                    this.RaiseDataMemberChanging("Test1");
                    this.ValidateProperty("Test1", value);
                    this._test1 = value;
                    this.RaiseDataMemberChanged("Test1");
                    this.OnTest1Changed();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the Id key alone. Rows that share an Id value are treated as the same
            // entity.
            return this._id;
        }
        
        /// <summary>
        /// Called during the creation of a new <see cref="TestMig"/> instance.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Called when the <see cref="Id"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIdChanging(int value);
        
        /// <summary>
        /// Called when the <see cref="Id"/> property has been changed.
        /// </summary>
        partial void OnIdChanged();
        
        /// <summary>
        /// Called when the <see cref="Test1"/> property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTest1Changing(string value);
        
        /// <summary>
        /// Called when the <see cref="Test1"/> property has been changed.
        /// </summary>
        partial void OnTest1Changed();
    }
}
