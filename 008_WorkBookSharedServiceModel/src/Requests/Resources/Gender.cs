using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Gets gender terms
    /// </summary>
    [Route("/resource/gender/term/{Id}", Summary = "Returns the translated term for a gender", Verbs = "GET")]
    public class GenderTermRequest : IReturn<GenderTerm>, IGet
    {
        /// <summary>
        /// The identifier of a gender to get the term for
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "The identifier for the gender", DataType = "integer", ParameterType = "path", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets the gender term for the current langauge
    /// </summary>
    [Route("/resource/gender/terms", Summary = "Returns the translated term for all genders", Verbs = "GET")]
    public class GenderTermsRequest : IReturn<IEnumerable<GenderTerm>>, IGet { }

    /// <summary>
    /// Gets all gender terms with all their translations
    /// </summary>
    [Route("/resource/gender/terms/translations", Summary = "Returns the various translations for all gender terms", Verbs = "GET")]
    public class GenderTermsTranslationsRequest : IReturn<IEnumerable<GenderTermTranslation>>, IGet { }

    /// <summary>
    /// Insert a new term for a gender
    /// </summary>
    [Route("/resource/gender/term", Summary = "Creates a new gender term", Verbs = "PUT")]
    public class GenderTermInsertRequest : IReturn<GenderTerm>, IPut
    {
        /// <summary>
        /// The new term that will be associated with the gender
        /// </summary>
        [ApiMember(Name = "Title", IsRequired = true, Description = "The term for the new gender", DataType = "string", ParameterType = "query")]
        public string Title { get; set; }
    }

    /// <summary>
    /// Delete a gender term
    /// </summary>
    [Route("/resource/gender/term/{Id}", Summary = "Creates a new gender term", Verbs = "DELETE")]
    public class GenderTermDeleteRequest : IReturn<bool>, IDelete
    {
        /// <summary>
        /// The identifier of a gender to delete
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "The identifier for the gender to remove", DataType = "integer", ParameterType = "path", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Update a gender term
    /// </summary>
    [Route("/resource/gender/term", Summary = "Updates the value of a gender term", Verbs = "POST")]
    public class GenderTermUpdateRequest : IReturn<GenderTermTranslation>, IPost
    {
        /// <summary>
        /// The identifier of the gender to update
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "The identifier for the gender to update", DataType = "integer", ParameterType = "query", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        /// The LCID of the translation. Use "0" to modify the default value.
        /// </summary>
        [ApiMember(Name = "LCID", IsRequired = false, Description = "The Language code identifier (LCID) of the language to update. if not provided, updates the default term", DataType = "integer", ParameterType = "query", Format = "int32")]
        public int? LCID { get; set; }

        /// <summary>
        /// The new value of the term, or null to remove this translation.
        /// </summary>
        [ApiMember(Name = "Title", IsRequired = false, Description = "The translated term for the gender. If null, it removes the translation.", DataType = "string", ParameterType = "query")]
        public string Title { get; set; }
    }

}
