using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Roles
{
    /// <summary>
    /// An employee's rights in a company, a row of dbo.EmpComp (the members of the client's EmpComp entity of this
    /// namespace; key EmpId, CompId), with the company's and the employee's names for the cross-company access grid.
    /// </summary>
    [Table(Name = "dbo.EmpComp")]
    public class EmpComp
    {
        private EntityRef<CompNames> _CompNames;

        private EntityRef<EmpNames> _EmpNames;

        [Key]
        [Column(IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int CompId { get; set; }

        [Column] public bool AllowAll { get; set; }
        [Column] public bool AllowEmpSetup { get; set; }
        [Column] public bool AllowExpense { get; set; }
        [Column] public bool AllowFinance { get; set; }
        [Column] public bool AllowJobAccess { get; set; }
        [Column] public bool AllowJobCreate { get; set; }
        [Column] public bool AllowJobStatus0 { get; set; }
        [Column] public bool AllowJobStatus1 { get; set; }
        [Column] public bool AllowJobStatus2 { get; set; }
        [Column] public bool AllowJobStatus3 { get; set; }
        [Column] public bool AllowJobStatus4 { get; set; }
        [Column] public bool AllowJobStatus5 { get; set; }
        [Column] public bool AllowLogin { get; set; }
        [Column] public bool AllowMaterial { get; set; }
        [Column] public bool AllowMileage { get; set; }
        [Column] public bool AllowSubsistence { get; set; }
        [Column] public bool AllowTime { get; set; }
        [Column] public bool AllowVouchReg { get; set; }

        [System.ServiceModel.DomainServices.Server.Include]
        [System.ComponentModel.DataAnnotations.Association("CompNames_EmpComp", "CompId", "CompID", IsForeignKey = true)]
        [global::System.Data.Linq.Mapping.Association(Name = "CompNames_EmpComp", Storage = "_CompNames", ThisKey = "CompId", OtherKey = "CompID", IsForeignKey = true)]
        public CompNames CompNames
        {
            get { return this._CompNames.Entity; }
            set { this._CompNames.Entity = value; }
        }

        [System.ServiceModel.DomainServices.Server.Include]
        [System.ComponentModel.DataAnnotations.Association("EmpNames_EmpComp", "EmpId", "EmpId", IsForeignKey = true)]
        [global::System.Data.Linq.Mapping.Association(Name = "EmpNames_EmpComp", Storage = "_EmpNames", ThisKey = "EmpId", OtherKey = "EmpId", IsForeignKey = true)]
        public EmpNames EmpNames
        {
            get { return this._EmpNames.Entity; }
            set { this._EmpNames.Entity = value; }
        }
    }

    /// <summary>A company's name, a row of dbo.Comp (the client's CompNames entity).</summary>
    [Table(Name = "dbo.Comp")]
    public class CompNames
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Column]
        public string CompName { get; set; }
    }

    /// <summary>An employee's name, a row of dbo.Emp (the client's EmpNames entity).</summary>
    [Table(Name = "dbo.Emp")]
    public class EmpNames
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column]
        public string EmpName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }

    /// <summary>An employee with the company he belongs to, a row of dbo.Emp (the client's EmpActive entity).</summary>
    [Table(Name = "dbo.Emp")]
    public class EmpActive
    {
        [Column]
        public int CompId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column]
        public string EmpName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }
}
