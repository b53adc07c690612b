/*
 * Stores the startup command-line arguments in a static field, but only when at least one is
 * passed; otherwise the field keeps its default null.
 */
using System.Windows;

namespace ToastGARDAVAN
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public static string[] Args;

        private void app_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args.Length == 0)
            {
                return;
            }
            else
            {
                if (e.Args.Length != 0)
                {
                    Args = e.Args;
                }
            }
        }
    }
}
