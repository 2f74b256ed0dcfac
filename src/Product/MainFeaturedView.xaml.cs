/*
 * Code-behind with no behaviour of its own; the constructor only calls InitializeComponent to
 * build the view's content from its markup.
 */
using System.Windows.Controls;
using Kies.UI.Util;
using Pado.UI;


namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for MainFeaturedView.xaml
    /// </summary>
    public partial class MainFeaturedView : System.Windows.Controls.UserControl
    {
        public MainFeaturedView()
        {
            InitializeComponent();
        }
    }
}
