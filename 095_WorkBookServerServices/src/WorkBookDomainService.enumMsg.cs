namespace WorkBook.Server.Services
{
    public partial class WorkBookDomainService<T>
    {
        /// <summary>
        /// Ids of the server messages (wb message table) that the domain services raise themselves.
        /// </summary>
        public static class enumMsg
        {
            public static class message
            {
                /// <summary>
                /// The id ParseServerMessage gives a message that carries none.
                /// </summary>
                public const int unknown = -1;

                /// <summary>
                /// The record was changed by someone else since it was read.
                /// </summary>
                public const int _64200_event_save_conflict = 64200;
            }
        }
    }
}
