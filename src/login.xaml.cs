/*
 * Serves as a start page: clicking one image opens a Client page and clicking another opens an
 * admin page, both through the navigation service of whatever hosts this page. The other handlers
 * give hover feedback by raising a group box or image3 to full opacity on enter and lowering it
 * back to 0.7 on leave.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace ProSOLD
{
    /// <summary>
    /// Interaction logic for login.xaml
    /// </summary>
    public partial class Program : Page
    {
        public Program()
        {
            InitializeComponent();
            // image3 starts at 0.7, the same resting value the leave handlers restore, so it looks
            // the same before the first hover as after one ends.
            image3.Opacity = .7;
        }

        private void image1_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            Client page1 = new Client();
            // The service is looked up from this page's host, so navigation goes through the same
            // host that is showing this page.
            NavigationService nav = NavigationService.GetNavigationService(this);
            nav.Navigate(new Uri("Client.xml", UriKind.RelativeOrAbsolute));
            nav.Navigate(page1);
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
           
        }

        private void image2_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        private void image2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            admin page1 = new admin();
            NavigationService nav = NavigationService.GetNavigationService(this);
            nav.Navigate(new Uri("admin.xml", UriKind.RelativeOrAbsolute));
            nav.Navigate(page1);
        }

        private void label1_MouseEnter(object sender, MouseEventArgs e)
        {
            groupBox1.Opacity = 1;
        }

        private void label1_MouseLeave(object sender, MouseEventArgs e)
        {
            groupBox1.Opacity = 0.7;
        }

        private void label2_MouseEnter(object sender, MouseEventArgs e)
        {
            groupBox2.Opacity = 1;
        }

        private void label2_MouseLeave(object sender, MouseEventArgs e)
        {
            groupBox2.Opacity = 0.7;
        }



        /// <summary>
        /// Path_2 and path5 both set image3 to 1 on enter and 0.7 on leave, so hovering either
        /// shape highlights the same image.
        /// </summary>
        private void Path_2_MouseEnter(object sender, MouseEventArgs e)
        {
            image3.Opacity = 1;

        }

        private void Path_2_MouseLeave(object sender, MouseEventArgs e)
        {
            image3.Opacity = .7;
        }



        private void image3_MouseLeave(object sender, MouseEventArgs e)
        {

        }



        private void image3_MouseEnter(object sender, MouseEventArgs e)
        {

        }



        private void Path_2_MouseLeave_1(object sender, MouseEventArgs e)
        {
            image3.Opacity = .7;
        }



        private void path5_MouseLeave(object sender, MouseEventArgs e)
        {
            image3.Opacity = .7;

        }

        private void path5_MouseEnter(object sender, MouseEventArgs e)
        {
            image3.Opacity = 1;
        }

     
    }
}
