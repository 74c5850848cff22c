/*
 * Holds the bindable options shared by every printed text item: whether it is printed, its font,
 * size, color, alignment, style, text and vertical cell position. Each property pairs a backing
 * field with a setter that stores the value and raises a change notification under the property's
 * own name. Each option has a matching UIStateWrapper that a view can bind to separately from the
 * value. Derived contexts add item-specific options on top.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.Model
{
    /// <summary>
    /// テキスト設定共通の設定項目データの基底クラス
    /// </summary>
    public class TextSettingsContextBase:UIDataContextBase
    {
        /// <summary>
        /// Nullable, so besides true and false the value can also be null.
        /// </summary>
        private bool? _useText;
        /// <summary>
        /// 印刷項目を印刷する
        /// </summary>
        public bool? UseText
        {
            get{return _useText;}
            // The setter always raises the notification, even when the new value equals the old
            // one; the string passed must match the property name, or bound views will not
            // refresh.
            set{_useText = value;RaisePropertyChanged("UseText");}
        }

        private string _fontFamilyName;
        /// <summary>
        /// 選択されているフォント
        /// </summary>
        public string FontFamilyName
        {
            get { return _fontFamilyName; }
            set { _fontFamilyName = value; RaisePropertyChanged("FontFamilyName"); }
        }
        
        /// <summary>
        /// The constructor starts this at -1 rather than zero.
        /// </summary>
        private int _fontSize;
        /// <summary>
        /// 選択されているフォントサイズ
        /// </summary>
        public int FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; RaisePropertyChanged("FontSize"); }
        }

        private SolidColorBrush _textColor;
        /// <summary>
        /// 印刷項目の文字色
        /// </summary>
        public SolidColorBrush TextColor
        {
            get { return _textColor; }
            set { _textColor = value; RaisePropertyChanged("TextColor"); }
        }

        private CS_ALSTYLE _alignStyle;
        /// <summary>
        /// 指定印刷項目の配置位置
        /// </summary>
        public CS_ALSTYLE AlignStyle
        {
            get { return _alignStyle; }
            set { _alignStyle = value; RaisePropertyChanged("AlignStyle"); }
        }

        private CS_FONTSTYLE _fontStyle;
        /// <summary>
        /// フォントスタイル
        /// </summary>
        public CS_FONTSTYLE FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; RaisePropertyChanged("FontStyle"); }
        }

        private string _text;
        /// <summary>
        /// 印刷するテキスト
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; RaisePropertyChanged("Text"); }
        }

        private int _verticalPos;
        /// <summary>
        /// テキスト項目を印刷するセルの縦方向位置
        /// </summary>
        public int VerticalPos
        {
            get { return _verticalPos; }
            set { _verticalPos = value; RaisePropertyChanged("VerticalPos"); }
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until a caller assigns a list; replacing
        /// the whole collection raises a notification, while edits inside it are reported by the
        /// collection itself.
        /// </summary>
        private ObservableCollection<string> _fontFamilyItemsSource;
        /// <summary>
        /// フォントファミリーリスト
        /// </summary>
        public ObservableCollection<string> FontFamilyItemsSource
        {
            get { return _fontFamilyItemsSource; }
            set { _fontFamilyItemsSource = value; RaisePropertyChanged("FontFamilyItemsSource"); }
        }

        /// <summary>
        /// Also left null by the constructor; its items are ComboBoxItemIDString entries rather
        /// than plain strings.
        /// </summary>
        private ObservableCollection<ComboBoxItemIDString> _fontSizeItemsSource;
        /// <summary>
        /// フォントサイズコンボリスト
        /// </summary>
        public ObservableCollection<ComboBoxItemIDString> FontSizeItemsSource
        {
            get { return _fontSizeItemsSource; }
            set { _fontSizeItemsSource = value; RaisePropertyChanged("FontSizeItemsSource"); }
        }

        private UIStateWrapper _fontFamilyUIState;
        /// <summary>
        /// The UI state properties carry no option value of their own; each one is named after the
        /// option it accompanies, such as FontSizeUIState with FontSize.
        /// </summary>
        public UIStateWrapper FontFamilyUIState
        {
            get { return _fontFamilyUIState; }
            set { _fontFamilyUIState = value; RaisePropertyChanged("FontFamilyUIState"); }
        }

        private UIStateWrapper _fontSizeUIState;
        public UIStateWrapper FontSizeUIState
        {
            get { return _fontSizeUIState; }
            set { _fontSizeUIState = value; RaisePropertyChanged("FontSizeUIState"); }
        }

        private UIStateWrapper _textColorUIState;
        public UIStateWrapper TextColorUIState
        {
            get { return _textColorUIState; }
            set { _textColorUIState = value; RaisePropertyChanged("TextColorUIState"); }
        }

        private UIStateWrapper _alStyleUIState;
        /// <summary>
        /// Named ALStyle, it goes with AlignStyle.
        /// </summary>
        public UIStateWrapper ALStyleUIState
        {
            get { return _alStyleUIState; }
            set { _alStyleUIState = value; RaisePropertyChanged("ALStyleUIState"); }
        }

        private UIStateWrapper _boldUIState;
        public UIStateWrapper BoldUIState
        {
            get { return _boldUIState; }
            set { _boldUIState = value; RaisePropertyChanged("BoldUIState"); }
        }

        private UIStateWrapper _italicUIState;
        public UIStateWrapper ItalicUIState
        {
            get { return _italicUIState; }
            set { _italicUIState = value; RaisePropertyChanged("ItalicUIState"); }
        }

        private UIStateWrapper _textUIState;
        public UIStateWrapper TextUIState
        {
            get { return _textUIState; }
            set { _textUIState = value; RaisePropertyChanged("TextUIState"); }
        }

        private UIStateWrapper _vPosUIState;
        public UIStateWrapper VPosUIState
        {
            get { return _vPosUIState; }
            set { _vPosUIState = value; RaisePropertyChanged("VPosUIState"); }
        }

        /// <summary>
        /// Writes the backing fields directly, so no change notifications fire during construction.
        /// </summary>
        public TextSettingsContextBase()
        {
            // UseText starts as false, not null.
            _useText = false;
            _fontFamilyName = "";
            _fontSize = -1;
            // A fresh SolidColorBrush, so TextColor is not null after construction.
            _textColor = new SolidColorBrush();
            // Zero values of the CS_ALSTYLE and CS_FONTSTYLE enums.
            _alignStyle = 0;
            _fontStyle = 0;
            _text = "";
            _verticalPos = 0;

            // Every UI state gets its own UIStateWrapper built from 0, so no wrapper is shared
            // between options.
            _fontFamilyUIState = new UIStateWrapper(0);
            _fontSizeUIState = new UIStateWrapper(0);
            _textColorUIState = new UIStateWrapper(0);
            _alStyleUIState = new UIStateWrapper(0);
            _boldUIState = new UIStateWrapper(0);
            _italicUIState = new UIStateWrapper(0);
            _textUIState = new UIStateWrapper(0);
            _vPosUIState = new UIStateWrapper(0);
        }
    }
}
