/*
 * Describes one row of the GetJobOverDueList result: a job with its project, status, end date,
 * responsible resource, customer and company. Where the source column name differs from the
 * property name, an Alias maps it, and the trailing notes record those source names.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[DatabaseFunctionOutput("GetJobOverDueList")]
public class FollowUpOutdatedJobListDTO
{
    /// <summary>
    /// No PrimaryKey attribute is set, and OrmLite treats a property named Id as the key by
    /// convention, so the JobId column acts as the row key.
    /// </summary>
    [Alias("JobId")]
    public int Id { get; set; }                                                     //JobId

    [Alias("JobNavn")]
    public string? JobName { get; set; }                                            //JobNavn

    [Alias("ProjektID")]
    public int ProjectId { get; set; }                                              //ProjektId

    [Alias("JobStatusID")]
    [ForeignKeyInformation(typeof(JobStatus), nameof(JobStatus.Id))]
    public int JobStatusId { get; set; }                                            //JobstatusId

    [Alias("AfslutningsDato")]
    public DateTime? EndDate { get; set; }                                          //AfslutningsDato

    [Alias("JobAnsvarID")]
    public int? JobResponseabilityId { get; set; }                                  //JobAnsvarId

    /// <summary>
    /// CompletePhase, SelID and JournNo have no alias, so they bind to columns of exactly those
    /// names. Renaming any of them without adding an Alias breaks the mapping. CompletePhase is the
    /// only single-precision float here.
    /// </summary>
    public float CompletePhase { get; set; }                                        //JobPhasePercentage

    public int SelID { get; set; }                                                  //SelId
 
    public int JournNo { get; set; }                                                //JournalNumber

    /// <summary>
    /// ResourceId is nullable, while CustomerId and CompanyId are plain ints, so a missing resource
    /// stays null but those two read 0 when unset.
    /// </summary>
    [Alias("RessId")]
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int? ResourceId { get; set; }                                            //RessId

    [Alias("RessNavn")]
    public string? ResourceName { get; set; }                                       //RessNavn

    [Alias("CustId")]
    [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
    public int CustomerId { get; set; }                                             //CustId

    [Alias("CustName")]
    public string? CustomerName { get; set; }                                       //CustName

    [Alias("CompID")]
    [ForeignKeyInformation(typeof(Company), nameof(ServiceModel.DTO.Core.Company.Id))]
    public int CompanyId { get; set; }                                              //CompId

    [Alias("CompInitial")]
    public string? CompanyInitials { get; set; }                                    //CompInitial

    [Alias("ResInitials")]
    public string? ResourceInitials { get; set; }                                   //ResInitial

}
