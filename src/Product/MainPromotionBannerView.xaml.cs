/*
 * Code-behind for a promotion banner whose constructor only calls InitializeComponent; it adds no
 * logic of its own.
 */
using System.Windows.Controls;

using System.Windows;



namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for MainPromotionBannerView.xaml
    /// </summary>
    public partial class MainPromotionBannerView : UserControl
    {
        public MainPromotionBannerView()
        {
            InitializeComponent();
        }
	}
}
