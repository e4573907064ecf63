/*
 * Shows one row of the evBilgisi table at a time on a WPF page, and lets the user step through
 * rows by id, edit the row on screen or delete it. The field xc carries the current id between
 * handlers. A handler first sets xc, then calls veri, which reloads every box and both browser
 * controls from the database, and only then updates the label. The constructor and two handlers
 * read through the field contexts, while update, delete and step-back each open a fresh
 * DataContext on the same connection string. Hovering over the owner box starts the Windows
 * on-screen keyboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Diagnostics;

namespace ProSOLD
{
    /// <summary>
    /// Interaction logic for admin_sell_hq.xaml
    /// </summary>
    public partial class Admin_KiraHq : Page
    {
        /// <summary>
        /// Every DataContext on the page attaches the same Database1.mdf from the application's
        /// DataDirectory through a SQL Express user instance.
        /// </summary>
        private const String ConnState =
            @"Data Source=.\SQLEXPRESS; AttachDbFilename=""|DataDirectory|\Database1.mdf""; Integrated Security = True; User Instance = True";
        System.Data.Linq.DataContext dat = new System.Data.Linq.DataContext(ConnState);
        /// <summary>
        /// Id of the record on screen.
        /// </summary>
        public Int32 xc = 1;
        System.Data.Linq.DataContext db = new System.Data.Linq.DataContext(ConnState);
        public Admin_KiraHq()
        {
            InitializeComponent();
            // With no house at all the page opens empty.
            Int32? ilk = db.GetTable<evBilgisi>().Min(c => (Int32?)c.id);
            if (ilk != null)
            {
                xc = ilk.Value;
                lblCurrentValue.Content = xc;
                veri();
            }
        }
        public void veri()
        {
            // Assigning a new transform replaces the old one instead of adding to it, so repeated
            // calls leave label7 at 90 degrees.
            label7.RenderTransform = new RotateTransform(90);
            System.Data.Linq.Table<evBilgisi> condata = db.GetTable<evBilgisi>();
            // Each column is read by its own query filtered on xc, and First throws
            // InvalidOperationException when no row has that id.
            String uri = (from c in condata where c.id == xc select c.ev_synth).First().ToString();
            String uri2 = (from c in condata where c.id == xc select c.ev_uydu).First().ToString();
            // The Uri constructor throws UriFormatException for a stored value that is not an
            // absolute URI, so the browser sources are set only if both values parse.
            var uyduAdresi = new Uri(uri2);
            var synthAdresi = new Uri(uri);
            SynthBrowser.Source = synthAdresi;
            uydu.Source = uyduAdresi;
            List<String> sahibi = (from c in condata where c.id == xc select c.ev_Sahibi).ToList();
            textBox1.Text = sahibi.First().ToString();

            List<String> telefonu = (from c in condata where c.id == xc select c.ev_telefonu).ToList();
            textBox2.Text = telefonu.First().ToString();

            List<String> adresi = (from c in condata where c.id == xc select c.ev_adresi).ToList();
            textBox3.Text = adresi.First().ToString();

            List<String> bilgisi = (from c in condata where c.id == xc select c.ev_bilgisi).ToList();
            textBox4.Text = bilgisi.First().ToString();

            List<String> yorumlari = (from c in condata where c.id == xc select c.ev_yorumlari).ToList();
            textBox5.Text = yorumlari.First().ToString();

            List<int> fiyat = (from c in condata where c.id == xc select c.ev_fiyati).ToList();
            textBox6.Text = fiyat.First().ToString();
            
        }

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
            System.Data.Linq.Table<evBilgisi> condata = dat.GetTable<evBilgisi>();
            // Keeping the old id lets the catch block restore it, so a failed step leaves xc
            // matching the row still on screen.
            Int32 onceki = xc;
            try
            {
                // The next house is the smallest id above the one on screen.
                xc = (from i in condata where i.id > xc select (Int32?)i.id).Min().Value;
                // For ids 3, 7 and 9 with xc at 7, Min gives 9. With xc at 9, Min over no rows
                // gives null, and .Value throws InvalidOperationException, which gives the
                // no-more-values message.
                veri();
                // The label changes only after veri succeeds, so it never shows an id whose row
                // failed to load.
                lblCurrentValue.Content = xc;
            }
            catch (Exception hata)
            {
                // Reached when there is no next house, or veri throws for it; the house on
                // screen stays.
                xc = onceki;
                MessageBox.Show(hata is InvalidOperationException ? "Başka Değer yok!" : "hata Gerçekleşti : " + hata.Message);
            }


        }

        private void repeatRemoveValueButton_Click(object sender, RoutedEventArgs e)
        {
            // This local context shadows the field db, so each click queries through a new
            // context.
            System.Data.Linq.DataContext db = new System.Data.Linq.DataContext(ConnState);
            System.Data.Linq.Table<evBilgisi> condata = db.GetTable<evBilgisi>();
            Int32 onceki = xc;
            try
            {
                // The previous house is the largest id below the one on screen.
                xc = (from i in condata where i.id < xc select (Int32?)i.id).Max().Value;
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
            // One keyboard at a time: a hover while it runs starts no other.
            if (Process.GetProcessesByName("osk").Length == 0)
                Process.Start("osk.exe");
        }

        private void button2_Click_1(object sender, RoutedEventArgs e)
        {
            // Show returns at once, and this page does not reload its data when that window
            // closes.
            Admin_Ev_Ekle ev = new Admin_Ev_Ekle();
            ev.Show();
        }

        private void button5_Click_1(object sender, RoutedEventArgs e)
        {
            System.Data.Linq.DataContext db = new System.Data.Linq.DataContext(ConnState);
            System.Data.Linq.Table<evBilgisi> condata = db.GetTable<evBilgisi>();
            // Only Yes goes on; No, Cancel and closing the box all return without a change.
            if (MessageBox.Show("Girdiğiniz Kayıt Güncellenecek", "Emin misiniz?", MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                return;
            // Null when the house on screen is gone, as on an empty page.
            evBilgisi update = condata.Where(p => p.id == xc).SingleOrDefault();
            if (update == null)
            {
                MessageBox.Show("Kayıt Bulunamadı!");
                return;
            }
            {
                // These assignments only mark the tracked entity as changed. If the price check
                // returns early, they are dropped along with the local context.
                update.ev_Sahibi = textBox1.Text;
                update.ev_telefonu = textBox2.Text;
                update.ev_bilgisi = textBox4.Text;
                update.ev_adresi = textBox3.Text;
                // A price that is no whole number writes nothing, since SubmitChanges comes after.
                int fiyat;
                if (!int.TryParse(textBox6.Text, out fiyat))
                {
                    MessageBox.Show("Fiyat tam sayı olmalı", "Hata", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                update.ev_fiyati = fiyat;
                update.ev_yorumlari = textBox5.Text;
                // Only here are the changed columns written back to the row with id xc.
                db.SubmitChanges();
            }
        }

        private void button3_Click_1(object sender, RoutedEventArgs e)
        {
            // The confirmation comes before any database work, so a refusal never opens a context.
            if (MessageBox.Show("Dikkat! Kayıt Silinecek", "Emin Misin?", MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                return;
            System.Data.Linq.DataContext db = new System.Data.Linq.DataContext(ConnState);
            System.Data.Linq.Table<evBilgisi> condata = db.GetTable<evBilgisi>();
            // Null when the house on screen is gone, as on an empty page.
            var silinecek = (from c in condata where c.id == xc select c).FirstOrDefault();
            if (silinecek == null)
            {
                MessageBox.Show("Kayıt Bulunamadı!");
                return;
            }
            condata.DeleteOnSubmit(silinecek);
            // The row is removed from the database before the page picks a neighbouring row.
            db.SubmitChanges();
            MessageBox.Show("Kayıt Silindi","Teşekkürler",MessageBoxButton.OK,MessageBoxImage.Information);
            // The deleted house leaves the screen for the next house, else the previous one.
            Int32? yakin = condata.Where(c => c.id > xc).Min(c => (Int32?)c.id) ?? condata.Where(c => c.id < xc).Max(c => (Int32?)c.id);
            if (yakin != null)
            {
                xc = yakin.Value;
                veri();
                lblCurrentValue.Content = xc;
            }
            else
                textBox1.Text = textBox2.Text = textBox3.Text = textBox4.Text = textBox5.Text = textBox6.Text = "";

        }

        private void button4_Click_1(object sender, RoutedEventArgs e)
        {
            System.Data.Linq.Table<evBilgisi> condata = dat.GetTable<evBilgisi>();
            // Shows the row count first, then the id of whichever row the database returns first,
            // since the query has no ordering.
            int cntv = (from i in condata select i.id).Count();
            int ilk = (from i in condata select i.id).First();
            MessageBox.Show(cntv.ToString());
            MessageBox.Show(ilk.ToString());
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button4_Click_2(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the owner box in the XAML; a pointer entry starts the keyboard unless it runs.
        /// </summary>
        private void textBox1_MouseEnter_1(object sender, MouseEventArgs e)
        {
            if (Process.GetProcessesByName("osk").Length == 0)
                Process.Start("osk.exe");
        }
    }

}
