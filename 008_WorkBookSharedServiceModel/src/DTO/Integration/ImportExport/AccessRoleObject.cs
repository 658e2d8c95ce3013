/*
 * Bundles one access role with its structure, element option, application group and access request
 * settings. Each setting uses the reduced MinimumFields form and is held as a public field rather
 * than a property.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [DatabaseTable(false)]
    public class AccessRoleObject
    {
        // Access Role
        public ApplicationAccessRoleMinimumFields AccessRole;
        // Structure Access
        public List<ApplicationStructureAccessMinimumFields> StructureAccess;
        // Element Options Access
        public List<ApplicationElementOptionAccessMinimumFields> ElementOptionAccess;
        // Application Group Structure Access
        public List<ApplicationAccessRoleApplicationGroupStructureMinimumFields> ApplicationGroupStructures;
        // Access Request Access
        public List<ApplicationAccessRoleAccessRequestMimimumFields> AccessRequests;
    }
}
