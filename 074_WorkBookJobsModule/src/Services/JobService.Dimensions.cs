using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Job;

using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Jobs.Module.Services
{
    using Microsoft.Extensions.Logging;

    using ServiceStack.OrmLite;
    using ServiceStack.OrmLite.Dapper;
// using WorkBook.Database; (namespace held by no part)
// using WorkBook.Database.Tables; (namespace held by no part)
    using WorkBook.RestEngine;
    using WorkBook.RestEngine.Patching;
    using WorkBook.Settings.DataAccess;
// using WorkBook.Settings.DataAccess.Tables.System; (namespace held by no part)
// using WorkBook.Settings.Logic.Company; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.DTO.TimeRecord; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Calendar; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Configuration; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.TimeRecord; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.Responses.Stat; (namespace held by no part)
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Threading.Tasks;
// using WorkBook.Shared.ServiceModel.ReferenceValues; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Resource; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.Tables.Stat; (namespace held by no part)
// using WorkBook.RestEngine.DynamicFigures; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Tables.Security; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Tables.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Workflow; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Connectors; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Statistics; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Invoice; (namespace held by no part)
    using ServiceStack.Messaging;
    using WorkBook.AI.Selvomex;
    using WorkBook.AI.Interfaces;
// using WorkBook.Json; (namespace held by no part)
// using WorkBook.AI.Interfaces.DTO.Skill; (namespace held by no part)
// using WorkBook.AI.Logic.DTO.Skill; (namespace held by no part)
    using WorkBook.Shared.DataAccess;
    using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.ServiceModel.DTO.OptionalCalculations; (namespace held by no part)
    using Microsoft.Data.SqlClient;
// using WorkBook.Conversation.Logic; (namespace held by no part)
// using WorkBook.DataMigration.DataMigration; (namespace held by no part)
// using WorkBook.DataMigration.Core; (namespace held by no part)
// using WorkBook.RestEngine.ServiceStackExtensions; (namespace held by no part)
// using WorkBook.RestEngine.Utility; (namespace held by no part)
// using WorkBook.RestEngine.Logging; (namespace held by no part)
// using WorkBook.Module.WorkBookModule.NewsFeed.Services; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.NewsFeed; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.SalesOpportunity; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ReferenceValues.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SalesOpportunity; (namespace held by no part)
// using WorkBook.RestEngine.Interfaces; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.Configuration; (namespace held by no part)
// using WorkBook.Jobs.Logic.DTO; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.WorkLog; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.DimensionMetaData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Budget; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ContractJobAllocation; (namespace held by no part)
// using WorkBook.Integration.DataAccess.Tables.Integration; (namespace held by no part)
    using ServiceStack.OrmLite.SqlServer.Data;
// using WorkBook.Jobs.Logic.ServiceStackExtensions; (namespace held by no part)
// using WorkBook.Workflow.Logic.ServiceStackExtensions; (namespace held by no part)
// using WorkBook.DataMigration.Core.ServiceStackExtensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.GenericSystemTables; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.GenericSystemTables; (namespace held by no part)
    using WorkBook.Settings.Logic;
// using WorkBook.AI.Logic.ServiceStackExtensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Security; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)

    public partial class JobService : WorkBookService
    {
        #region Job Maintenance
        /// <summary>
        /// Builds a map from dimension number to old and new value, holding only the fields the
        /// patch marks as changed. An unchanged patch gives an empty map, not null. The numbers
        /// must match those used in ConvertJobToDimensionValue, so a field moved to another number
        /// there must move here too.
        /// </summary>
        private Dictionary<int, DimensionValueChange> ConvertJobPatchObjectToDimensionValueChanges(IPatchDataObject<WorkBook.Shared.ServiceModel.DTO.Job.Job> po)
        {
            // Each key is added at most once, since every field is tested once and each has its
            // own number; Add would throw on a repeated key if two fields were ever given the same
            // number.
            var dimensionValueChanges = new Dictionary<int, DimensionValueChange>();

            if (po.Changed(x => x.Dim1))
            {
                // OldValue is read from Original and NewValue from Current, so a change from 5 to
                // 7 on Dim1 is stored as key 1 with OldValue 5 and NewValue 7.
                dimensionValueChanges.Add(1, new DimensionValueChange
                {
                    OldValue = po.Original.Dim1,
                    NewValue = po.Current.Dim1
                });
            }

            if (po.Changed(x => x.Dim2))
            {
                dimensionValueChanges.Add(2, new DimensionValueChange
                {
                    OldValue = po.Original.Dim2,
                    NewValue = po.Current.Dim2
                });
            }

            if (po.Changed(x => x.Dim3))
            {
                dimensionValueChanges.Add(3, new DimensionValueChange
                {
                    OldValue = po.Original.Dim3,
                    NewValue = po.Current.Dim3
                });
            }

            if (po.Changed(x => x.Dim4))
            {
                dimensionValueChanges.Add(4, new DimensionValueChange
                {
                    OldValue = po.Original.Dim4,
                    NewValue = po.Current.Dim4
                });
            }

            if (po.Changed(x => x.Dim5))
            {
                dimensionValueChanges.Add(5, new DimensionValueChange
                {
                    OldValue = po.Original.Dim5,
                    NewValue = po.Current.Dim5
                });
            }

            if (po.Changed(x => x.Dim6))
            {
                dimensionValueChanges.Add(6, new DimensionValueChange
                {
                    OldValue = po.Original.Dim6,
                    NewValue = po.Current.Dim6
                });
            }

            if (po.Changed(x => x.Dim7))
            {
                dimensionValueChanges.Add(7, new DimensionValueChange
                {
                    OldValue = po.Original.Dim7,
                    NewValue = po.Current.Dim7
                });
            }

            if (po.Changed(x => x.Dim8))
            {
                dimensionValueChanges.Add(8, new DimensionValueChange
                {
                    OldValue = po.Original.Dim8,
                    NewValue = po.Current.Dim8
                });
            }

            if (po.Changed(x => x.Dim9))
            {
                dimensionValueChanges.Add(9, new DimensionValueChange
                {
                    OldValue = po.Original.Dim9,
                    NewValue = po.Current.Dim9
                });
            }

            if (po.Changed(x => x.Dim10))
            {
                dimensionValueChanges.Add(10, new DimensionValueChange
                {
                    OldValue = po.Original.Dim10,
                    NewValue = po.Current.Dim10
                });
            }

            // The numbering jumps from 10 to 12 here. Number 11 is the job Id in
            // ConvertJobToDimensionValue and never appears as a change. Numbers 15, 19, 23 and 31
            // are skipped in both methods.
            if (po.Changed(x => x.DivisionId))
            {
                dimensionValueChanges.Add(12, new DimensionValueChange
                {
                    OldValue = po.Original.DivisionId,
                    NewValue = po.Current.DivisionId
                });
            }

            if (po.Changed(x => x.CompanyDepartmentId))
            {
                dimensionValueChanges.Add(13, new DimensionValueChange
                {
                    OldValue = po.Original.CompanyDepartmentId,
                    NewValue = po.Current.CompanyDepartmentId
                });
            }

            if (po.Changed(x => x.ProductId))
            {
                dimensionValueChanges.Add(14, new DimensionValueChange
                {
                    OldValue = po.Original.ProductId,
                    NewValue = po.Current.ProductId
                });
            }

            if (po.Changed(x => x.ProjectId))
            {
                dimensionValueChanges.Add(16, new DimensionValueChange
                {
                    OldValue = po.Original.ProjectId,
                    NewValue = po.Current.ProjectId
                });
            }

            if (po.Changed(x => x.JobTypeId))
            {
                dimensionValueChanges.Add(17, new DimensionValueChange
                {
                    OldValue = po.Original.JobTypeId,
                    NewValue = po.Current.JobTypeId
                });
            }

            if (po.Changed(x => x.PlatformId))
            {
                dimensionValueChanges.Add(18, new DimensionValueChange
                {
                    OldValue = po.Original.PlatformId,
                    NewValue = po.Current.PlatformId
                });
            }

            if (po.Changed(x => x.ResponsibleId))
            {
                dimensionValueChanges.Add(20, new DimensionValueChange
                {
                    OldValue = po.Original.ResponsibleId,
                    NewValue = po.Current.ResponsibleId
                });
            }

            if (po.Changed(x => x.JobResponsibleId))
            {
                dimensionValueChanges.Add(21, new DimensionValueChange
                {
                    OldValue = po.Original.JobResponsibleId,
                    NewValue = po.Current.JobResponsibleId
                });
            }

            if (po.Changed(x => x.TeamId))
            {
                dimensionValueChanges.Add(22, new DimensionValueChange
                {
                    OldValue = po.Original.TeamId,
                    NewValue = po.Current.TeamId
                });
            }

            if (po.Changed(x => x.CountryId))
            {
                dimensionValueChanges.Add(24, new DimensionValueChange
                {
                    OldValue = po.Original.CountryId,
                    NewValue = po.Current.CountryId
                });
            }

            if (po.Changed(x => x.RegionId))
            {
                dimensionValueChanges.Add(25, new DimensionValueChange
                {
                    OldValue = po.Original.RegionId,
                    NewValue = po.Current.RegionId
                });
            }

            if (po.Changed(x => x.QualityLevelId))
            {
                dimensionValueChanges.Add(26, new DimensionValueChange
                {
                    OldValue = po.Original.QualityLevelId,
                    NewValue = po.Current.QualityLevelId
                });
            }

            if (po.Changed(x => x.CustSegmentId))
            {
                dimensionValueChanges.Add(27, new DimensionValueChange
                {
                    OldValue = po.Original.CustSegmentId,
                    NewValue = po.Current.CustSegmentId
                });
            }

            if (po.Changed(x => x.CustGrpId))
            {
                dimensionValueChanges.Add(28, new DimensionValueChange
                {
                    OldValue = po.Original.CustGrpId,
                    NewValue = po.Current.CustGrpId
                });
            }

            if (po.Changed(x => x.SalesManagerEmpId))
            {
                dimensionValueChanges.Add(29, new DimensionValueChange
                {
                    OldValue = po.Original.SalesManagerEmpId,
                    NewValue = po.Current.SalesManagerEmpId
                });
            }

            if (po.Changed(x => x.ProductionManagerEmpId))
            {
                dimensionValueChanges.Add(30, new DimensionValueChange
                {
                    OldValue = po.Original.ProductionManagerEmpId,
                    NewValue = po.Current.ProductionManagerEmpId
                });
            }

            if (po.Changed(x => x.ProfitCenterId))
            {
                dimensionValueChanges.Add(32, new DimensionValueChange
                {
                    OldValue = po.Original.ProfitCenterId,
                    NewValue = po.Current.ProfitCenterId
                });
            }

            if (po.Changed(x => x.PracticeAreaId))
            {
                dimensionValueChanges.Add(33, new DimensionValueChange
                {
                    OldValue = po.Original.PracticeAreaId,
                    NewValue = po.Current.PracticeAreaId
                });
            }

            if (po.Changed(x => x.ConsultingCenterId))
            {
                dimensionValueChanges.Add(34, new DimensionValueChange
                {
                    OldValue = po.Original.ConsultingCenterId,
                    NewValue = po.Current.ConsultingCenterId
                });
            }

            if (po.Changed(x => x.TechnologyId))
            {
                dimensionValueChanges.Add(35, new DimensionValueChange
                {
                    OldValue = po.Original.TechnologyId,
                    NewValue = po.Current.TechnologyId
                });
            }

            return dimensionValueChanges;
        }
        
        /// <summary>
        /// Turns a whole job into a dimension value keyed by DimensionReferenceKey.Job, with one
        /// entry per dimension number whether or not its value is set. Unlike the change map, this
        /// list includes number 11 holding the job Id.
        /// </summary>
        private DimensionValue ConvertJobToDimensionValue(WorkBook.Shared.ServiceModel.DTO.Job.Job job)
        {
            // Keep these numbers in step with ConvertJobPatchObjectToDimensionValueChanges; a
            // value placed under one number here and another there would be checked against the
            // wrong dimension.
            var dimValues = new List<DimensionValueData>
            {
                new DimensionValueData { Number = 1, Value = job.Dim1 },
                new DimensionValueData { Number = 2, Value = job.Dim2 },
                new DimensionValueData { Number = 3, Value = job.Dim3 },
                new DimensionValueData { Number = 4, Value = job.Dim4 },
                new DimensionValueData { Number = 5, Value = job.Dim5 },
                new DimensionValueData { Number = 6, Value = job.Dim6 },
                new DimensionValueData { Number = 7, Value = job.Dim7 },
                new DimensionValueData { Number = 8, Value = job.Dim8 },
                new DimensionValueData { Number = 9, Value = job.Dim9 },
                new DimensionValueData { Number = 10, Value = job.Dim10 },
                new DimensionValueData { Number = 11, Value = job.Id },
                new DimensionValueData { Number = 12, Value = job.DivisionId },
                new DimensionValueData { Number = 13, Value = job.CompanyDepartmentId },
                new DimensionValueData { Number = 14, Value = job.ProductId },
                new DimensionValueData { Number = 16, Value = job.ProjectId },
                new DimensionValueData { Number = 17, Value = job.JobTypeId },
                new DimensionValueData { Number = 18, Value = job.PlatformId },
                new DimensionValueData { Number = 20, Value = job.ResponsibleId },
                new DimensionValueData { Number = 21, Value = job.JobResponsibleId },
                new DimensionValueData { Number = 22, Value = job.TeamId },
                new DimensionValueData { Number = 24, Value = job.CountryId },
                new DimensionValueData { Number = 25, Value = job.RegionId },
                new DimensionValueData { Number = 26, Value = job.QualityLevelId },
                new DimensionValueData { Number = 27, Value = job.CustSegmentId },
                new DimensionValueData { Number = 28, Value = job.CustGrpId },
                new DimensionValueData { Number = 29, Value = job.SalesManagerEmpId },
                new DimensionValueData { Number = 30, Value = job.ProductionManagerEmpId },
                new DimensionValueData { Number = 32, Value = job.ProfitCenterId },
                new DimensionValueData { Number = 33, Value = job.PracticeAreaId },
                new DimensionValueData { Number = 34, Value = job.ConsultingCenterId },
                new DimensionValueData { Number = 35, Value = job.TechnologyId }
            };
            
            // The outer Id repeats job.Id, the same value stored under number 11.
            var dimensionValue = new DimensionValue{ 
                Id = job.Id, Key =DimensionReferenceKey.Job, 
                Data = dimValues
            };

            return dimensionValue;
        } 
         
        /// <summary>
        /// Loads the dimension by its number and throws if it is missing or inactive, so callers
        /// can use it as a guard before touching a dimension. It never returns false; true is the
        /// only value it gives back.
        /// </summary>
        public async Task<bool> CheckDimensionNumber(int? DimensionNumber)
        {
            // A null DimensionNumber is passed straight to the lookup; the null check on the
            // result is what turns an unknown number into an error.
            var dimensionData = await Db.SingleByIdAsync<Dimension>(DimensionNumber);
            if (dimensionData == null)
            {
                // A missing dimension raises a server exception with fixed text, while an inactive
                // one raises a message exception with a localised text, so the two cases reach the
                // caller differently.
                throw new WorkBookServerException("Dimension does not exist");
            }

            if (!dimensionData.Active)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DimensionMsg9), MessageEnum.DimensionMsg9);
            }

            return true;
        }

        /// <summary>
        /// Validates a single value by wrapping it as a one-entry change map and handing it to the
        /// same check request used for patched jobs. It returns true whenever that request
        /// completes; the bool it resolves to is not read, so a rejected value only shows up as an
        /// exception thrown from the resolve call.
        /// </summary>
        public async Task<bool> CheckDimensionValue(int CompanyId, int DimensionId, int? DimensionDetailId)
        {
            // OldValue is left null because there is no prior value to compare against; only
            // NewValue is checked. Using DimensionId as the only key means the map holds exactly
            // one change.
            var dimensionValues = new Dictionary<int, DimensionValueChange>()
            {
                {
                    DimensionId,
                    new DimensionValueChange { OldValue = null, NewValue = DimensionDetailId }
                }
            };
            
            var dimensionValuesCheckRequest = new DimensionValuesCheckRequest
            {
                Changes = dimensionValues,
                CompanyId = CompanyId,
            };

            // The resolved result is discarded on purpose here; callers rely on an exception, not
            // on the return value, to learn that the value is not valid for the company.
            await ResolveAsync<bool>(dimensionValuesCheckRequest);

            return true;
        }
        
        /// <summary>
        /// Guards updates to job dimensions. Null and zero are rejected first, then any number in
        /// the restricted set; everything else returns true. It never returns false.
        /// </summary>
        public bool JobDimensionUpdateCheck(int? dimensionId)
        {
            // These job dimensions may not be changed through this path. The set is rebuilt on
            // each call; adding a key here blocks updates to that dimension without any further
            // change.
            var restrictedDimensionIds = new HashSet<int>
            {
                (int)CoreDimensionReferenceKey.ParentJobNumber,
                (int)CoreDimensionReferenceKey.JobSpecialCategories,
                (int)CoreDimensionReferenceKey.JobNumber,
                (int)CoreDimensionReferenceKey.ContractNoDimension,
                (int)CoreDimensionReferenceKey.AssociatedContacts,
                (int)CoreDimensionReferenceKey.InvoiceReceiver,
                (int)CoreDimensionReferenceKey.InvoiceReference,
                (int)CoreDimensionReferenceKey.InvoiceReceiverReference,
            };

            // Zero is treated the same as null, so a default int cannot slip through as a
            // dimension number.
            if (dimensionId == null || dimensionId == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobMsg25), MessageEnum.JobMsg25);
            }

            // Value is safe to read here because null was rejected above.
            if (restrictedDimensionIds.Contains(dimensionId.Value))
            {
                // The message is formatted with the rejected number so the caller can see which
                // dimension was refused.
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobMsg26).Fmt(dimensionId.Value), MessageEnum.JobMsg26);
            }

            return true;
        }

        private async Task JobIntercompanySettingMaintenance(WorkBook.Shared.ServiceModel.DTO.Job.Job job)
        {
                await Get(new JobRequest { Id = job.Id });
                
                //Run all stuff in transaction
                await CreateTransactionAsync(async () =>
                {
                    
                });
        }

        #endregion
        /// <summary>
        /// A new filter is created on every access, bound to the current Db connection.
        /// </summary>
        JobFilter JobFilter => JobFilter.Create(Db);
        /// <summary>
        /// Also rebuilt on every access, using the current connection and the service's resolver,
        /// executor and message provider.
        /// </summary>
        ResourceFilter ResourceFilter => ResourceFilter.Create(Db, _workbookResolver, _runInProcessExecutor, _messageProvider);

        /// <summary>
        /// Holds the settings that decide the shape of a new job number: how it is generated, the
        /// allowed sequence range, prefix and suffix, and the lowest and highest digit count. Every
        /// field is nullable, so an unset setting stays null instead of reading as zero.
        /// </summary>
        private class JobNumberValidRange
        {
            public int? NewJobMethod { get; set; }
            public int? SequenceStart { get; set; }
            public int? SequenceEnd { get; set; }
            public int? Prefix { get; set; }
            public int? Suffix { get; set; }
            public int? MinDigits { get; set; }
            public int? MaxDigits { get; set; }
        }
    }
}
