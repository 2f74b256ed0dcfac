/*
 * Prints the receipt area once the user confirms the print dialog. The on-screen ui_printArea is
 * painted through a VisualBrush onto a new grid of the same size. That grid sits centered, 40
 * units from the top, inside a page-sized container. Both grids are measured and arranged by hand
 * before the container is sent to the chosen printer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Printing;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// ReceiptPopupView.xaml에 대한 상호 작용 논리를 제공합니다.
    /// </summary>
    public partial class ReceiptPopupView : UserControl
    {
        public ReceiptPopupView()
        {
            InitializeComponent();
        }

        private void ui_btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Any exception while printing is caught, written to the console and shown to the user.
            try
            {
                PrintDialog printDialog = new PrintDialog();

                if (printDialog.ShowDialog() == true)
                {
                    Grid printGrid = new Grid();

                    Grid newPrintArea = new Grid();
                    newPrintArea.HorizontalAlignment = HorizontalAlignment.Center;
                    newPrintArea.VerticalAlignment = VerticalAlignment.Top;
                    newPrintArea.Margin = new Thickness(0, 40, 0, 0);

                    // The VisualBrush paints the live element rather than moving it, so the popup
                    // on screen keeps its own parent and layout.
                    VisualBrush myVisualBrush_PrintPage = new VisualBrush();
                    myVisualBrush_PrintPage.Visual = ui_printArea;

                    newPrintArea.Background = myVisualBrush_PrintPage;
                    newPrintArea.Width = ui_printArea.ActualWidth;
                    newPrintArea.Height = ui_printArea.ActualHeight;
                    // These grids are never shown, so they get no layout pass of their own;
                    // Measure and Arrange give them their final sizes before printing.
                    newPrintArea.Measure(new Size(ui_printArea.ActualWidth, ui_printArea.ActualHeight));
                    newPrintArea.Arrange(new Rect(new Point(0, 0), new Point(ui_printArea.ActualWidth, ui_printArea.ActualHeight)));

                    printGrid.Children.Add(newPrintArea);
                    // The outer grid takes the printable page size so that the centering and top
                    // margin of the inner grid are applied relative to the page.
                    printGrid.Width = printDialog.PrintableAreaWidth;
                    printGrid.Height = printDialog.PrintableAreaHeight;
                    
                    PrintCapabilities printCapabilities = printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket);

                    printGrid.Measure(new Size(printDialog.PrintableAreaWidth, printDialog.PrintableAreaHeight));
                    // The arranged rectangle starts at the imageable area's top offset and ends at
                    // the printable size. For example, an offset of 20 and a height of 1000 give a
                    // 980-high slot.
                    printGrid.Arrange(new Rect(new Point(0, printCapabilities.PageImageableArea.OriginHeight), new Point(printDialog.PrintableAreaWidth, printDialog.PrintableAreaHeight)));
                    
                    // The second argument is the print job's description, taken from a localized
                    // resource.
                    printDialog.PrintVisual(printGrid, Pado.Locale.Res.RH_0111);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("\n[RH]ReceiptPopup View Error.");
                MessageBox.Show(ex.Message);
            }
        }
    }
}
