/*
 * Inserts a new application link together with its name/value parameters in one save. The parent
 * row and its child parameter rows are written through the Parameters reference, and the foreign
 * key is filled from the generated parent Id.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using ServiceStack.DataAnnotations;
    using ServiceStack.OrmLite;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;

    internal class ApplicationLinkRepository
    {
        private readonly IDbConnection dbConnection;

        internal ApplicationLinkRepository(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        /// <summary>
        /// The argument is rejected if it already has an Id, has an empty Guid, or has any
        /// parameter with a LinkId set. These are the states that would clash with auto-increment
        /// keys and reference saving.
        /// </summary>
        internal async Task<bool> InsertAsync(ApplicationLinkDto applicationLink)
        {
            if (applicationLink.Id != default(int)) {
                throw new ArgumentException("The applicationLink Id must be set to the default value (zero) when inserting.", nameof(applicationLink));
            }

            if (applicationLink.Guid == default(Guid))
            {
                throw new ArgumentException("The applicationLink GUID must be set to a non-default value.", nameof(applicationLink));
            }

            if (applicationLink.Parameters.Any(p => p.LinkId != default(int)))
            {
                throw new ArgumentException("The LinkId must be set to the default value (zero)for all link parameters when inserting.", nameof(applicationLink));
            }

            // With references: true, the parent is inserted first and its new Id is copied into
            // each parameter's LinkId before those rows are saved. The returned bool is the result
            // of SaveAsync.
            return await this.dbConnection.SaveAsync(applicationLink, references: true);
        }
    }

    [Alias("ApplicationLink")]
    public class ApplicationLinkDto
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("GUID")]
        public Guid Guid { get; set; }

        public DateTime ExpirationDate { get; set; }

        public int StructureId { get; set; }

        public int UserId { get; set; }

        public bool RequireLogin { get; set; }

        public int Flags { get; set; }

        /// <summary>
        /// Parameters starts as an empty list, so the Any check in InsertAsync works on a link
        /// built without parameters.
        /// </summary>
        [Reference]
        public List<ApplicationLinkParameterDto> Parameters { get; set; } = new List<ApplicationLinkParameterDto>();
    }

    [Alias("ApplicationLinkParameters")]
    public class ApplicationLinkParameterDto
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [References(typeof(ApplicationLinkDto))]
        public int LinkId { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
