/*
 * Code-behind that only loads the window's XAML; the data context is set when the tray command
 * shows it.
 */
using System.Windows;
using System.Windows.Controls;

namespace WinController
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
