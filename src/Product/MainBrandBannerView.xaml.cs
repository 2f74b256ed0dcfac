/*
 * Code-behind for a banner view that adds no logic beyond building its markup-defined content in
 * the constructor.
 */
using System.Windows.Controls;


namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for MainBrandBannerView.xaml
    /// </summary>
    public partial class MainBrandBannerView : UserControl
    {
        public MainBrandBannerView()
        {
            InitializeComponent();
        }
	}
}
