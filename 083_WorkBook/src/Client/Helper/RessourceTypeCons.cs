/*
 * Integer resource type codes. All is -1, a sentinel outside the range 1 to 9 used by the concrete
 * types, and no code is assigned to zero.
 */
namespace WorkBook.Client.Helper
{
    public static class RessourceTypeCons
    {
        public const int All = -1;
        public const int Company = 1;
        public const int Employee = 2;
        public const int Customer = 3;
        public const int Supplier = 4;
        public const int GeneralContact = 5;
        public const int NewBigProject = 6;
        public const int Technique = 7;
        public const int Media = 8;
        public const int Other = 9;
    }
}
