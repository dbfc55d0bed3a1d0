namespace WpfApp18
{
    using System.Windows;
    public partial class App : Application
    {
    }
}
