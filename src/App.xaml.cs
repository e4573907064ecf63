/*
 * Defines the WPF application class; its constructor adds no startup logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProSOLD
{
    public partial class App : Application
    {
        public App()
        {
        }
    }
}
