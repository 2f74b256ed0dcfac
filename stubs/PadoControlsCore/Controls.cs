// Stand-in for the host's PadoControlsCore library: the plain controls that the views place.
using System.Windows.Controls;

namespace Pado.Core.Controls
{
    public class LimitedByteLengthTextBox : TextBox
    {
    }

    /// <summary>
    /// An editable combo box: the text is the query and the drop-down lists the suggestions.
    /// </summary>
    public class SearchBox : ComboBox
    {
        public SearchBox()
        {
            IsEditable = true;
        }
    }

    public class ExternalScrollViewer : ScrollViewer
    {
    }

    public class CustomPaging : Control
    {
    }
}
