/*
 * Window with no logic beyond loading its XAML; MainWindow's timer opens many copies.
 */
namespace WpfApp18
{
    public partial class Window1 : System.Windows.Window
    {
        public Window1()
        {
            InitializeComponent();
        }
    }
}
