using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using Pado.Core.Controls;

namespace Kies.Plugin.ReadersHub.View.Menu
{
    /// <summary>
    /// [설명]
    /// 사이드 메뉴 - 검색 View
    /// </summary>
    public partial class SearchMenuView : UserControl
    {
        /// <summary>
        /// [설명]
        /// 기본 생성자
        /// </summary>
        public SearchMenuView()
        {
            InitializeComponent();
        }

        private void ui_spnPreAutoSearchResult_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {     
            // Clicking an auto-search result closes the suggestion dropdown; if ui_tbxSearch is
            // not a SearchBox, the click leaves it as it is.
            if (ui_tbxSearch is SearchBox)
                ((SearchBox)this.ui_tbxSearch).IsDropDownOpen = false;
        }

        /// <summary>
        /// [설명]
        /// 텍스트 블락 MouseUp 이벤트
        /// 2012-12-18:스타일 내애 텍스트 블락에 대한 코드 비하인드 보완건
        /// </summary>
        void tbk_Title_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Closes the dropdown the same way for title text blocks defined inside a style.
            if (ui_tbxSearch is SearchBox)
                ((SearchBox)this.ui_tbxSearch).IsDropDownOpen = false;
        }
    }
}
