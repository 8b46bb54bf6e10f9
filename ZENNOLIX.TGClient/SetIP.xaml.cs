/*
 * Reports the user's choice through SetIpEvent: Set passes the text in TB_ip, and Cancel passes an
 * empty string.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENNOLIX.TGClient
{
    /// <summary>
    /// SetIP.xaml 的交互逻辑
    /// </summary>
    public partial class SetIP : UserControl
    {
        public event SetIpDelegate SetIpEvent;


        public SetIP()
        {
            InitializeComponent();
        }

        private void Btn_Set_Click(object sender, RoutedEventArgs e)
        {
            // The text is passed on unchecked, so an empty box reads the same as Cancel.
            SetIpEvent?.Invoke(TB_ip.Text);
        }

        private void Btn_Cancel_Click(object sender, RoutedEventArgs e)
        {
            SetIpEvent?.Invoke("");
        }
    }
}
