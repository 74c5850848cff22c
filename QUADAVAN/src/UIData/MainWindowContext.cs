/*
 * A bindable model of the main window layout: the right pane width, the favourite area height and
 * the preview area context. Each setter raises a change notification through the base class, even
 * when the new value equals the old one.
 */
namespace QUADAVAN.UIData
{
    public class MainWindowContext : UIDataContextBase
    {
        public MainWindowContext()
        {
            // The pane starts 256 wide, FavoriteAreaHeight starts at 0, and the preview context
            // stays null until it is assigned.
            RightPaneWidth = 256;
        }

        public int RightPaneWidth
        {
            get { return _RightPaneWidth; }
            set
            {
                _RightPaneWidth = value;
                OnPropertyChanged("RightPaneWidth");
            }
        }

        public int FavoriteAreaHeight
        {
            get { return _FavoriteAreaHeight; }
            set
            {
                _FavoriteAreaHeight = value;
                OnPropertyChanged("FavoriteAreaHeight");
            }
        }

        public PreviewAreaContext MainWindowPreviewAreaContext
        {
            get { return _MainWindowPreviewAreaContext; }
            set
            {
                _MainWindowPreviewAreaContext = value;
                OnPropertyChanged("MainWindowPreviewAreaContext");
            }
        }

        private int _RightPaneWidth;
        private int _FavoriteAreaHeight;
        private PreviewAreaContext _MainWindowPreviewAreaContext;
    }
}
