namespace Kies.Plugin.ReadersHub.View.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// A ListBox whose items fold away and unfold with the toggle above them; the toggle shows the
    /// selected item.
    /// </summary>
    public partial class FoldableListBoxControl : ListBox
    {
        public FoldableListBoxControl()
        {
            this.InitializeComponent();
        }
    }
}
