// Stand-in for the PeanutButter.Toast library, which no package registry serves:
// only what ToastGARDAVAN calls, showing the toast as a plain WPF window.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace PeanutButter.Toast
{
    public enum ToastTypes
    {
        Information
    }

    public class Toaster
    {
        /// <summary>
        /// Shows a toast at the bottom-right corner of the area (the screen's work area when null).
        /// Its button closes it; unless it stays, it also closes itself after the display time.
        /// </summary>
        public void Show(string title, string message, ToastTypes toastType, TimeSpan displayTime,
            string buttonCaption, string version, Rect? area, bool stay)
        {
            var bounds = area ?? SystemParameters.WorkArea;
            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = title, FontWeight = FontWeights.Bold, TextWrapping = TextWrapping.Wrap });
            panel.Children.Add(new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 6, 0, 6) });
            if (!string.IsNullOrEmpty(version))
                panel.Children.Add(new TextBlock { Text = version, Foreground = Brushes.Gray });
            var button = new Button { Content = buttonCaption, HorizontalAlignment = HorizontalAlignment.Right, Padding = new Thickness(12, 2, 12, 2) };
            panel.Children.Add(button);

            var toast = new Window
            {
                Title = title,
                Content = panel,
                Width = 320,
                SizeToContent = SizeToContent.Height,
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                Topmost = true,
                ShowInTaskbar = false
            };
            button.Click += (sender, e) => toast.Close();
            toast.Loaded += (sender, e) =>
            {
                toast.Left = bounds.Right - toast.ActualWidth;
                toast.Top = bounds.Bottom - toast.ActualHeight;
            };
            if (!stay)
            {
                var timer = new DispatcherTimer { Interval = displayTime };
                timer.Tick += (sender, e) => toast.Close();
                toast.Closed += (sender, e) => timer.Stop();
                timer.Start();
            }
            toast.Show();
        }
    }
}
