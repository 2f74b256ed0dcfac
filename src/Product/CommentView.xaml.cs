/*
 * Code-behind that only builds the comment view from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace Kies.Plugin.ReadersHub.View.Product
{
    public partial class CommentView : UserControl
    {
        public CommentView()
        {
            InitializeComponent();
        }

    }
}
