// Stand-in for Telerik's RadCarouselPanel (Telerik's commercial WPF library is served by no
// registry here): a plain panel that lays its children out side by side, with no carousel motion.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadCarouselPanel : StackPanel
    {
        public RadCarouselPanel()
        {
            Orientation = Orientation.Horizontal;
        }
    }
}
