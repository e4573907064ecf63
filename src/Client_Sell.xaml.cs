/*
 * Lists property records from the evBilgisi table of a local SQL Server Express database in
 * listBox1, one group at a time, chosen by the radio button the mouse is over or clicks. Each
 * handler clears the list and builds a LINQ to SQL query through the shared DataContext. The query
 * only runs against the database when the foreach enumerates it, so every hover reads fresh rows.
 * Four handlers split the price column into adjoining bands, and three pick a property type by
 * exact text. A button moves to the Client_Sell_Selected page.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Navigation;

namespace ProSOLD
{
    public partial class Client_Sell : Page
    {
        /// <summary>
        /// Attaches Database1.mdf from the application's DataDirectory to the local SQLEXPRESS
        /// instance as a user instance, signing in with the current Windows account.
        /// </summary>
        private const string ConnState = @"Data Source=.\SQLEXPRESS; AttachDbFilename=""|DataDirectory|\Database1.mdf""; Integrated Security = True; User Instance = True";
        /// <summary>
        /// One DataContext is created with the page and shared by every handler; the queries built
        /// from its tables are sent to the database only when enumerated.
        /// </summary>
        DataContext dtx = new DataContext(ConnState);

        public Client_Sell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Navigates the frame or window that hosts this page to Client_Sell_Selected;
        /// GetNavigationService returns null when the page isn't hosted in one, and the Navigate
        /// calls would then throw.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // View object
            Client_Sell_Selected home = new Client_Sell_Selected();

            // Get NavigationService from frame
            // Note the use of NavigationService which belongs to page and not NavigationService which belongs to Frame
            NavigationService nav = NavigationService.GetNavigationService(this);

            nav.Navigate(new Uri(@"Client_Sell_Selected.xml", UriKind.RelativeOrAbsolute));
            nav.Navigate(home);
        }

        /// <summary>
        /// A left-button press on radioButton7 fills the list exactly as hovering over it does.
        /// </summary>
        private void radioButton7_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            listBox1.Items.Clear();

            // Strictly below 50, so a price of exactly 50 falls into radioButton1's band instead.
            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where i.ev_fiyati < 50
                        select i;

            // Header and blank line go in before the rows, so an empty result still shows the
            // header followed by the closing blank line.
            listBox1.Items.Add("*** 50 Milyara Kadar Fiyatlar ***");
            listBox1.Items.Add("");
            
            // Enumerating runs the query; each row becomes one string of address, five spaces,
            // price and the unit text, e.g. a price of 75 gives "<address>     75 Bin TL".
            foreach (var item in sorgu)
            {
                listBox1.Items.Add(item.ev_adresi + "     " + item.ev_fiyati + " Bin TL");
            }

            listBox1.Items.Add("");
        }

        private void radioButton1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            
        }

        private void radioButton2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            listBox1.Items.Clear();

            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where i.ev_fiyati < 50
                        select i;
        }

        private void radioButton3_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            listBox1.Items.Clear();

            var sorgu = from i in dtx.GetTable<evBilgisi>()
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

            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where i.ev_fiyati < 50
                        select i;
        }

        /// <summary>
        /// Hovering shows the band below 50, the lowest of the four price bands that radioButton7,
        /// 1, 2 and 3 cover between them with no gap or overlap.
        /// </summary>
        private void radioButton7_MouseEnter(object sender, MouseEventArgs e)
        {
            // Clearing first keeps each hover from appending to the previous group's rows.
            listBox1.Items.Clear();

            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where i.ev_fiyati < 50
                        select i;

            listBox1.Items.Add("*** 50 Milyara Kadar Fiyatlar ***");
            listBox1.Items.Add("");

            foreach (var item in sorgu)
            {
                listBox1.Items.Add(item.ev_adresi + "     " + item.ev_fiyati + " Bin TL");
            }

            listBox1.Items.Add("");
        }

        private void radioButton1_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            // From 50, which radioButton7 leaves out, up to and including 100; radioButton2 takes
            // the prices above 100.
            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where i.ev_fiyati >= 50 && i.ev_fiyati <= 100
                        select i;

            listBox1.Items.Add("*** 50-100 Arası Fiyatlar ***");
            listBox1.Items.Add("");

            foreach (var item in sorgu)
            {
                listBox1.Items.Add(item.ev_adresi + "     " + item.ev_fiyati + " Bin TL");
            }

            listBox1.Items.Add("");
        }

        private void radioButton3_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            // Strictly above 150; a price of exactly 150 is shown by radioButton2, whose band ends
            // there inclusively.
            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where i.ev_fiyati > 150
                        select i;

            listBox1.Items.Add("*** 150 Milyar & Üstü Fiyatlar ***");
            listBox1.Items.Add("");

            foreach (var item in sorgu)
            {
                listBox1.Items.Add(item.ev_adresi + "     " + item.ev_fiyati + " Bin TL");
            }

            listBox1.Items.Add("");
        }

        private void radioButton2_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            // Excludes 100, which radioButton1 shows, and includes 150, which radioButton3 leaves
            // out; e.g. a price of 120 appears only here.
            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where 100 < i.ev_fiyati && i.ev_fiyati <= 150
                        select i;

            listBox1.Items.Add("*** 100 - 150 Arası Mülkler ***");
            listBox1.Items.Add("");

            foreach (var item in sorgu)
            {
                listBox1.Items.Add(item.ev_adresi + "     " + item.ev_fiyati + " Bin TL");
            }

            listBox1.Items.Add("");
        }

        private void radioButton4_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            // Matches the type column by equality with "Flat"; rows whose type is "Dublex" or
            // "Triplex" are shown by radioButton5 and radioButton6 instead.
            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where i.ev_bilgisi == "Flat"
                        select i;

            listBox1.Items.Add("*** Tek Katlı Mülkler ***");
            listBox1.Items.Add("");

            foreach (var item in sorgu)
            {
                listBox1.Items.Add(item.ev_adresi + "     " + item.ev_fiyati + " Bin TL");
            }

            listBox1.Items.Add("");
        }

        private void radioButton5_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            // Same layout as the other groups, filtered on the type text "Dublex".
            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where i.ev_bilgisi == "Dublex"
                        select i;

            listBox1.Items.Add("*** Çift Katlı Mülkler ***");
            listBox1.Items.Add("");

            foreach (var item in sorgu)
            {
                listBox1.Items.Add(item.ev_adresi + "     " + item.ev_fiyati + " Bin TL");
            }

            listBox1.Items.Add("");
        }

        private void radioButton6_MouseEnter(object sender, MouseEventArgs e)
        {
            listBox1.Items.Clear();

            // Same layout as the other groups, filtered on the type text "Triplex".
            var sorgu = from i in dtx.GetTable<evBilgisi>()
                        where i.ev_bilgisi == "Triplex"
                        select i;

            listBox1.Items.Add("*** Üç Katlı Mülkler ***");
            listBox1.Items.Add("");

            foreach (var item in sorgu)
            {
                listBox1.Items.Add(item.ev_adresi + "     " + item.ev_fiyati + " Bin TL");
            }

            listBox1.Items.Add("");
        }

    }
}
