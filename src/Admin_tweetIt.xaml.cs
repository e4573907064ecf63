/*
 * Stores username and password pairs in a local database table through LINQ to SQL, and posts a
 * status through Twitterizer when the typed credentials match a stored row. Each handler builds
 * its own DataContext from the shared connection string, so no context or query result is kept
 * between events. Hovering a label fills the list box with stored usernames, and a button then
 * copies the selected one into the login box. Hovering either of two text boxes starts the
 * on-screen keyboard.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data.Linq;
using Twitterizer.Framework;
using System.Windows.Threading;

namespace ProSOLD
{
    public partial class Admin_tweetIt : Page
    {
      /// <summary>
      /// Attaches the database file from the DataDirectory folder using the current Windows login.
      /// </summary>
      private const string ConnState = "Data Source=.\\SQLEXPRESS; AttachDbFilename=\"|DataDirectory|\\Database1.mdf\"; Integrated Security = True; User Instance = True";

        public Admin_tweetIt()
        {
            InitializeComponent();
        }

      private static void tweeting()
      {
      }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
              DataContext db = new DataContext(ConnState);

            // Get a typed table to run queries.
            Table<tweet> uyeler = db.GetTable<tweet>();

            // Every row is read and compared in memory, one at a time.
            foreach (var uye in
                from uye in uyeler
                select uye)
            {
                try
                {
                    
                    // Both boxes must equal the row exactly, with case counted; if no row matches,
                    // nothing is posted and no message appears.
                    if (textBox3.Text == uye.username.ToString() && textBox4.Text == uye.password.ToString())
                    {
                        Twitter twitter = new Twitter(textBox3.Text, textBox4.Text);
                        twitter.Status.Update(textBox1.Text);
                        // Appended with no line break, so several sends run together on one line.
                        textBox2.Text += "Gönderilen mesaj";
                        textBox2.Text += " ";
                        textBox2.Text += textBox1.Text;

                        // Asked once per send, after the matching account has posted.
                        if (MessageBox.Show("Yeni Mesaj Göndermek İstermisiniz?", "???", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {

                            // On No the text stays in place, so the same message can be sent
                            // again.
                            textBox1.Text="";

                        }
                        // Stops at the first match, so a name stored twice posts once.
                        break;
                    }
                }
                catch (Exception hata)
                {
                    // The loop goes on after an error, so a later duplicate row that matches is
                    // tried again.
                    MessageBox.Show("hata Gerçekleşti : " + hata.Message);
                }


            }


        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            DataContext db = new DataContext(ConnState);

            // Get a typed table to run queries.
            Table<tweet> uyeler = db.GetTable<tweet>();

            tweet uye = new tweet();
            uye.username += textBox5.Text;
            uye.password += textBox6.Text;

            uyeler.InsertOnSubmit(uye);

            // Nothing checks for an existing username, so the same name can be inserted more than
            // once.
            db.SubmitChanges();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {

        }

        private void listBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With nothing selected, SelectedItem is null and ToString throws, which the catch
                // below reports.
                textBox3.Text = listBox1.SelectedItem.ToString();
            }
            catch (Exception hata)
            {

                MessageBox.Show("Listboxt an seçiniz" + hata.Message);
            }

        }

        private void label6_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {


            // Cleared first so repeated hovers do not add the names again.
            listBox1.Items.Clear();

            DataContext db = new DataContext(ConnState);

            // Get a typed table to run queries.
            Table<tweet> uyeler = db.GetTable<tweet>();
            // This header is a plain item, so it can also be selected and copied by button4.
            listBox1.Items.Add("Mevcut Üyeler");
            foreach (var uye in
                from uye in uyeler
                select uye)
            {
                listBox1.Items.Add(uye.username);
            }
        }

        private void textBox1_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // One keyboard at a time: a hover while it runs starts no other.
            if (System.Diagnostics.Process.GetProcessesByName("osk").Length == 0)
                System.Diagnostics.Process.Start("osk.exe");
        }

        private void textBox5_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // One keyboard at a time: a hover while it runs starts no other.
            if (System.Diagnostics.Process.GetProcessesByName("osk").Length == 0)
                System.Diagnostics.Process.Start("osk.exe");
        }   
    }
}
