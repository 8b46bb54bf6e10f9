/*
 * Runs the scan on a background task when the control loads and reports its result through
 * LoadLocalEndEvent. The Skip button cancels the scan's token and reports an empty result with the
 * checkbox state instead.
 */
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

        private CancellationTokenSource tokenSource = null;


        public event LoadLocalEndDelegate LoadLocalEndEvent;


        

        public LoadLocal()
        {
            InitializeComponent();
        }

        private void Btn_Skip_Click(object sender, RoutedEventArgs e)
        {
            

            // The token source is created only in UserControl_Loaded, so a Skip click before
            // loading does nothing.
            if (tokenSource != null)
            {

                tokenSource.Cancel();

                bool is_checked = CB_Tip.IsChecked == true;
                LoadLocalEndEvent?.Invoke("", is_checked);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            tokenSource = new CancellationTokenSource();
            CancellationToken ct = tokenSource.Token;

            Task scanTask = new Task(() =>
            {
                try
                {
                    string ret = ScanHelper.Scan(ct);
                    bool is_online = string.IsNullOrEmpty(ret) == false;

                    // Raised on the task's thread-pool thread, not the UI thread. A non-empty
                    // result counts as online. If Scan throws, the exception is swallowed and no
                    // event is raised.
                    LoadLocalEndEvent?.Invoke(ret, is_online);
                }
                catch (Exception)
                {

                }
            }, tokenSource.Token);

            scanTask.Start();

        }

    }
}
