using System.Data.Linq.Mapping;

namespace ProSOLD
{
    /// <summary>
    /// A Twitter account that Admin_tweetIt posts with.
    /// </summary>
    [Table(Name = "tweet")]
    public class tweet
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int id { get; set; }
        [Column] public string username { get; set; }
        [Column] public string password { get; set; }
    }
}
