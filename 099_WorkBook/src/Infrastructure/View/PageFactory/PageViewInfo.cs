using System;

namespace Infrastructure.View.PageFactory
{
    /// <summary>
    /// Describes a page reached through its URI mapping; LastUsed is when the user last left it
    /// (null while it is shown).
    /// </summary>
    public class PageViewInfo : BaseViewInfo
    {
        public PageViewInfo() : base()
        {
        }

        public DateTime? LastUsed { get; set; }
    }
}
