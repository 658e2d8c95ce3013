/*
 * Holds one feed entry's title, navigation link and description.
 */
namespace WorkBook.Client.Entities
{
    public class RssFeed
    {
        public string Title { get; set; }
        public string NavURL { get; set; }
        public string Description { get; set; }
    }
}
