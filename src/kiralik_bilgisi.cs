using System.Data.Linq.Mapping;

namespace ProSOLD
{
    /// <summary>
    /// Houses for rent. ev_synth and ev_uydu hold the absolute addresses of the virtual tour and the
    /// satellite map.
    /// </summary>
    [Table(Name = "kiralik_bilgisi")]
    public class kiralik_bilgisi
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int id { get; set; }
        [Column] public string ev_Sahibi { get; set; }
        [Column] public string ev_telefonu { get; set; }
        [Column] public string ev_adresi { get; set; }
        [Column] public string ev_bilgisi { get; set; }
        [Column] public string ev_yorumlari { get; set; }
        [Column] public string ev_synth { get; set; }
        [Column] public string ev_uydu { get; set; }
        [Column] public int ev_fiyati { get; set; }
    }
}
