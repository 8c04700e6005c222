using System.Windows.Forms;

namespace LandeRen
{
    /// <summary>
    /// The tab control of the main window; the form draws its tabs through TabControl's own
    /// DrawItem event.
    /// </summary>
    public class LandeRenTabControl : TabControl
    {
    }
}
