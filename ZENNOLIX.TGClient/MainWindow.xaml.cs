using System.Windows;
using System.Windows.Controls;
using ZENNOLIX.TGClient.Properties;

namespace ZENNOLIX.TGClient
{
    /// <summary>
    /// Finds the server to use: scans for it with LoadLocal, or asks for its address with SetIP
    /// when the scan finds none, is skipped, or was skipped for good before.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            if (Settings.Default.SkipScan)
            {
                ShowSetIP();
                return;
            }
            LoadLocal loadLocal = new LoadLocal();
            loadLocal.LoadLocalEndEvent += (ip, flag) => Dispatcher.Invoke(() =>
            {
                if (string.IsNullOrEmpty(ip) == false)
                {
                    ShowServer(ip);
                    return;
                }
                if (flag)
                {
                    Settings.Default.SkipScan = true;
                    Settings.Default.Save();
                }
                ShowSetIP();
            });
            Screen.Content = loadLocal;
        }

        private void ShowSetIP()
        {
            SetIP setIP = new SetIP();
            setIP.SetIpEvent += ip =>
            {
                if (string.IsNullOrEmpty(ip))
                {
                    Close();
                }
                else
                {
                    ShowServer(ip);
                }
            };
            Screen.Content = setIP;
        }

        private void ShowServer(string ip)
        {
            Screen.Content = new TextBlock { Text = "Server in use: " + ip, Margin = new Thickness(10) };
        }
    }
}
