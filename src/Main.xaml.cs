/*
 * Shows a splash window on its own thread while the main page is constructed, then lets a click on
 * an image move to the Start page. The constructor starts the splash thread, blocks the calling
 * thread for three seconds, aborts the splash thread and waits one more second before loading the
 * page's XAML, so construction takes about four seconds.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using System.Windows.Navigation;
using System.Threading;

namespace ProSOLD
{
    public partial class Main : Page
    {
        public Main()
        {
            Thread trdSplash = new Thread(new ThreadStart(DoSplash));
            // WPF windows need a single-threaded apartment, so the thread is set to STA before it
            // starts.
            trdSplash.SetApartmentState(ApartmentState.STA);
            trdSplash.Start();
            Thread.Sleep(3000);
            trdSplash.Abort();
            Thread.Sleep(1000);

            InitializeComponent();
        }

        private void DoSplash()
        {
            Splash SplashScreen = new Splash();
            // ShowDialog blocks the splash thread until the window closes or the constructor
            // aborts the thread.
            SplashScreen.ShowDialog();
        }

        private void label1_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            
        }

        /// <summary>
        /// Navigates the frame or window hosting this page to the Start page.
        /// </summary>
        private void image2_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // View object
            Start home = new Start();
 
            // Get NavigationService from frame
            // Note the use of NavigationService which belongs to page and not NavigationService which belongs to Frame
            NavigationService nav = NavigationService.GetNavigationService(this);
 
            nav.Navigate(new Uri(@"Start.xml", UriKind.RelativeOrAbsolute));
            nav.Navigate(home);
        }

    }
}
