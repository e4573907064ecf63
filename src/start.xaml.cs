/*
 * Runs the start page, where two groups of shapes choose between a client screen and an admin
 * screen. Hovering over either shape in a group raises that group's preview image from 0.3 to full
 * opacity, and leaving sets it back to 0.3. Clicking either shape navigates the hosting frame, and
 * clicking image2 opens a separate About window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace ProSOLD
{
    /// <summary>
    /// Start
    /// </summary>
    public partial class Start : Page
    {
        public Start()
        {
            InitializeComponent();
            // Both previews start dimmed at 0.3, the same value that every MouseLeave handler
            // restores, so only a hovered group's image appears at full strength.
            image6.Opacity = 0.3;
            image4.Opacity = 0.3;
        }

        private void image7_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
        }

        private void Path_2_MouseEnter(object sender, MouseEventArgs e)
        {
            // Path_2 and path5 share image4 as their highlight: their enter handlers set it to 1
            // and their leave handlers set it to 0.3.
            image4.Opacity = 1d;
        }

        private void image4_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void Path_2_MouseLeave(object sender, MouseEventArgs e)
        {
            image4.Opacity = 0.3;
        }

        private void path5_MouseEnter(object sender, MouseEventArgs e)
        {
            image4.Opacity = 1d;
        }

        private void path5_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OpenClient();
        }

        private void Path_2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OpenClient();
        }

        private void path4_MouseEnter(object sender, MouseEventArgs e)
        {
            // path4 and path6 share image6 in the same way, and both lead to OpenAdmin when
            // clicked.
            image6.Opacity = 1d;
        }

        private void path6_MouseEnter(object sender, MouseEventArgs e)
        {
            image6.Opacity = 1d;
        }

        private void path6_MouseLeave(object sender, MouseEventArgs e)
        {
            image6.Opacity = 0.3;
        }

        private void path4_MouseLeave(object sender, MouseEventArgs e)
        {
            image6.Opacity = 0.3;
        }

        private void path6_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OpenAdmin();
        }

        private void path4_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OpenAdmin();
        }

        private void path5_MouseLeave(object sender, MouseEventArgs e)
        {
            image4.Opacity = 0.3;
        }

        private void path5_MouseLeave_1(object sender, MouseEventArgs e)
        {
            image4.Opacity = 0.3;
        }

        private void path5_MouseLeave_2(object sender, MouseEventArgs e)
        {
            image4.Opacity = 0.3;
        }

        private void path6_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {
            OpenAdmin();
        }

        private void path4_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {
            OpenAdmin();
        }

        private void image2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // About is shown as its own window through Show, so it does not block the start page
            // and does not use page navigation.
            About about = new About();
            about.Show();
        }

        private void OpenClient()
        {
            Client page = new Client();
            // GetNavigationService returns null when the page is not hosted in a Frame or
            // NavigationWindow, so the page must be hosted that way before a click.
            NavigationService navigation = NavigationService.GetNavigationService(this);
            // The relative URI is navigated first, and the new Client instance second, on the same
            // navigation service.
            navigation.Navigate(new Uri("Client.xml", UriKind.RelativeOrAbsolute));
            navigation.Navigate(page);
        }

        private void OpenAdmin()
        {
            admin page = new admin();
            NavigationService navigation = NavigationService.GetNavigationService(this);
            // OpenAdmin follows the same two-step sequence as OpenClient, using admin.xml and a
            // new admin instance.
            navigation.Navigate(new Uri("admin.xml", UriKind.RelativeOrAbsolute));
            navigation.Navigate(page);
        }
    }
}
