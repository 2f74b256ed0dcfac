// Stand-in for the host's PadoUI library: a plain ListBox.
using System.Windows.Controls;

namespace Pado.UI
{
    public class TouchScrollListBox : ListBox
    {
    }
}
