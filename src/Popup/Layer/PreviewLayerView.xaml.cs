/*
 * Runs the RelayCommand held in the control's Tag when Escape is pressed, so whatever command is
 * placed in the Tag decides what Escape does.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Kies.MVVM;

namespace Kies.Plugin.ReadersHub.View.Popup.Layer
{
	public partial class PreviewLayerView : UserControl
    {
        public PreviewLayerView()
        {
            InitializeComponent();
        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // A Tag that is unset or not a RelayCommand, or a command that cannot run, leaves
                // Escape ignored.
                var cmd = this.Tag as RelayCommand;
                if (cmd != null && cmd.CanExecute(null))
                {
                    cmd.Execute(null);
                }
            }
        }
	}
}
