// Stand-in for the host's PadoUI library: a ScrollViewer whose content scrolls while it is dragged
// with the left button.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Pado.UI
{
    public class DragScrollViewer : ScrollViewer
    {
        private Point dragStart;
        private Point offsetAtStart;

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // A press that a scroll bar has taken is left to it.
            if (!e.Handled)
            {
                dragStart = e.GetPosition(this);
                offsetAtStart = new Point(HorizontalOffset, VerticalOffset);
                CaptureMouse();
            }
            base.OnMouseLeftButtonDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (IsMouseCaptured)
            {
                Vector moved = dragStart - e.GetPosition(this);
                ScrollToHorizontalOffset(offsetAtStart.X + moved.X);
                ScrollToVerticalOffset(offsetAtStart.Y + moved.Y);
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            ReleaseMouseCapture();
        }
    }
}
