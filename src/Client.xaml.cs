/*
 * Lets the client choose between the two listings. Each button builds a new page, the rent listing
 * for button1 or the sale listing for button2, and navigates to it through the NavigationService
 * that hosts this page, which is looked up at click time.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace ProSOLD
{
    /// <summary>
    /// The client chooses houses for rent (Client_Hire) or for sale (Client_Sell).
    /// </summary>
    public partial class Client : Page
    {
        public Client()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Client_Hire page = new Client_Hire();
            NavigationService nav = NavigationService.GetNavigationService(this);
            nav.Navigate(page);
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Client_Sell page = new Client_Sell();
            NavigationService nav = NavigationService.GetNavigationService(this);
            nav.Navigate(page);
        }
    }
}
