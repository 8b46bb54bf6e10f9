using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using System.Threading;
using System.Threading.Tasks;


namespace ZENNOLIX.TGClient
{
    /// <summary>
    /// LoadLocal.xaml 的交互逻辑
    /// </summary>
    public partial class LoadLocal : UserControl
    {

        private CancellationTokenSource tokenSource2 = null;


        public event LoadLocalEndDelegate LoadLocalEndEvent;


        

        public LoadLocal()
        {
            InitializeComponent();
        }

        private void Btn_Skip_Click(object sender, RoutedEventArgs e)
        {
            

            // Skip does nothing until Loaded has created the token source and started the scan.
            if (tokenSource2 != null)
            {

                tokenSource2.Cancel();

                bool is_checked = (CB_Tip.IsChecked.HasValue && CB_Tip.IsChecked.Value == true);
                // An empty address means skipped; here the flag carries the checkbox state, not
                // online status as in the scan path.
                LoadLocalEndEvent?.Invoke("", is_checked);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            tokenSource2 = new CancellationTokenSource();
            CancellationToken ct = tokenSource2.Token;

            Task scanTask = new Task(() =>
            {
                try
                {
                    string ret = "";
                    bool is_online = false;

                    ret = ScanHelper.Scan(ct);

                    if (string.IsNullOrEmpty(ret) == false)
                    {
                        is_online = true;
                    }

                    // Raised on a pool thread, not the UI thread, so handlers must marshal to the
                    // dispatcher.
                    LoadLocalEndEvent?.Invoke(ret, is_online);
                }
                catch (Exception)
                {

                }
            }, tokenSource2.Token);

            scanTask.Start();

        }

    }
}
