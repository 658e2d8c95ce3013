/*
 * Carries VouchNo, a nullable PostDate and a Comment as plain properties.
 */
using System;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    public class SnotData
    {
        public string VouchNo { get; set; }
        public DateTime? PostDate { get; set; }
        public string Comment { get; set; }
    }
}
