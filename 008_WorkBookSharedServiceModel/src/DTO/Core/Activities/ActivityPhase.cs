/*
 * Maps the ActPhase table of activity phases and the ActPhaseLanguage table, which holds a phase's
 * name and description per language. A phase sent on PUT /core/activity/phase can carry its
 * translations in ActivityPhaseLanguages; that list is not a column, so it is only filled when a
 * request or code supplies it. Each translation implements IMerge with its Name as the key.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using System.ComponentModel.DataAnnotations;
// using WorkBook.Shared.ServiceModel.DTO.ProjectAdministration.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Activities
{
    [Route("/core/activity/phase", Verbs = "PUT")]
    [Alias("ActPhase")]
    public class ActivityPhase
    {
        /// <summary>
        /// No AutoIncrement, so the PID stored is the one the object carries; both
        /// ActivityPhaseLanguage and Activity point to this value.
        /// </summary>
        [PrimaryKey]
        [Alias("PID")]
        [ApiMember(Name = "PID", DataType = "integer", Format = "int32", IsRequired = true, Description = "Unique identifier of the activity phase record.")]
        public int Id { get; set; }

        [Alias("Pname")]
        [ApiMember(Name = "Name", DataType = "string", Format = "string", IsRequired = true, Description = "Name of the activity phase")]
        public string Name { get; set; }

        [Alias("PhaseDescription")]
        [ApiMember(Name = "Description", DataType = "string", Format = "string", IsRequired = false, Description = "Description of the activity phase")]
        public string Description { get; set; }

        [ApiMember(Name = "AutoAdd", DataType = "Boolean", Format = "bool", IsRequired = true, Description = "Flags whether the phase should be auto added or not")]
        public bool AutoAdd { get; set; }

        /// <summary>
        /// The phase's translations sent with it; their names are checked for duplicates when the phase is saved.
        /// </summary>
        [Ignore]
        public List<ActivityPhaseLanguage> ActivityPhaseLanguages { get; set; }
    }

    [Alias("ActPhaseLang")]
    public class ActivityPhaseLanguage : IMerge
    {
        /// <summary>
        /// Computed rather than stored: PhaseId 7 with LanguageInterfaceId 2 gives "7 - 2", a
        /// single string identity for the composite key.
        /// </summary>
        [PrimaryKey]
        [Ignore]
        public string Id { get { return PhaseId + " - " + LanguageInterfaceId; } }

        [PrimaryKey]
        [Alias("PID")]
        [ForeignKeyInformation(typeof(ActivityPhase), "Id", "", 0)]
        [ApiMember(Name = "PhaseId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated phase.")]
        public int PhaseId { get; set; }

        /// <summary>
        /// Column LCID; together with PID it forms the key pair of a translation row.
        /// </summary>
        [PrimaryKey]
        [Alias("LCID")]
        [ForeignKeyInformation(typeof(LanguageDTO), "Id", "", 0)]
        public int LanguageInterfaceId { get; set; }

        [Alias("Pname")]
        public string Name { get; set; }

        [Alias("PhaseDescription")]
        public string Description { get; set; }

        /// <summary>
        /// False for the copy written when a language is activated, until it is edited.
        /// </summary>
        public bool IsTranslated { get; set; }

        [Ignore]
        public MergeState MergeState { get; set; }

        /// <summary>
        /// The merge key is the Name alone, not PhaseId or language, so translations with the same
        /// text share one key even across languages.
        /// </summary>
        object IMerge.Key => Name;
    }
}
