/*
 * Checks an administrator's sign-in against the AdminTable rows of a local SQL Server Express
 * database through LINQ to SQL, and opens the admin_hq page when the typed name and password match
 * a row. Pointing at or clicking the name box starts the Windows on-screen keyboard.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.Data.OleDb;
using System.Diagnostics;
using System.Data.Linq;


namespace ProSOLD
{
    public partial class admin: Page

    {
        /// <summary>
        /// Attaches Database1.mdf from the app's data directory to the local SQLEXPRESS instance as
        /// a user instance, signing in with Windows credentials.
        /// </summary>
        const string ConnState =
     @"Data Source=.\SQLEXPRESS; AttachDbFilename=""|DataDirectory|\Database1.mdf""; Integrated Security = True; User Instance = True";

        /// <summary>
        /// One context, created with the page, serves every sign-in attempt.
        /// </summary>
        DataContext db = new DataContext(ConnState);


        public admin()
        {
            InitializeComponent();

        }

        private void mediaElement1_MouseDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void mediaElement1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void button1_Click_1(object sender, RoutedEventArgs e)
        {
            // The query below runs only when the foreach enumerates it, fetching every row.
            Table<AdminTable> Tbl1 = db.GetTable<AdminTable>();

            var field = from c in Tbl1 select c;

            foreach (var q in field)
            {

                try
                {

                    // Plain string equality, so case and spacing must match exactly.
                    if (textBox1.Text == q.adminName  && textBox2.Text == q.adminnPass)
                    {

                        admin_hq page = new admin_hq();
                        NavigationService service = NavigationService.GetNavigationService(this);
                        // A second Navigate call follows at once with the constructed page.
                        service.Navigate(new Uri("admin_hq.xml", UriKind.RelativeOrAbsolute));


                        service.Navigate(page);

                    }
                }
                catch (Exception hata)
                {
                    // The error is shown for that row, and the loop goes on to the next row.
                    MessageBox.Show("hata Gerçekleşti : " + hata.Message);
                }

            }


        }

        private void image1_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        private void image1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void textBox1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // One keyboard at a time: a hover or click while it runs starts no other.
            if (Process.GetProcessesByName("osk").Length == 0)
                Process.Start("osk.exe");


        }

        /// <summary>
        /// Merely hovering over the box opens the keyboard.
        /// </summary>
        private void textBox1_MouseEnter(object sender, MouseEventArgs e)
        {

            // One keyboard at a time: a hover or click while it runs starts no other.
            if (Process.GetProcessesByName("osk").Length == 0)
                Process.Start("osk.exe");



        }




    }

}
