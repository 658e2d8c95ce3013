/*
 * Defines a client-side RIA Services entity for an employee keyed on EmpId, with a DepartmentId
 * and two associations. The RessSelAfd link is found by matching AfdID to DepartmentId, and
 * setting it only rewires the back references, leaving DepartmentId as it was. The
 * ScheduleMatrixDataResource link is the foreign-key side: setting it copies the resource's
 * ResourceId into EmpId, so assigning or clearing a resource also changes this entity's key and
 * identity.
 */
namespace WorkBook.Server.Services.SchedulingBook.MatrixBooking
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'Emp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.Matri" +
        "xBooking")]
    public sealed class Emp : Entity
    {
        
        /// <summary>
        /// Non-nullable, so it reads 0 until set, and FilterRessSelAfd compares AfdID against that
        /// 0.
        /// </summary>
        private int _departmentId;
        
        private int? _empId;

        private EntityRef<RessSelAfd> _ressSelAfd;
        
        private EntityRef<ScheduleMatrixDataResource> _scheduleMatrixDataResource;
        
        public Emp()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'DepartmentId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int DepartmentId
        {
            get
            {
                return this._departmentId;
            }
            set
            {
                if ((this._departmentId != value))
                {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // EmpId is the key and is also overwritten by the ScheduleMatrixDataResource
                // setter.
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        [Association("Emp_RessSelAfd", "DepartmentId", "AfdID")]
        public RessSelAfd RessSelAfd
        {
            get
            {
                if ((this._ressSelAfd == null))
                {
                    // Built on first read with FilterRessSelAfd, which matches on AfdID equal to
                    // DepartmentId.
                    this._ressSelAfd = new EntityRef<RessSelAfd>(this, "RessSelAfd", this.FilterRessSelAfd);
                }
                return this._ressSelAfd.Entity;
            }
            set
            {
                // Reading through the getter creates the EntityRef that the following lines write
                // to.
                RessSelAfd previousValue = this.RessSelAfd;
                if ((previousValue != value))
                {
                    this.ValidateProperty("RessSelAfd", value);
                    // Unhooking the old department's Emp reference keeps a replaced record from
                    // still pointing here.
                    if ((previousValue != null))
                    {
                        this._ressSelAfd.Entity = null;
                        previousValue.Emp = null;
                    }
                    // Not a foreign-key association, so no key is copied: DepartmentId keeps its
                    // value even when a department with a different AfdID is assigned.
                    this._ressSelAfd.Entity = value;
                    if ((value != null))
                    {
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("RessSelAfd");
                }
            }
        }

        [Association("ScheduleMatrixDataResource_Emp", "EmpId", "ResourceId", IsForeignKey=true)]
        public ScheduleMatrixDataResource ScheduleMatrixDataResource
        {
            get
            {
                if ((this._scheduleMatrixDataResource == null))
                {
                    // Built on first read with FilterScheduleMatrixDataResource, matching
                    // ResourceId to EmpId.
                    this._scheduleMatrixDataResource = new EntityRef<ScheduleMatrixDataResource>(this, "ScheduleMatrixDataResource", this.FilterScheduleMatrixDataResource);
                }
                return this._scheduleMatrixDataResource.Entity;
            }
            set
            {
                ScheduleMatrixDataResource previousValue = this.ScheduleMatrixDataResource;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ScheduleMatrixDataResource", value);
                    // The previous resource's Emp is cleared before the key moves, so it stops
                    // pointing at this employee.
                    if ((previousValue != null))
                    {
                        this._scheduleMatrixDataResource.Entity = null;
                        previousValue.Emp = null;
                    }

                    if ((value != null))
                    {

                        // The resource's ResourceId becomes this entity's key; a resource with
                        // ResourceId 42 sets EmpId to 42, raising EmpId's own change notices.
                        int? ratioX = value.ResourceId;

                        this.EmpId = ratioX;
                    	
                    }

                    else
                    {

                        // Clearing the resource sets EmpId to null, so GetIdentity then returns
                        // null.
                        int? ratioX = default(int?);

                        this.EmpId = ratioX;
                    	
                    }

                    this._scheduleMatrixDataResource.Entity = value;
                    if ((value != null))
                    {
                        // The new resource is pointed back at this employee after the link is
                        // stored.
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("ScheduleMatrixDataResource");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed EmpId, which is null while no key is set or after the resource
            // link is cleared.
            return this._empId;
        }

        private bool FilterRessSelAfd(RessSelAfd entity)
        {
            return entity.AfdID == this.DepartmentId;
        }

        private bool FilterScheduleMatrixDataResource(ScheduleMatrixDataResource entity)
        {

            int? ratioX = entity.ResourceId;
            
            int? ratioY = this.EmpId;

            // True when both are null or both hold the same number: ResourceId 42 against EmpId 42
            // matches, null against null matches, and null against 42 does not.
            return ((ratioX == ratioY) 
                        || (ratioX.HasValue 
                            && (ratioX.Equals(ratioY) == true)));
        }
    }
}
