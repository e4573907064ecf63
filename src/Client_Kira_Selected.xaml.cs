using System;
using System.Data.Linq;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ProSOLD
{
    /// <summary>
    /// A house for rent, opened from Client_Hire: the rent counterpart of Client_Sell_Selected.
    /// </summary>
    public partial class Client_Kira_Selected : Page
    {
        private const string ConnState = "Data Source=.\\SQLEXPRESS; AttachDbFilename=\"|DataDirectory|\\Database1.mdf\"; Integrated Security = True; User Instance = True";
        DataContext db = new DataContext(ConnState);
        /// <summary>
        /// Id of the house on screen.
        /// </summary>
        public int xc;

        public Client_Kira_Selected()
        {
            InitializeComponent();
            // With no house at all the page opens empty.
            int? ilk = db.GetTable<kiralik_bilgisi>().Min(c => (int?)c.id);
            if (ilk != null)
            {
                xc = ilk.Value;
                lblCurrentValue.Content = xc;
                veri();
            }
        }

        /// <summary>
        /// Shows the house whose id is xc; throws when there is none, or when its addresses are
        /// not absolute.
        /// </summary>
        public void veri()
        {
            kiralik_bilgisi ev = db.GetTable<kiralik_bilgisi>().First(c => c.id == xc);
            Uri synth = new Uri(ev.ev_synth);
            Uri uyduMap = new Uri(ev.ev_uydu);
            SynthBrowser.Source = synth;
            uydu.Source = uyduMap;
            textBox1.Text = ev.ev_Sahibi;
            textBox2.Text = ev.ev_telefonu;
            textBox3.Text = ev.ev_adresi;
            textBox4.Text = ev.ev_bilgisi;
            textBox5.Text = ev.ev_yorumlari;
            textBox6.Text = ev.ev_fiyati.ToString();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            email mail = new email();
            mail.Show();
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            Splash yeniPencere = new Splash();
            yeniPencere.Show();
        }

        private void repeatAddValueButton_Click(object sender, RoutedEventArgs e)
        {
            Table<kiralik_bilgisi> tablo = db.GetTable<kiralik_bilgisi>();
            int onceki = xc;
            try
            {
                // The next house is the smallest id above the one on screen.
                xc = tablo.Where(c => c.id > xc).Min(c => (int?)c.id).Value;
                veri();
                lblCurrentValue.Content = xc;
            }
            catch (Exception hata)
            {
                xc = onceki;
                MessageBox.Show(hata is InvalidOperationException ? "Başka Değer yok!" : "hata Gerçekleşti : " + hata.Message);
            }
        }

        private void repeatRemoveValueButton_Click(object sender, RoutedEventArgs e)
        {
            Table<kiralik_bilgisi> tablo = db.GetTable<kiralik_bilgisi>();
            int onceki = xc;
            try
            {
                // The previous house is the largest id below the one on screen.
                xc = tablo.Where(c => c.id < xc).Max(c => (int?)c.id).Value;
                veri();
                lblCurrentValue.Content = xc;
            }
            catch (Exception hata)
            {
                xc = onceki;
                MessageBox.Show(hata is InvalidOperationException ? "Başka Değer Yok Malesef :( " : "hata Gerçekleşti : " + hata.Message);
            }
        }
    }
}
