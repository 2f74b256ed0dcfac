// Stand-in for the host's PadoUI library: the scroll viewer that the views scroll back to the top.
using System.Windows.Controls;

namespace Pado.UI
{
    public class HoldBackScrollViewer : ScrollViewer
    {
    }
}
