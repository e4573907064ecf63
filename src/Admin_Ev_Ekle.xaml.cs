/*
 * Collects a house's details from the window's text boxes, checks them, and inserts one row into
 * either the rent table or the sale table, depending on the chosen radio button. The price must
 * parse as an integer and both the tour and map addresses must be absolute URIs. Any failed check
 * shows a warning and returns with nothing written, leaving the window open. On success the row is
 * submitted at once through a new LINQ to SQL context, and the window closes.
 */
using System;
using System.Data.Linq;
using System.Windows;

namespace ProSOLD
{
    /// <summary>
    /// Opened by "Ev Ekle" on both admin house pages: a new house for rent (kiralik_bilgisi) or
    /// for sale (evBilgisi).
    /// </summary>
    public partial class Admin_Ev_Ekle : Window
    {
        private const string ConnState = "Data Source=.\\SQLEXPRESS; AttachDbFilename=\"|DataDirectory|\\Database1.mdf\"; Integrated Security = True; User Instance = True";

        public Admin_Ev_Ekle()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            int fiyat;
            // With the default integer style, "150000" passes, while an empty box, "150.000" or a
            // value beyond int range stops here.
            if (!int.TryParse(textBox6.Text, out fiyat))
            {
                MessageBox.Show("Fiyat tam sayı olmalı", "Hata", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // The house pages show both addresses in their browsers, which take only absolute ones.
            Uri adres;
            // Both addresses must parse, and the first failure short-circuits. Only the text
            // boxes' strings are stored, not the parsed Uri.
            if (!Uri.TryCreate(textBox7.Text, UriKind.Absolute, out adres) || !Uri.TryCreate(textBox8.Text, UriKind.Absolute, out adres))
            {
                MessageBox.Show("Sanal tur ve uydu adresleri tam adres olmalı (http://...)", "Hata", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (radioButton1.IsChecked != true && radioButton2.IsChecked != true)
            {
                MessageBox.Show("Kiralık ya da Satılık seçiniz", "Hata", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            DataContext db = new DataContext(ConnState);
            // Reaching the else branch means radioButton2 is checked, because the check above has
            // already returned when neither is.
            if (radioButton1.IsChecked == true)
            {
                db.GetTable<kiralik_bilgisi>().InsertOnSubmit(new kiralik_bilgisi
                {
                    ev_Sahibi = textBox1.Text, ev_telefonu = textBox2.Text, ev_adresi = textBox3.Text,
                    ev_bilgisi = textBox4.Text, ev_yorumlari = textBox5.Text, ev_fiyati = fiyat,
                    ev_synth = textBox7.Text, ev_uydu = textBox8.Text
                });
            }
            else
            {
                db.GetTable<evBilgisi>().InsertOnSubmit(new evBilgisi
                {
                    ev_Sahibi = textBox1.Text, ev_telefonu = textBox2.Text, ev_adresi = textBox3.Text,
                    ev_bilgisi = textBox4.Text, ev_yorumlari = textBox5.Text, ev_fiyati = fiyat,
                    ev_synth = textBox7.Text, ev_uydu = textBox8.Text
                });
            }
            // The insert reaches the database only at SubmitChanges.
            db.SubmitChanges();
            MessageBox.Show("Kayıt Eklendi", "Teşekkürler", MessageBoxButton.OK, MessageBoxImage.Information);
            Close();
        }
    }
}
