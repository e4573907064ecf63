using System.Windows;

namespace ProSOLD
{
    /// <summary>
    /// Opened by the Start page's image2.
    /// </summary>
    public partial class About : Window
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
