using System.Windows;

namespace ProSOLD
{
    /// <summary>
    /// Shown by Main on a thread of its own while the main page loads, and by the pages'
    /// "Hakkında" menu items.
    /// </summary>
    public partial class Splash : Window
    {
        public Splash()
        {
            InitializeComponent();
        }
    }
}
