/*
 * A WPF user control that pages through a list of image URIs and shows one at a time with zoom,
 * page buttons and a download-failure panel. Assigning ItemsSource copies the URIs into ImageList
 * and updates the page count and buttons; SetImageOfIndex then loads the page as a BitmapImage.
 * While that image downloads, input is disabled and a 30-second timer runs. Whichever comes first,
 * the download callbacks or the timer tick, sets the success or failure status and turns input
 * back on. The zoom slider's value is the one stored zoom ratio, read through ImageRatio, which
 * also drives the scale transform.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Linq.Expressions;
using System.Windows.Media.Animation;
using System.Windows.Threading;


namespace Kies.Plugin.ReadersHub.View.Controls
{
    /// <summary>
    /// PreviewImageControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PreviewImageControl : UserControl
    {
        #region Constructor

        public PreviewImageControl()
        {
            InitializeComponent();
           
            // Handlers are attached before InitializeValues runs, and the timer is configured
            // before any page load can start it.
            IsVisibleChanged += new DependencyPropertyChangedEventHandler(PreviewImageControl_IsVisibleChanged);
            Loaded += new RoutedEventHandler(PreviewImageControl_Loaded);
            Unloaded += new RoutedEventHandler(PreviewImageControl_Unloaded);
            PreviewMouseLeftButtonDown += new MouseButtonEventHandler(PreviewImageControl_PreviewMouseLeftButtonDown);
            PreviewMouseLeftButtonUp += new MouseButtonEventHandler(PreviewImageControl_PreviewMouseLeftButtonUp);

            // timeout timer
            _timeoutTimer.Tick += new EventHandler(_timeoutTimer_Tick);
            // The four-argument TimeSpan is days, hours, minutes, seconds, so a download gets 30
            // seconds between restarts of the timer.
            _timeoutTimer.Interval = new TimeSpan(0, 0, 0, 30);

            // This runs after InitializeComponent because InitializeValues writes to named
            // elements such as the slider, the page text blocks and the page-button panel.
            InitializeValues();
        }

        #endregion

        #region Fields
        /// <summary>
        /// Lower bound for ZoomOut; ZoomIn caps at 1, so keyboard and wheel zoom stays within 0.2
        /// to 1.
        /// </summary>
        private const double MIN_RATIO = 0.2;
        private int _currentPageIndex;
        /// <summary>
        /// Assumed image size used only by GetScreenFitRatio; nothing in this class updates it from
        /// the loaded bitmap.
        /// </summary>
        private double ImageWidth = 800;		// image width - default size 800 * 1280
        private double ImageHeight = 1280;		// image height - default size 800 * 1280
        private double _zoomValue;
        private int _totalPageCount;
        /// <summary>
        /// Mouse-wheel and Up/Down key zoom are allowed only while this is Success.
        /// </summary>
        private ImageDownloadStatus CurrentImageDownloadStatus;
        DispatcherTimer _timeoutTimer = new DispatcherTimer();

        #endregion

        #region Events Handler

        /// <summary>
        /// Fires when no progress event has restarted the timer within the interval. It blanks the
        /// image, shows the error panel and restores input just as a failed download does.
        /// </summary>
        void _timeoutTimer_Tick(object sender, EventArgs e)
        {
            ui_imgPreview.Source = null;
            _timeoutTimer.Stop();
            ChangeImageDownloadStatus(ImageDownloadStatus.Fail);
            IsLoading = false;
            IsEnabled = true;
            Focusable = true;
            Focus();
        }

        /// <summary>
        /// Hides any error panel left from a failed load, so it is not still shown when the control
        /// is next loaded.
        /// </summary>
        private void PreviewImageControl_Unloaded(object sender, RoutedEventArgs e)
        {
            ui_grdErrorMsgArea.Visibility = Visibility.Hidden;
        }

        void PreviewImageControl_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Cursor = null;
        }

        /// <summary>
        /// The hand cursor is set only when the press lands on the preview image itself, not on the
        /// buttons or the slider.
        /// </summary>
        void PreviewImageControl_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Image image = e.OriginalSource as Image;
            if (image != null)
            {
                if (image.Name == "ui_imgPreview")
                {
                    ChangeCursorIcon();
                }
            }
        }

        /// <summary>
        /// The fit ratio is computed here because it divides by ActualWidth and ActualHeight, which
        /// are zero before layout.
        /// </summary>
        void PreviewImageControl_Loaded(object sender, RoutedEventArgs e)
        {
            FitScreen();
            Focusable = true;
            Focus();
        }

        private void FitScreen()
        {
            ImageRatio = ScreenFitRatio;
        }

        /// <summary>
        /// Resets paging to an empty state: index -1, so the page text shows "0", no pages, and the
        /// prev/next panel hidden. Status goes back to Success, so zoom input is allowed again.
        /// </summary>
        private void InitializeValues()
        {
            this.ZoomValue = 0;
            this.CurrentPageIndex = -1;
            this.TotalPageCount = 0;
            ui_spnPreNextController.Visibility = Visibility.Hidden;

            ImageList = new List<string>();
            this.CurrentImageDownloadStatus = ImageDownloadStatus.Success;
        }

        #endregion

        #region Events Handler
        /// <summary>
        /// Runs on both showing and hiding. Only the transform is reset to 1; the slider, and so
        /// ImageRatio, keeps its previous value until the next write.
        /// </summary>
        private void PreviewImageControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            scaleTransForm.ScaleX = 1;
            scaleTransForm.ScaleY = 1;
        }

        #endregion Events Handler

        #region Components Methods

        /// <summary>
        /// 현재 페이지 위치에 해당 이미지를 업로드 한다.
        /// </summary>
        private void SetImageOfIndex(int index)
        {
            // Negative indexes are ignored. This includes the -1 set by InitializeValues, so
            // nothing loads until the index reaches a real page.
            if (index < 0) return;

            // An index past the end of the list also loads nothing.
            if (this.ImageList != null && this.ImageList.Count > index)
            {
                BitmapImage bitmap = new BitmapImage();
                bitmap.DownloadCompleted += new EventHandler(bitmap_DownloadCompleted);
                bitmap.DownloadFailed += new EventHandler<ExceptionEventArgs>(bitmap_DownloadFailed);
                bitmap.DecodeFailed += new EventHandler<ExceptionEventArgs>(bitmap_DecodeFailed);
                bitmap.DownloadProgress += new EventHandler<DownloadProgressEventArgs>(bitmap_DownloadProgress);
                
                bitmap.BeginInit();
                // The list entry must be an absolute URI string; new Uri throws on a relative or
                // malformed one.
                bitmap.UriSource = new Uri(this.ImageList[index]);
                bitmap.EndInit();
                
                this.ui_imgPreview.Source = null;               //  이미지가 새로 표현되는 경우에 타이밍문제로 이전 이미지가 표현될수 있어, clear 플로우 추가
                this.ui_imgPreview.Source = bitmap;

                // A bitmap that is no longer downloading when EndInit returns raises no completion
                // event, so handlers are detached and status and input are restored here instead of
                // in the callbacks.
                if (bitmap.IsDownloading == false)
                {
                    bitmap.DownloadCompleted -= new EventHandler(bitmap_DownloadCompleted);
                    bitmap.DownloadFailed -= new EventHandler<ExceptionEventArgs>(bitmap_DownloadFailed);
                    bitmap.DecodeFailed -= new EventHandler<ExceptionEventArgs>(bitmap_DecodeFailed);
                    this.ChangeImageDownloadStatus(ImageDownloadStatus.Success);
                    this.IsLoading  = false;
                    this.IsEnabled  = true;
                    this.Focusable  = true;
                    this.Focus();
                }
                else
                {
                    // Input stays disabled until DownloadCompleted, DownloadFailed, DecodeFailed
                    // or the timeout tick turns it back on. The timer runs from here, so a download
                    // that stalls before its first progress event times out too.
                    _timeoutTimer.Stop();
                    // Stop followed by Start restarts the countdown, so a timer left running by an
                    // earlier page load does not fire early for this one.
                    _timeoutTimer.Start();
                    this.IsLoading  = true;
                    this.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Each progress event restarts the 30-second countdown. At 100 percent the timer is left
        /// stopped and DownloadCompleted takes over.
        /// </summary>
        void bitmap_DownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            _timeoutTimer.Stop();
            if (e.Progress != 100)
            {
                _timeoutTimer.Start();
            }
        }

        /// <summary>
        /// A decode failure gets the same handling as a download failure: the error panel is shown,
        /// handlers are detached and input is enabled again.
        /// </summary>
        void bitmap_DecodeFailed(object sender, ExceptionEventArgs e)
        {
            _timeoutTimer.Stop();
            this.ChangeImageDownloadStatus(ImageDownloadStatus.Fail);

            (sender as BitmapImage).DownloadCompleted -= new EventHandler(bitmap_DownloadCompleted);
            (sender as BitmapImage).DownloadFailed -= new EventHandler<ExceptionEventArgs>(bitmap_DownloadFailed);
            (sender as BitmapImage).DecodeFailed -= new EventHandler<ExceptionEventArgs>(bitmap_DecodeFailed);
            this.IsLoading = false;
            this.IsEnabled = true;
            this.Focusable = true;
            this.Focus();
        }

        /// <summary>
        /// Handlers are removed with new delegate instances; this works because delegate equality
        /// compares the target and method.
        /// </summary>
        void bitmap_DownloadFailed(object sender, ExceptionEventArgs e)
        {
            _timeoutTimer.Stop();
            this.ChangeImageDownloadStatus(ImageDownloadStatus.Fail);

            (sender as BitmapImage).DownloadCompleted -= new EventHandler(bitmap_DownloadCompleted);
            (sender as BitmapImage).DownloadFailed -= new EventHandler<ExceptionEventArgs>(bitmap_DownloadFailed);
            (sender as BitmapImage).DecodeFailed -= new EventHandler<ExceptionEventArgs>(bitmap_DecodeFailed);
            this.IsLoading = false;
            this.IsEnabled = true;
            this.Focusable = true;
            this.Focus();
        }

        /// <summary>
        /// Marks the page as loaded and turns input back on. After this, the status allows wheel
        /// and key zoom again.
        /// </summary>
        void bitmap_DownloadCompleted(object sender, EventArgs e)
        {
            _timeoutTimer.Stop();
            this.ChangeImageDownloadStatus(ImageDownloadStatus.Success);

            (sender as BitmapImage).DownloadCompleted -= new EventHandler(bitmap_DownloadCompleted);
            (sender as BitmapImage).DownloadFailed -= new EventHandler<ExceptionEventArgs>(bitmap_DownloadFailed);
            (sender as BitmapImage).DecodeFailed -= new EventHandler<ExceptionEventArgs>(bitmap_DecodeFailed);
            this.IsLoading = false;
            this.IsEnabled = true;
            this.Focusable = true;
            this.Focus();
        }

        private void ui_btnPrev_Click(object sender, RoutedEventArgs e)
        {
            Prev();
        }

        /// <summary>
        /// Examples: index 0 of 3 disables Prev and enables Next. Index 0 of 1 disables both. Index
        /// 2 of 3 disables Next and enables Prev. Any other index enables both.
        /// </summary>
        private void CheckButtonEnable(int index)
        {
            if (index == 0)
            {
                this.ui_btnPrev.IsEnabled = false;
                this.ui_btnNext.IsEnabled = (index + 1) < this.TotalPageCount;
            }
            else if ((index + 1) == this.TotalPageCount)
            {
                this.ui_btnNext.IsEnabled = false;
                this.ui_btnPrev.IsEnabled = true;
            }
            else
            {
                this.ui_btnNext.IsEnabled = true;
                this.ui_btnPrev.IsEnabled = true;
            }
        }

        private void ui_btnNext_Click(object sender, RoutedEventArgs e)
        {
            Next();
        }

        /// <summary>
        /// When the index is -1 and pages exist, CanNext is true, so the first Next loads page 0.
        /// </summary>
        private void Next()
        {
            if (CanNext)
            {
                this.CurrentPageIndex++;
                SetImageOfIndex(this.CurrentPageIndex);
                CheckButtonEnable(this.CurrentPageIndex);
            }
        }

        private enum ImageDownloadStatus
        {
            Success = 0,
            Fail
        }

        /// <summary>
        /// Besides the error panel, the status also switches the fit, original-size and zoom-slider
        /// controls on or off, so a failed page cannot be zoomed with them.
        /// </summary>
        private void ChangeImageDownloadStatus(ImageDownloadStatus status)
        {
            switch (status)
            {
                case ImageDownloadStatus.Success:
                    ui_grdErrorMsgArea.Visibility = Visibility.Hidden;
                    ui_btnScreenFix.IsEnabled = true;
                    ui_btnOriginalSize.IsEnabled = true;
                    ui_spnZoomSliderArea.IsEnabled = true;
                    break;
                case ImageDownloadStatus.Fail:
                    ui_grdErrorMsgArea.Visibility = Visibility.Visible;
                    ui_btnScreenFix.IsEnabled = false;
                    ui_btnOriginalSize.IsEnabled = false;
                    ui_spnZoomSliderArea.IsEnabled = false;
                    break;
            }

            this.CurrentImageDownloadStatus = status;
        }

        private void Prev()
        {
            if (CanPrev)
            {
                CurrentPageIndex--;
                SetImageOfIndex(CurrentPageIndex);
                CheckButtonEnable(CurrentPageIndex);
            }
        }

        private void btnZoomOut_Click(object sender, RoutedEventArgs e)
        {
            ZoomOut();
        }

        private void btnZoomIn_Click(object sender, RoutedEventArgs e)
        {
            ZoomIn();
        }

        /// <summary>
        /// Each step multiplies by 0.9. For example, 0.25 becomes 0.225, while 0.21 would give
        /// 0.189 and is clamped to 0.2. At or below 0.2 nothing changes.
        /// </summary>
        private void ZoomOut()
        {
            if (ImageRatio > MIN_RATIO)
            {
                double ratio = ImageRatio * 0.9;
                if (ratio < MIN_RATIO)
                {
                    ImageRatio = MIN_RATIO;
                }
                else
                {
                    ImageRatio = ratio;
                }
            }
        }

        /// <summary>
        /// Each step multiplies by 1.1. For example, 0.5 becomes 0.55, while 0.95 would give 1.045
        /// and is clamped to 1. A ratio already at or above 1 is left as it is.
        /// </summary>
        private void ZoomIn()
        {
            if (ImageRatio < 1)
            {
                double ratio = ImageRatio * 1.1;
                if (ratio > 1)
                {
                    ImageRatio = 1;
                }
                else
                {
                    ImageRatio = ratio;
                }
            }
        }

        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            // A failed page swallows the wheel entirely, so the scroll viewer does not scroll
            // either.
            if (CurrentImageDownloadStatus == ImageDownloadStatus.Fail)
            {
                e.Handled = true;
                return;
            }

            base.OnPreviewMouseWheel(e);

            if (e.Delta < 0)
            {
                ZoomOut();
            }
            else if (e.Delta > 0)
            {
                ZoomIn();
            }

            // The wheel is always marked handled after a zoom, so it zooms instead of scrolling
            // the viewer.
            e.Handled = true;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // Up and Down zoom only on a loaded page. Left and Right page at any status, although
            // a disabled control receives no key input while a download is in progress.
            if (e.Key == Key.Up && CurrentImageDownloadStatus == ImageDownloadStatus.Success)
            {
                ZoomIn();
                e.Handled = true;
            }
            else if (e.Key == Key.Down && CurrentImageDownloadStatus == ImageDownloadStatus.Success)
            {
                ZoomOut();
                e.Handled = true;
            }
            else if (e.Key == Key.Left)
            {
                Prev();
                e.Handled = true;
            }
            else if (e.Key == Key.Right)
            {
                Next();
                e.Handled = true;
            }
        }

        private void ui_btnScreenFix_Click(object sender, RoutedEventArgs e)
        {
            FitScreen();
        }

        private void ui_btnOriginalSize_Click(object sender, RoutedEventArgs e)
        {
            // A ratio of 1 shows the image at its unscaled layout size.
            this.ImageRatio = 1;
        }

        /// <summary>
        /// Moving the slider sets the scale and refreshes the image cursor. The image may now
        /// overflow the viewer, or it may no longer do so.
        /// </summary>
        private void ui_sldZoom_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            this.ImageRatio = e.NewValue;
            this.ChangeImageCursorIcon();
        }

        private void ChangeImageCursorIcon()
        {
            // A positive ScrollableHeight means the scaled image is taller than the viewer and can
            // be dragged, so the hand cursor is shown over the image.
            if (ui_dragViewer.ScrollableHeight > 0)
            {
                try
                {
                    CursorConverter cc = new CursorConverter();
                    Cursor cur = cc.ConvertFromString("pack://application:,,,/ReadersHubView;component/Images/hand.cur") as Cursor;
                    ui_imgPreview.Cursor = cur;
                }
                catch
                {
                    ui_dragViewer.Cursor = null;
                }
            }
            else
            {
                ui_imgPreview.Cursor = null;
            }
        }

        private void ChangeCursorIcon()
        {
            // This version sets the cursor on the whole control during a press on the image; the
            // left-button-up handler clears it. If the cursor resource fails to load, the default
            // cursor is kept.
            if (ui_dragViewer.ScrollableHeight > 0)
            {
                try
                {
                    CursorConverter cc = new CursorConverter();
                    Cursor cur = cc.ConvertFromString("pack://application:,,,/ReadersHubView;component/Images/hand.cur") as Cursor;
                    this.Cursor = cur;
                }
                catch
                {
                    this.Cursor = null;
                }
            }
            else
            {
                this.Cursor = null;
            }
        }

        /// <summary>
        /// The ratio fits the assumed image, plus 60 pixels of width and 200 of height for the
        /// surrounding bars, inside the control. For example, in a 1000 by 1000 control, wRatio is
        /// 860/1000 = 0.86 and hRatio is 1480/1000 = 1.48. The larger, 1.48, is over 1, so the
        /// result is 1/1.48, about 0.676. If both ratios are 1 or less, the image fits and the
        /// result is 1. A zero size gives an infinite ratio and so a result of 0.
        /// </summary>
        private double GetScreenFitRatio()
        {
            double ret = 0;
            double wRatio	= 0;
            double hRatio	= 0;

            // bar size를 고려한 비율
            wRatio	= (ImageWidth + 60) / this.ActualWidth;
            hRatio  = (ImageHeight + 200) / this.ActualHeight;

            ret = Math.Max(wRatio, hRatio);
            
            // if ratio < 1 , use original 
            if (ret > 1)
            {
                ret = 1 / ret;
            }
            else
            {
                ret = 1;
            }

            return ret;
        }

        #endregion Components Methods

        private void ui_imgPreview_MouseEnter(object sender, MouseEventArgs e)
        {
            ChangeImageCursorIcon();
        }

        /// <summary>
        /// Retries the current page from scratch, starting a new BitmapImage and a new timeout.
        /// </summary>
        private void ui_btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            ui_grdErrorMsgArea.Visibility = Visibility.Hidden;
            SetImageOfIndex(CurrentPageIndex);
        }

        #region Properties

        /// <summary>
        /// Default is null, and the change callback fills the internal list from whatever
        /// collection is assigned.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(PreviewImageControl), new FrameworkPropertyMetadata(null, OnItemsSourceChanged));

        /// <summary>
        /// Itemssource함수가 변경되는 경우에 호출되는 함수
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Setting ItemsSource to null is ignored, so the previous pages and the current index
            // stay as they were.
            if (e.NewValue == null) return;

            PreviewImageControl control = d as PreviewImageControl;

            if (control == null) return;

            int totalCount = 0;
            control.ImageList.Clear();
            // Each item is cast to string by foreach, so an item of another type throws
            // InvalidCastException.
            foreach (string item in control.ItemsSource)
            {
                totalCount++;
                control.ImageList.Add(item);
            }

            if (totalCount == 0)
            {
                // An empty collection resets the control to its initial state through
                // InitializeValues.
                control.InitializeValues();
            }
            else
            {
                control.TotalPageCount = totalCount;
                // The current index is kept across a new list, so a list of three assigned while
                // the index is -1 loads nothing yet.
                control.SetImageOfIndex(control.CurrentPageIndex);
                control.CheckButtonEnable(control.CurrentPageIndex);
            }

            // A list of one page leaves the prev/next panel as it was; only InitializeValues hides
            // it.
            if (totalCount > 1)
            {
                control.ui_spnPreNextController.Visibility = Visibility.Visible;
            }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// This dependency property is separate from the CurrentPageIndex CLR property below, which
        /// stores its value in a field. A bound value reaches that field only through the change
        /// callback.
        /// </summary>
        public static readonly DependencyProperty CurrentPageIndexProperty =
            DependencyProperty.Register("CurrentPageIndex", typeof(Int32), typeof(PreviewImageControl), new FrameworkPropertyMetadata(-1, OnCurrentPageIndexChanged));

        /// <summary>
        /// 페이지 Index가 변경되는 Property가 변경되는 경우에 호출되는 함수
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnCurrentPageIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == null) return;

            int index = 0;
            // Negative values are clamped to 0 (for example, -3 becomes page 0), and a value that
            // does not parse also leaves 0. The callback only stores the index and updates the
            // page text; it does not load an image.
            if (int.TryParse(e.NewValue.ToString(), out index) && index < 0)
            {
                index = 0;
            }

            PreviewImageControl control = d as PreviewImageControl;
            control.CurrentPageIndex = index;
        }

        /// <summary>
        /// 현재 페이지 Index
        /// </summary>
        public Int32 CurrentPageIndex
        {
            get
            {
                return this._currentPageIndex;
            }

            set
            {

                this._currentPageIndex = value;
                // The text shows the 1-based page number, so index -1 displays "0".
                this.ui_tbkCurrentPage.Text = (this._currentPageIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Set to true while a download is in progress and false once it ends, fails or times out.
        /// </summary>
        public static readonly DependencyProperty IsLoadingProperty =
            DependencyProperty.Register("IsLoading", typeof(bool), typeof(PreviewImageControl), new FrameworkPropertyMetadata(false));

        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        #endregion Properties

        #region Internal Properties

        /// <summary>
        /// 줌바값
        /// </summary>
        private double ZoomValue
        {
            get
            {
                return _zoomValue;
            }
            set
            {
                _zoomValue = value;
                // Writing here moves the slider, and the slider's value is what ImageRatio reads.
                ui_sldZoom.Value = _zoomValue;
            }
        }

        /// <summary>
        /// 전체 페이지 수
        /// </summary>
        private Int32 TotalPageCount
        {
            get
            {
                return _totalPageCount;
            }

            set
            {
                _totalPageCount = value;
                ui_tbkTotalPage.Text = _totalPageCount.ToString();
            }
        }

        /// <summary>
        /// 인터넷에서 해당 이미지 목록을 Uri로 가지고 있다.
        /// </summary>
        private List<string> ImageList
        {
            get;
            set;
        }

        /// <summary>
        /// 다음 버튼을 표시했는지 여부
        /// </summary>
        private Boolean CanNext
        {
            get
            {
                // With no pages there is nothing to move to. Otherwise Next is possible everywhere
                // except on the last index.
                if (TotalPageCount == 0) return false;

                //
                // 현재 Index가 최대이면 다음 버튼을 표시하지 않는다.
                //
                if (CurrentPageIndex == TotalPageCount - 1)
                {
                    return false;
                }
                return true;

            }
        }

        /// <summary>
        /// 이전 버튼을 표시했는지 여부
        /// </summary>
        private Boolean CanPrev
        {
            get
            {
                //
                // 전체 Page가 0 이면 ㅋㅋ
                //
                if (TotalPageCount == 0) return false;

                //
                // 현재 Index가 0이면 이전 버튼을 표시하지 않는다
                //
                if (CurrentPageIndex <= 0)
                {
                    return false;
                }

                return true;

            }
        }

        private double ImageRatio
        {
            get
            {
                // The slider value is the only stored zoom ratio, so reading the ratio and reading
                // the slider always agree.
                return ui_sldZoom.Value;
            }
            set
            {
                // The transform and the slider are updated together so the displayed scale matches
                // the slider position.
                scaleTransForm.ScaleX = value;
                scaleTransForm.ScaleY = value;
                ui_sldZoom.Value = value;
            }
        }

        private double ScreenFitRatio
        {
            get
            {
                // Computed on every read from the current control size, so it follows resizing.
                return GetScreenFitRatio();
            }
        }
        #endregion
    }
}
