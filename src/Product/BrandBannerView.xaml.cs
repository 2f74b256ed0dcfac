/*
 * Code-behind for a brand banner view whose constructor only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for BrandBannerView.xaml
    /// </summary>
    public partial class BrandBannerView : UserControl
    {
        public BrandBannerView()
        {
            InitializeComponent();
        }
    }
}
