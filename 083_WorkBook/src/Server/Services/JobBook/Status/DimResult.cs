/*
 * Holds one dimension row on the client as a change-tracked entity. Each setter returns early when
 * the new value equals the stored one, then checks the value with ValidateProperty, writes the
 * field and raises notification. ID is both the key and the identity, so rows are told apart by ID
 * alone, whatever their DimNum, DimName, RefId or RefName.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook.Status
{
    /// <summary>
    /// One value of a job dimension, as DimensionsDomainService.GetDimResultList returns it (the server's
    /// Topbar.JobProperty.DimResult): the row's ID, the dimension's number and name with one of its detail values
    /// (RefId/RefName). Written from its caller (Views/Status/Dimensions groups these rows by DimNum into its dimension
    /// combo boxes; no file holds it), in the form of Ref.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class DimResult : Entity
    {
        /// <summary>
        /// Backing fields start at 0 or null. A row whose ID was never set therefore has the same
        /// identity, 0, as a row that really has ID 0.
        /// </summary>
        private int _id;
        private int _dimNum;
        private string _dimName;
        private int _refId;
        private string _refName;

        /// <summary>
        /// Key marks ID as the entity key. Editable(false, AllowInitialValue=true) allows only the
        /// initial value and marks later edits as not allowed.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        public int ID
        {
            get { return _id; }
            set
            {
                if ((_id != value))
                {
                    ValidateProperty("ID", value);
                    _id = value;
                    // ID raises only plain property change. It does not use the
                    // RaiseDataMemberChanging/Changed pair that the other setters use for change
                    // tracking.
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [DataMember()]
        public int DimNum
        {
            get { return _dimNum; }
            set
            {
                // An equal int returns at once: setting DimNum from 3 to 3 runs no validation and
                // raises nothing.
                if ((_dimNum != value))
                {
                    RaiseDataMemberChanging("DimNum");
                    ValidateProperty("DimNum", value);
                    _dimNum = value;
                    RaiseDataMemberChanged("DimNum");
                }
            }
        }

        [DataMember()]
        public string DimName
        {
            get { return _dimName; }
            set
            {
                // Strings compare ordinally, so "Cost" over "cost" counts as a change. Null over
                // null does not.
                if ((_dimName != value))
                {
                    RaiseDataMemberChanging("DimName");
                    ValidateProperty("DimName", value);
                    _dimName = value;
                    RaiseDataMemberChanged("DimName");
                }
            }
        }

        [DataMember()]
        public int RefId
        {
            get { return _refId; }
            set
            {
                if ((_refId != value))
                {
                    RaiseDataMemberChanging("RefId");
                    ValidateProperty("RefId", value);
                    _refId = value;
                    RaiseDataMemberChanged("RefId");
                }
            }
        }

        [DataMember()]
        public string RefName
        {
            get { return _refName; }
            set
            {
                if ((_refName != value))
                {
                    RaiseDataMemberChanging("RefName");
                    ValidateProperty("RefName", value);
                    _refName = value;
                    RaiseDataMemberChanged("RefName");
                }
            }
        }

        /// <summary>
        /// The identity is the boxed ID, so an entity set treats two rows with the same ID as one
        /// entity even when their DimNum or RefId differ.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
