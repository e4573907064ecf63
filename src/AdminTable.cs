using System.Data.Linq.Mapping;

namespace ProSOLD
{
    /// <summary>
    /// An administrator's login, checked by the admin page.
    /// </summary>
    [Table(Name = "AdminTable")]
    public class AdminTable
    {
        [Column] public string adminName { get; set; }
        [Column] public string adminnPass { get; set; }
    }
}
