/*
 * Starts a WPF application on an STA thread and points its startup URI at Window1.xaml, so Run
 * opens that window.
 */
using System;

namespace HideChildren
{
    public class App : System.Windows.Application
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.STAThreadAttribute()]
        public static void Main()
        {
            App app = new App();

            // StartupUri must be set before Run starts the message loop.
            app.InitializeComponent();
            app.Run();
        }
    }
}
