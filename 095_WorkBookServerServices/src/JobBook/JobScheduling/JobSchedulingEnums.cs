namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// The scopes of the booking view (ScopeList, JobPlanBooking's scope): teams, departments, companies. No file shows
    /// their ids: values of their own, in the order the service lists them.
    /// </summary>
    public enum ZSpecEnumsScope
    {
        Teams = 1,
        Department = 2,
        Company = 3,
    }

    /// <summary>
    /// Resource account types (Ress.UserAcountType) as GetGeneralTaskApprover compares them: approvers are of a type below
    /// Local. No file shows its id: 4, the first above the basic user (3), as the part's other resource lists keep
    /// UserAcountType below 4.
    /// </summary>
    public enum EUserAccountTypes
    {
        Local = 4,
    }

    /// <summary>
    /// How dbo.PlanDuplicate copies a plan (its DubType): PlanCopy saves the plan under a new title. No file shows the id:
    /// a value of its own.
    /// </summary>
    public enum ZExEnumsPlanDubType
    {
        SaveAs = 1,
    }
}
