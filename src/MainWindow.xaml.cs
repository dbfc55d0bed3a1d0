namespace WpfApp18
{
    using System.Linq;
    using System.Timers;
    using System.Windows;
    public partial class MainWindow : Window
    {
        int count = 10;
        System.Timers.Timer timer1 = new System.Timers.Timer();
        System.Timers.Timer timer2 = new System.Timers.Timer();
        public MainWindow()
        {
            this.InitializeComponent();
            this.timer1.Interval = 100;
            this.timer1.Elapsed += this.Timer1_Elapsed;
            this.timer1.Start();
            this.timer2.Interval = 3000;
            this.timer2.Elapsed += this.Timer2_Elapsed;
            this.timer2.Start();
        }

        private void Timer2_Elapsed(object? sender, ElapsedEventArgs e)
        {
            this.timer1.Stop();
            this.timer2.Stop();
            // Elapsed runs on a thread-pool thread, so the windows are closed on the UI thread;
            // Invoke blocks here until that finishes.
            App.Current.Dispatcher.Invoke(() =>   //是在线程上边 再去执行 
            {
                // Copy to a list first, because closing a window removes it from
                // Application.Windows while it is being enumerated.
                var ws = App.Current.Windows.OfType<Window>().ToList();
                foreach (var w in ws) { w.Close(); }

            });

        }

        private void Timer1_Elapsed(object? sender, ElapsedEventArgs e)
        {
            App.Current.Dispatcher.BeginInvoke(() =>  //<--- 不会立即执行
            {
                // timer2 stops timer1 before its close pass, so a callback still queued then opens no window.
                if (!this.timer1.Enabled) { return; }
                Window1 window = new Window1();
                // count advances once a window, so windows alternate: modeless when it is odd, modal
                // when it is even. A modal dialog's nested message loop keeps running queued
                // callbacks, so new windows open while it is open.
                count++;
                if (count % 2 == 0)
                {
                    window.ShowDialog();
                }
                else
                {
                    window.Show();
                }
            });  
        }
    }
}
