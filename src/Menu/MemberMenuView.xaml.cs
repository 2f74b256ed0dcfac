/*
 * Code-behind for the member menu view. The constructor only calls InitializeComponent to build
 * the XAML-defined layout; there are no handlers.
 */
namespace Kies.Plugin.ReadersHub.View.Menu
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    /// <summary>
    /// MemberMenuView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MemberMenuView : UserControl
    {
        #region [Constructor Region]

        public MemberMenuView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
