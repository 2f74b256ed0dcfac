namespace Kies.Plugin.ReadersHub.View.Member
{
    using Kies.Plugin.ReadersHub.View.Util;
    using Pado.Locale;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    /// <summary>
    /// SignUpView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SignUpView : UserControl
    {

        #region [* Constructor Region *]

        public SignUpView()
        {
            InitializeComponent();
        }

        #endregion

        #region [* Event Handle Region *]

        /// <summary>
        /// Marking the event handled drops the typed text before the box sees it, so only input
        /// that CheckIsNumeric accepts is entered.
        /// </summary>
        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            //텍스트 박스 입력 체크로 input 이벤트 e.Text는 실제 입력하는 숫자 스트링입니다. 
            //정규식 패턴에 매치되면 true, 아니면 false.
            if (VerificationUtil.CheckIsNumeric(e.Text))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A WPF TextBox does not pass space through PreviewTextInput, so keys that CheckIsSpaceIME
        /// flags are blocked here at key level.
        /// </summary>
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //스페이스 키 가능여부
            if (VerificationUtil.CheckIsSpaceIME(e))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        #endregion
    }
}
