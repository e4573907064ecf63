/*
 * Shows one house from the kiralik_bilgisi table at a time, picked by the id in xc, and lets the
 * admin step through, edit and delete houses. veri reads every field of row xc into the two
 * browser panes and six text boxes. The next and previous buttons move xc to the neighbouring id
 * and put it back if loading fails. Update and delete each open their own DataContext and write
 * straight to the database, and after a delete the screen moves to a neighbouring house.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Controls.Primitives;
using System.Diagnostics;
using System.Windows.Interop;

namespace ProSOLD
{
    public partial class Admin_satilikhq : System.Windows.Controls.Page
    {
        /// <summary>
        /// Id of the house on screen; veri, update and delete all filter on it. The constructor
        /// replaces the starting 1 with the smallest id when the table has rows.
        /// </summary>
        public int xc = 1;
        const string ConnState = "Data Source=.\\SQLEXPRESS; AttachDbFilename=\"|DataDirectory|\\Database1.mdf\"; Integrated Security = True; User Instance = True";
        /// <summary>
        /// db serves the constructor and veri, dat serves navigation and the count button; both
        /// live as long as the page.
        /// </summary>
        System.Data.Linq.DataContext db = new System.Data.Linq.DataContext(ConnState);
        System.Data.Linq.DataContext dat = new System.Data.Linq.DataContext(ConnState);

        public Admin_satilikhq()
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
        /// Runs one query per field against row xc. If no row has id xc, First throws
        /// InvalidOperationException, which the navigation handlers catch. A stored address that is
        /// not an absolute URI makes new Uri throw before any text box is filled.
        /// </summary>
        public void veri()
        {
            // Assigns a new 90-degree rotation rather than adding to the old one, so repeated
            // loads leave the label at 90 degrees.
            label7.RenderTransform = new RotateTransform(90);

            Table<kiralik_bilgisi> tablosu = db.GetTable<kiralik_bilgisi>();

            string uri = tablosu.Where(c => c.id == xc).Select(c => c.ev_synth).First().ToString();
            string uri2 = tablosu.Where(c => c.id == xc).Select(c => c.ev_uydu).First().ToString();

            Uri uyduAdresi = new Uri(uri2);
            Uri synthAdresi = new Uri(uri);

            SynthBrowser.Source = synthAdresi;
            uydu.Source = uyduAdresi;
            List<string> r = tablosu.Where(c => c.id == xc).Select(c => c.ev_Sahibi).ToList();
            textBox1.Text = r.First().ToString();

            List<string> r2 = tablosu.Where(c => c.id == xc).Select(c => c.ev_telefonu).ToList();
            textBox2.Text = r2.First().ToString();

            List<string> r3 = tablosu.Where(c => c.id == xc).Select(c => c.ev_adresi).ToList();
            textBox3.Text = r3.First().ToString();

            List<string> r4 = tablosu.Where(c => c.id == xc).Select(c => c.ev_bilgisi).ToList();
            textBox4.Text = r4.First().ToString();

            List<string> r5 = tablosu.Where(c => c.id == xc).Select(c => c.ev_yorumlari).ToList();
            textBox5.Text = r5.First().ToString();

            // The price is an int column shown as text; update parses it back with int.TryParse.
            List<int> r6 = tablosu.Where(c => c.id == xc).Select(c => c.ev_fiyati).ToList();
            textBox6.Text = r6.First().ToString();
        }

        /// <summary>
        /// Opens Splash as a separate window; this page stays as it is.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            Splash spl = new Splash();
            spl.Show();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
        }


        private void repeatAddValueButton_Click(object sender, RoutedEventArgs e)
        {
            Table<kiralik_bilgisi> tablosu = dat.GetTable<kiralik_bilgisi>();

            // Kept so the catch can put xc back when there is no next house or veri fails.
            int onceki = xc;
            try
            {
                // The next house is the smallest id above the one on screen; when there is none,
                // or veri throws for it, the house on screen stays.
                xc = tablosu.Where(i => i.id > xc).Min(i => (int?)i.id).Value;
                veri();
                // The label changes only after veri succeeds, so it never shows an id whose house
                // failed to load.
                lblCurrentValue.Content = xc;
            }
            catch (Exception hata)
            {
                xc = onceki;
                // An InvalidOperationException means no neighbour, or a row missing in veri, and
                // gets the no-more-values text. Any other error shows its own message.
                MessageBox.Show(hata is InvalidOperationException ? "Başka Değer yok!" : "hata Gerçekleşti : " + hata.Message);
            }


        }

        private void repeatRemoveValueButton_Click(object sender, RoutedEventArgs e)
        {
            Table<kiralik_bilgisi> tablosu = dat.GetTable<kiralik_bilgisi>();
            int onceki = xc;
            try
            {
                // The previous house is the largest id below the one on screen.
                xc = tablosu.Where(i => i.id < xc).Max(i => (int?)i.id).Value;
                veri();
                lblCurrentValue.Content = xc;
            }
            catch (Exception hata)
            {
                xc = onceki;
                MessageBox.Show(hata is InvalidOperationException ? "Başka Değer Yok Malesef :( " : "hata Gerçekleşti : " + hata.Message);
            }

        }

        private void textBox1_MouseEnter(object sender, MouseEventArgs e)
        {
            // One keyboard at a time: a hover or click while it runs starts no other.
            if (System.Diagnostics.Process.GetProcessesByName("osk").Length == 0)
                System.Diagnostics.Process.Start("osk.exe");
        }

        private void button2_Click_1(object sender, RoutedEventArgs e)
        {
            // Only opens the add window. Houses added there show up through navigation, because
            // each step queries the database again.
            Admin_Ev_Ekle gec = new Admin_Ev_Ekle();
            gec.Show();
        }


        //KAYDI GÜNCELLEME
        private void button5_Click_1(object sender, RoutedEventArgs e)
        {
            // A fresh context tracks only this one house, so SubmitChanges writes nothing else.
            DataContext conn = new DataContext(ConnState);
            Table<kiralik_bilgisi> tablosu = conn.GetTable<kiralik_bilgisi>();
            // Only Yes goes on; No, Cancel and closing the box all leave the house unchanged.
            if (MessageBox.Show("Girdiğiniz Kayıt Güncellenecek", "Emin misiniz?", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                return;
            // Null when the house on screen is gone, as on an empty page.
            var update = tablosu.Where(p => p.id == xc).SingleOrDefault();
            if (update == null)
            {
                MessageBox.Show("Kayıt Bulunamadı!");
                return;
            }
            update.ev_Sahibi = textBox1.Text;
            update.ev_telefonu = textBox2.Text;
            update.ev_bilgisi = textBox4.Text;
            update.ev_adresi = textBox3.Text;
            // A price that is no whole number stops here, before SubmitChanges, so none of the
            // edits are saved.
            int fiyat;
            if (!int.TryParse(textBox6.Text, out fiyat))
            {
                MessageBox.Show("Fiyat tam sayı olmalı", "Hata", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            update.ev_fiyati = fiyat;
            update.ev_yorumlari = textBox5.Text;
            // Writes the changed columns in one update. The text boxes already hold the new
            // values, so nothing is reloaded.
            conn.SubmitChanges();
        }

        private void button3_Click_1(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Dikkat! Kayıt Silinecek", "Emin Misin?", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                return;
            DataContext conn = new DataContext(ConnState);
            Table<kiralik_bilgisi> tablosu = conn.GetTable<kiralik_bilgisi>();
            // Null when the house on screen is gone, as on an empty page.
            kiralik_bilgisi silinecek = tablosu.Where(c => c.id == xc).FirstOrDefault();
            if (silinecek == null)
            {
                MessageBox.Show("Kayıt Bulunamadı!");
                return;
            }
            tablosu.DeleteOnSubmit(silinecek);
            conn.SubmitChanges();
            MessageBox.Show("Kayıt Silindi", "Teşekkürler", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            // The deleted house leaves the screen for the next house, else the previous one.
            int? yakin = tablosu.Where(c => c.id > xc).Min(c => (int?)c.id) ?? tablosu.Where(c => c.id < xc).Max(c => (int?)c.id);
            if (yakin != null)
            {
                xc = yakin.Value;
                veri();
                lblCurrentValue.Content = xc;
            }
            else
                textBox1.Text = textBox2.Text = textBox3.Text = textBox4.Text = textBox5.Text = textBox6.Text = "";
        }

        /// <summary>
        /// Shows the row count and then one id. Because First has no ordering, that id is the
        /// database's first row, not necessarily the smallest. First needs at least one row.
        /// </summary>
        private void button4_Click_1(object sender, RoutedEventArgs e)
        {
            Table<kiralik_bilgisi> tablosu = dat.GetTable<kiralik_bilgisi>();
            int toplam = tablosu.Select(i => i.id).Count();
            int ilk = tablosu.Select(i => i.id).First();
            MessageBox.Show(toplam.ToString());
            MessageBox.Show(ilk.ToString());
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button4_Click_2(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Clicking the box opens the same on-screen keyboard as hovering over it.
        /// </summary>
        private void textBox1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // One keyboard at a time: a hover or click while it runs starts no other.
            if (System.Diagnostics.Process.GetProcessesByName("osk").Length == 0)
                System.Diagnostics.Process.Start("osk.exe");
        }


    }
}
