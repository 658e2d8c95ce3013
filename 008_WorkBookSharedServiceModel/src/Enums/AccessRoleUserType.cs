using System;
using System.ComponentModel.DataAnnotations;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.DTO.Task.TaskAdministration; (namespace held by no part)
using System.Security.Authentication.ExtendedProtection;
using System.Security.Principal;

namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Type of user (end user client is for multi access)
    /// </summary>
    public enum AccessRoleUserType
    {
        /// <summary>
        /// Advanced user,
        /// </summary>
        Advanced = 2,
        /// <summary>
        /// Basic user,
        /// </summary>
        Basic = 3,
        /// <summary>
        /// Portal
        /// </summary>
        Portal = 10
    }
}
