namespace WorkBook.Resources.BusinessModel.Communications
{
    /// <summary>
    /// The program's own communication types (mail templates), by area, each named by its path. Written for the build
    /// from its caller (091's ResourcesService.v3, the contact activation mail); no file shows the path: a value of its own.
    /// </summary>
    public static class CommunicationTypeCustom
    {
        public static class ResourceValues
        {
            public static readonly CommunicationTypeCustomValue AccountActivation = new("Resource/AccountActivation");
        }
    }

    public class CommunicationTypeCustomValue
    {
        public CommunicationTypeCustomValue(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
