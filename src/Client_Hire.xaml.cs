/*
 * A WPF page that fills listBox1 with rental property records read through LINQ to SQL. Moving the
 * mouse onto a radio button clears the list and queries the kiralik_bilgisi table, either by price
 * band or by an exact ev_bilgisi string. It then writes a header, a blank line, one line per
 * matching row and a closing blank line. Every handler reuses the single dtx context held by the
 * page, and button1 moves navigation on to a Client_Kira_Selected page.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Data.Linq;

namespace ProSOLD
{
    /// <summary>
    /// Interaction logic for Client_Hire.xaml
    /// </summary>
    public partial class Client_Hire : Page
    {
        /// <summary>
        /// Attaches Database1.mdf from the application's DataDirectory to a local SQL Express user
        /// instance and logs in with the current Windows account.
        /// </summary>
        private const string ConnState =
                @"Data Source=.\SQLEXPRESS; AttachDbFilename=""|DataDirectory|\Database1.mdf""; Integrated Security = True; User Instance = True";
        /// <summary>
        /// Created once for each page instance and shared by every handler, so all queries on this
        /// page go through the same LINQ to SQL context.
        /// </summary>
        DataContext dtx = new DataContext(ConnState);

        public Client_Hire()
        {
            // Loads the XAML and wires up the named controls such as listBox1, which every handler
            // below relies on.
            InitializeComponent();
        }
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Client_Kira_Selected page = new Client_Kira_Selected();
            // The page must be hosted in a Frame or NavigationWindow; otherwise this returns null
            // and the Navigate calls cannot run.
            NavigationService nav = NavigationService.GetNavigationService(this);
            nav.Navigate(new Uri("Client_Kira_Selected.xml", UriKind.RelativeOrAbsolute));
            nav.Navigate(page);
        }


        /// <summary>
        /// Builds the same kind of listing as radioButton7_MouseEnter, but with a threshold of 50
        /// and its own header, so whichever of the two handlers runs last decides what the list
        /// shows.
        /// </summary>
        private void radioButton7_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clearing first makes each event replace the list instead of appending to the
            // previous result.
            listBox1.Items.Clear();
            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();

            // The query is deferred: nothing is sent to the database until the foreach below
            // enumerates r.
            var r = from i in kiralik_bilgisitable
                    where i.ev_fiyati < 50
                    select i;


            listBox1.Items.Add("*** 50 Milyara Kadar Fiyatlar ***");
            listBox1.Items.Add("");

            // Enumeration runs the SQL; an empty result still leaves the header and the blank
            // lines in the list.
            foreach (kiralik_bilgisi i in r)
            {

                // The leading empty string forces string concatenation, and a null address simply
                // prints as nothing; a price of 30 is shown as "…     30 Bin TL".
                listBox1.Items.Add(""+i.ev_adresi + "     " + i.ev_fiyati + " Bin TL");

            }
            listBox1.Items.Add("");
        }

        private void radioButton1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            
        }

        private void radioButton2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            listBox1.Items.Clear();
            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();


            var r = from i in kiralik_bilgisitable
                    where i.ev_fiyati < 50
                    select i;
            
        }

        private void radioButton3_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            listBox1.Items.Clear();
            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();

            var r = from i in kiralik_bilgisitable
                    where i.ev_fiyati < 50
                    select i;
            
           
        }

        private void radioButton4_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            
        }
        private void radioButton5_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
           
        }

        private void radioButton6_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            listBox1.Items.Clear();
            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();

            var r = from i in kiralik_bilgisitable
                    where i.ev_fiyati < 50
                    select i;
           
        }

        /// <summary>
        /// Runs on hover rather than on selection, so the list changes as soon as the pointer
        /// enters the button.
        /// </summary>
        private void radioButton7_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();


            // This is the lowest band; a price of exactly 500 is excluded here and shown by
            // radioButton1 instead.
            var r = from i in kiralik_bilgisitable
                    where i.ev_fiyati < 500
                    select i;
            listBox1.Items.Add("*** 500 Liraya Kadar Fiyatlar ***");
            listBox1.Items.Add("");
            foreach (kiralik_bilgisi i in r)
            {

                listBox1.Items.Add(""+i.ev_adresi + "     " + i.ev_fiyati + " Bin TL");
            }
            listBox1.Items.Add("");

        }

        private void radioButton1_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();


            // 500, which radioButton7 leaves out, is listed here; 1000 falls in radioButton2's
            // range.
            var r = from i in kiralik_bilgisitable
                    where i.ev_fiyati >= 500 && i.ev_fiyati < 1000
                    select i;
            listBox1.Items.Add("*** 500-1000 Arası Fiyatlar ***");
            listBox1.Items.Add("");
            foreach (kiralik_bilgisi i in r)
            {
                
                listBox1.Items.Add(""+i.ev_adresi + "     " + i.ev_fiyati + " Bin TL");
            }
            listBox1.Items.Add("");
        }

        private void radioButton3_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();
            

            // The comparison is strict, so a price of exactly 1500 is not listed here but falls in
            // radioButton2's inclusive range.
            var r = from i in kiralik_bilgisitable
                    where i.ev_fiyati >1500
                    select i;
            listBox1.Items.Add("*** 1500 Lira Üstü Fiyatlar ***");
            listBox1.Items.Add("");
            foreach (kiralik_bilgisi i in r)
            {
               
                listBox1.Items.Add(""+i.ev_adresi + "     " + i.ev_fiyati + " Bin TL");


            }
            listBox1.Items.Add("");
        }

        private void radioButton2_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();
            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();


            // Both ends are inclusive, so prices of 1000 and 1500 appear here. Together with the
            // other bands (below 500, 500 up to 1000, above 1500), every non-null price falls in
            // exactly one band.
            var r = from i in kiralik_bilgisitable
                    where i.ev_fiyati >= 1000 && i.ev_fiyati <=1500
                    select i;
            listBox1.Items.Add("*** 1000 - 1500 Arası Mülkler ***");
            listBox1.Items.Add("");
            foreach (kiralik_bilgisi i in r)
            {
                
                listBox1.Items.Add(""+i.ev_adresi + "     " +  i.ev_fiyati + " Bin TL");

            }
            listBox1.Items.Add("");

        }

        private void radioButton4_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();

            // The match is an exact string comparison carried out in SQL, so whether letter case
            // matters depends on the database collation. Rows whose ev_bilgisi is null match none
            // of the three type filters.
            var r = from i in kiralik_bilgisitable
                    where i.ev_bilgisi == "Flat"
                    select i;
            listBox1.Items.Add("*** Tek Katlı Mülkler ***");
            listBox1.Items.Add("");
            foreach (kiralik_bilgisi i in r)
            {
                // The type listings append "  TL" to the price without "Bin", unlike the
                // price-band listings.
                listBox1.Items.Add(""+i.ev_adresi + "     " + i.ev_fiyati + "  TL");
   

            }
            listBox1.Items.Add("");
        }

        private void radioButton5_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();


            // Same pattern as the "Flat" listing, but it selects rows whose type string is exactly
            // "Dublex".
            var r = from i in kiralik_bilgisitable
                    where i.ev_bilgisi == "Dublex"
                    select i;
            listBox1.Items.Add("*** Çift Katlı Mülkler ***");
            listBox1.Items.Add("");
            foreach (kiralik_bilgisi i in r)
            {
                listBox1.Items.Add(""+i.ev_adresi + "     " + i.ev_fiyati + "  TL");
 
            }
            listBox1.Items.Add("");

        }

        private void radioButton6_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();


            Table<kiralik_bilgisi> kiralik_bilgisitable = dtx.GetTable<kiralik_bilgisi>();


            // Same pattern as the "Flat" listing, but it selects rows whose type string is exactly
            // "Triplex".
            var r = from i in kiralik_bilgisitable
                    where i.ev_bilgisi == "Triplex"
                    select i;
            listBox1.Items.Add("*** Üç Katlı Mülkler ***");
            listBox1.Items.Add("");
            foreach (kiralik_bilgisi i in r)
            {
                
                listBox1.Items.Add(""+i.ev_adresi + "     " + i.ev_fiyati + "  TL");
            }
            listBox1.Items.Add("");

        }



    }
}
