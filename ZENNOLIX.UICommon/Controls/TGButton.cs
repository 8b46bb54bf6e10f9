using System.Windows.Controls;

namespace ZENNOLIX.UICommon.Controls
{
    /// <summary>
    /// The button the client's screens use.
    /// </summary>
    public class TGButton : Button
    {
    }
}
