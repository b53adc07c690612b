/*
 * Shows one information toast built from up to four command-line arguments, then ends the process
 * after a fixed delay. The constructor copies the arguments into a four-slot array, hides the
 * window, shows the toast and starts a timer whose first tick exits the process.
 */
using PeanutButter.Toast;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ToastGARDAVAN
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private Toaster _Toaster = new Toaster();

        /// <summary>
        /// Serves as both the toast timeout and the exit timer interval: 40000 ms is 40 seconds.
        /// </summary>
        private const long TimeinMillisec = 40000;
        private DispatcherTimer dispatcherTimer;
        /// <summary>
        /// Holds the title, content, button caption and version; unfilled slots stay empty so
        /// ShowToast can read all four indexes.
        /// </summary>
        string[] args = new string[4] { "","","",""};
        public MainWindow()
        {
            InitializeComponent();

            // Index 0 is the executable path, so the process exits unless at least two real
            // arguments are given.
            if(Environment.GetCommandLineArgs().Length <= 2)
            {
                Environment.Exit(0);
                return;
            }


            // Skips index 0 and stops after four slots.
            for (int i = 1; i < Environment.GetCommandLineArgs().Length && i <= args.Length; i++)
            {
                args[i - 1] = Environment.GetCommandLineArgs()[i];
            }
            Hide();
            ShowToast(args);
            dispatcherTimer = new System.Windows.Threading.DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = TimeSpan.FromMilliseconds(TimeinMillisec);
            dispatcherTimer.Start();
        }

        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void ShowToast(string[] args)
        {
            var timeout = TimeSpan.FromMilliseconds(TimeinMillisec);
            var title = "";
            var content = "";
            var buttonCaption = "";
            var version = "";
            if (args.Length > 0)
            {
                title = args[0];
                content = args[1];
                buttonCaption = args[2];
                version = args[3];
            }

            // A missing third argument leaves an empty caption, which falls back to the default.
            if (buttonCaption.Length == 0)
                buttonCaption = "Got it";

            var toastType = ToastTypes.Information;

            _Toaster.Show(title, content, toastType, timeout, buttonCaption, version, null, false);
        }
    }
}
