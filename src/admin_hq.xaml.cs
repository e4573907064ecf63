using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace ProSOLD
{
    /// <summary>
    /// Opened by the admin page after a good login: the houses for rent (Admin_satilikhq), the
    /// houses for sale (Admin_KiraHq) and the Twitter page (Admin_tweetIt).
    /// </summary>
    public partial class admin_hq : Page
    {
        public admin_hq()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Admin_satilikhq page = new Admin_satilikhq();
            NavigationService nav = NavigationService.GetNavigationService(this);
            nav.Navigate(page);
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Admin_KiraHq page = new Admin_KiraHq();
            NavigationService nav = NavigationService.GetNavigationService(this);
            nav.Navigate(page);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            Admin_tweetIt page = new Admin_tweetIt();
            NavigationService nav = NavigationService.GetNavigationService(this);
            nav.Navigate(page);
        }
    }
}
