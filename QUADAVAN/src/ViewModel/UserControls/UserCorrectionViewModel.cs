/*
 * Connects the colour correction panel to the print settings and the UI controller. It keeps the
 * tone curve input and output boxes within their limits, and it resets, loads and saves tone
 * curves. Typed text is parsed after a delay on the dispatcher and clamped into the nullable
 * Input/Output values. When a box loses focus, its text is rewritten from what the typing left.
 * The window type chosen at construction hides the tone and highlight/shadow sections in sample
 * print mode and is passed to every reset call. Tone curve files hold one "Key=x,y x,y ..." line
 * per channel, written and read as Shift-JIS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using BRILEBEX;
using QUADAVAN.Model;
using QUADAVAN.Utility;
using QUADAVAN.View.Interactions;
using QUADAVAN.View.Interactions.Commands;
using QUADAVAN.ViewModel.CustomControls;
using Microsoft.Win32;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// View model for the correction panel. Its tone curve point collections live in the
    /// CorrectionSetting and DataModel.CorrectionSetting contexts rather than in this class.
    /// </summary>
    public class UserCorrectionViewModel : EVRAVIKGeneralViewModel
    {

        # region privateField
        private bool _disposed = false;
        /// <summary>
        /// Fixed in the constructor from the samplePrint flag. It decides which display flags are
        /// true and which window type the reset calls pass to the controller.
        /// </summary>
        private CS_WINDOWTYPE _samplePrintWindowType;

        public CorrectionSettingContext _correctionSetting = null;

        private bool _isToneCuveReset = false;
        private bool _isInputFocus = false;
        private bool _isOutputFocus = false;
        private string _inputText = string.Empty;
        private string _outputText = string.Empty;
        /// <summary>
        /// Both stay null until a typed value is parsed or the setter is called; a null value turns
        /// into empty text when it is copied back to InputText/OutputText.
        /// </summary>
        private int? _input = null;
        private int? _output = null;

        private UserCustomMonochromePanelViewModel _userCustomMonochromePanelViewModel;

        /// <summary>
        /// Used for both reading and writing curve files, so a file saved here reads back with the
        /// same decoding.
        /// </summary>
        private static readonly string SHIFT_JIS = "shift_jis";
        /// <summary>
        /// Key prefix for each saved line; for example ToneCurveRed becomes "ToneCurveRed=", and
        /// the point list follows it.
        /// </summary>
        private static readonly string OUTPUT_KEY = "{0}=";

        private int _selectedToneCurveChannelIndex;

        private ICommand _resetCorrectionValueCommand = null;
        private ICommand _resetToneCurveValueCommand = null;

        /// <summary>
        /// The member names are the literal keys in curve files: loading turns each key back into a
        /// member with Enum.Parse, so renaming a member changes the file format.
        /// </summary>
        private enum ToneCurveKeys
        {
            ToneCurveMaster = 0,
            ToneCurveRed = 1,
            ToneCurveGreen = 2,
            ToneCurveBlue = 3,
        }
        #endregion privateField

        #region publicProperty
        public CorrectionSettingContext CorrectionSetting
        {
            get
            {
                return _correctionSetting;
            }

            set
            {
                _correctionSetting = value;
                RaisePropertyChanged("CorrectionSetting");
            }
        }

        //是否是单色
        public bool IsMonochromePhoto
        {
            get
            {
                // Without a data model or main print setting the panel behaves as colour, so the
                // RGB curve paths are used; the empty setter discards bound writes.
                if (DataModel == null || DataModel.MainPrintSetting == null)
                {
                    return false;
                }

                return DataModel.MainPrintSetting.IsMonochromePhoto;
            }

            set
            {
            }
        }

        // Tone选项
        public bool IsToneDisplay
        {
            get
            {
                // The tone section is hidden only in the sample print monitor correction window.
                if (_samplePrintWindowType == CS_WINDOWTYPE.SAMPLEPRINT)
                {
                    return false;
                }

                return true;
            }

        }

        // ToneCurve设置项
        public bool IsToneCurveDisplay
        {
            get
            {
                if (_samplePrintWindowType == CS_WINDOWTYPE.SAMPLEPRINT)
                {
                    return false;
                }

                return true;
            }
        }

        // Do hl/sh Correction 设置项
        public bool IsHiglightShadowDisplay
        {
            get
            {
                // Shown only outside sample print mode and only for monochrome photos;
                // IsMonochromePhoto changes re-raise this property through
                // MainPrintSetting_PropertyChanged.
                if (_samplePrintWindowType == CS_WINDOWTYPE.SAMPLEPRINT)
                {
                    return false;
                }

                if (!IsMonochromePhoto)
                {
                    return false;
                }

                return true;
            }
        }

        public bool IsToneCurveReset
        {
            get
            {
                return _isToneCuveReset;
            }

            set
            {
                _isToneCuveReset = value;
                RaisePropertyChanged("IsToneCurveReset");
            }
        }

        public Cursor CrossCursor { get; private set; }
        public Cursor MoveCursor { get; private set; }

        public string InputText
        {
            get
            {
                return _inputText;
            }

            set
            {
                if (_inputText != value)
                {
                    // The text is stored and raised at once, so what the user types is never
                    // replaced while they type.
                    _inputText = value;
                    RaisePropertyChanged("InputText");
                    // Parsing is queued at Render priority, so Input updates after the current
                    // binding pass. Unparsable text leaves Input unchanged, and values out of
                    // range are clamped; for example, with InputMin 0 and InputMax 255, "300" sets
                    // Input to 255.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        int inputValue = 0;
                        if (int.TryParse(_inputText, out inputValue))
                        {
                            Input = GetCorrctionValue(inputValue, InputMin, InputMax);
                        }
                    }), DispatcherPriority.Render);
                }
            }
        }

        public string OutputText
        {
            get
            {
                return _outputText;
            }

            set
            {
                if (_outputText != value)
                {
                    _outputText = value;
                    RaisePropertyChanged("OutputText");
                    // Same deferred parse and clamp as InputText, using OutputMin and OutputMax.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        int outputValue = 0;
                        if (int.TryParse(OutputText, out outputValue))
                        {
                            Output = GetCorrctionValue(outputValue, OutputMin, OutputMax);
                        }
                    }), DispatcherPriority.Render);
                }
            }
        }

        public int? Input
        {
            get
            {
                return _input;
            }

            set
            {
                if (_input != value)
                {
                    _input = value;
                    RaisePropertyChanged("Input");
                    // Input is written back to the text only while the box is not focused, so
                    // clamping does not overwrite what the user is still typing; the focus-lost
                    // handler tidies the text later.
                    if (!InputIsFocus)
                    {
                        InputText = Input.ToString();
                    }
                }
            }
        }

        public int? Output
        {
            get
            {
                return _output;
            }

            set
            {
                if (_output != value)
                {
                    _output = value;
                    RaisePropertyChanged("Output");
                    // Same rule as Input: the text is refreshed only while the output box is
                    // unfocused.
                    if (!IsOutputFocus)
                    {
                        OutputText = Output.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// The limits start at zero, and all four stay zero until someone outside this class sets
        /// them; the clamp and the focus-lost check both read them.
        /// </summary>
        public int InputMax { get; set; }

        public int InputMin { get; set; }

        public int OutputMax { get; set; }

        public int OutputMin { get; set; }

        public bool InputIsFocus
        {
            get
            {
                return _isInputFocus;
            }

            set
            {
                _isInputFocus = value;
                // On focus loss, in-range numeric text is normalised and anything else falls back
                // to Input. For example, with limits 0–255, "007" becomes "7", while "300" or
                // "abc" is replaced by Input's text, which is empty if Input is null.
                if (!_isInputFocus)
                {
                    int inputValue = 0;
                    if (!string.IsNullOrEmpty(InputText) && int.TryParse(InputText, out inputValue))
                    {
                        InputText = CanUpdateValue(InputText, InputMin, InputMax) ?
                            inputValue.ToString() : Input.ToString();
                    }
                    else
                    {
                        InputText = Input.ToString();
                    }
                }
            }
        }

        public bool IsOutputFocus
        {
            get
            {
                return _isOutputFocus;
            }

            set
            {
                _isOutputFocus = value;
                if (!_isOutputFocus)
                {
                    int outputValue = 0;
                    // Same focus-lost rule as the input box, checked against OutputMin and
                    // OutputMax.
                    if (!string.IsNullOrEmpty(OutputText) && int.TryParse(OutputText, out outputValue))
                    {
                        OutputText = CanUpdateValue(OutputText, OutputMin, OutputMax) ?
                            outputValue.ToString() : Output.ToString();
                    }
                    else
                    {
                        OutputText = Output.ToString();
                    }
                }
            }
        }
        # endregion publicProperty

        public UserCorrectionViewModel(
            NWFUIDataContext dataModel,
            ARWinUIController uiController,
            CorrectionSettingContext correctionSetting,
            bool samplePrint)
            : base(dataModel, uiController, null)
        {
            // A null correction setting is rejected here; dataModel and its MainPrintSetting must
            // also be non-null, because they are used without a check.
            if (correctionSetting == null)
            {
                throw new ArgumentNullException("correctionSetting");
            }

            this._correctionSetting = correctionSetting;
            _userCustomMonochromePanelViewModel = new UserCustomMonochromePanelViewModel(dataModel, uiController, correctionSetting);
            // Lets the monochrome-dependent display flags refresh when the print setting changes.
            dataModel.MainPrintSetting.PropertyChanged += MainPrintSetting_PropertyChanged;

            // A sample print panel uses the monitor correction window type; any other panel uses
            // the user correction type.
            _samplePrintWindowType = samplePrint ? CS_WINDOWTYPE.SAMPLEPRINT : CS_WINDOWTYPE.MAIN;
            string folder = "pack://application:,,,/QUADAVAN;component/Resources/Cursors/";

            // The cursors are loaded from pack URIs inside the application assembly, and a view
            // can bind to them.
            CrossCursor = CommonUtility.LoadCursor(new Uri(folder + "cross.cur"));
            MoveCursor = CommonUtility.LoadCursor(new Uri(folder + "move.cur"));
        }

        private void MainPrintSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // One monochrome change raises all three properties that depend on it, so bindings to
            // the visibility flags update too.
            if (e.PropertyName.Equals("IsMonochromePhoto"))
            {
                RaisePropertyChanged("IsMonochromePhoto");
                RaisePropertyChanged("IsHiglightShadowDisplay");
                RaisePropertyChanged("IsToneCurveDisplay");
            }
        }

        public UserCustomMonochromePanelViewModel UserCustomMonochromePanelViewModel
        {
            get
            {
                return _userCustomMonochromePanelViewModel;
            }
            set
            {
                _userCustomMonochromePanelViewModel = value;
                RaisePropertyChanged("UserCustomMonochromePanelViewModel");
            }
        }

        public int SelectedToneCurveChannelIndex
        {
            get { return _selectedToneCurveChannelIndex; }
            set
            {
                if (_selectedToneCurveChannelIndex != value)
                {
                    _selectedToneCurveChannelIndex = value;
                    RaisePropertyChanged("SelectedToneCurveChannelIndex");
                }
            }
        }

        protected override void Dispose(Boolean disposing)
        {
            // The _disposed guard makes repeated calls release managed state only once, while
            // base.Dispose runs on every call.
            if (!_disposed)
            {
                if (disposing)
                {
                    // The monochrome panel view model is created by this class, so it is disposed
                    // here.
                    if (_userCustomMonochromePanelViewModel != null)
                    {
                        _userCustomMonochromePanelViewModel.Dispose();
                        _userCustomMonochromePanelViewModel = null;
                    }

                    _correctionSetting = null;

                    DataModel.MainPrintSetting.PropertyChanged -= MainPrintSetting_PropertyChanged;
                }

                _disposed = true;
            }

            base.Dispose(disposing);
        }

        private void ResetCorrectionValue()
        {
            // When IsARLocked reports true, the request is ignored.
            if (IsARLocked())
            {
                return;
            }

            // Any controller failure is swallowed, so a failed reset leaves the panel unchanged
            // and shows no message.
            try
            {
                UIController.CorrectionInfoToDefaultWithWindowType(_samplePrintWindowType);
            }
            catch (Exception)
            {
            }
        }

        private void ResetToneCurveValue()
        {
            if (IsARLocked())
            {
                return;
            }

            // The local point collections are reset before the controller reset. After both, the
            // reset flag is raised and the channel selector returns to index 0, the first channel.
            // An exception at any step skips the steps after it.
            try
            {
                // 设置坐标点为初始值
                ResetToneCurvePoints();

                UIController.ToneCurveInfoToDefaultWithWindowType(_samplePrintWindowType);
                IsToneCurveReset = true;
                SelectedToneCurveChannelIndex = 0;
            }
            catch (Exception)
            {
            }
        }

        private void ResetToneCurvePoints()
        {
            // Only one master curve is reset: the gray curve for monochrome photos, the RGB curve
            // otherwise. The three colour channels are always reset.
            if (IsMonochromePhoto)
            {
                CorrectionSetting.GrayToneCurvePoints = SetInitialCollection(CorrectionSetting.GrayToneCurvePoints);
            }
            else
            {
                CorrectionSetting.RGBToneCurvePoints = SetInitialCollection(CorrectionSetting.RGBToneCurvePoints);
            }

            CorrectionSetting.RedToneCurvePoints = SetInitialCollection(CorrectionSetting.RedToneCurvePoints);
            CorrectionSetting.GreenToneCurvePoints = SetInitialCollection(CorrectionSetting.GreenToneCurvePoints);
            CorrectionSetting.BlueToneCurvePoints = SetInitialCollection(CorrectionSetting.BlueToneCurvePoints);
        }

        private AnchorCollection SetInitialCollection(AnchorCollection collection)
        {
            // The old collection is emptied in place and a fresh default collection is returned
            // for the caller to assign, so anything still holding the old instance sees it empty.
            collection.Clear();
            return new AnchorCollection().Default();
        }

        /// <summary>
        /// 取得修正
        /// </summary>
        /// <param name="currentValue"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private int GetCorrctionValue(int currentValue, int min, int max)
        {
            // Clamps into [min, max]; for example, with min 0 and max 255, -5 gives 0, 300 gives
            // 255 and 128 stays 128.
            int redValue = currentValue;
            if (currentValue < min)
            {
                redValue = min;
            }
            else if (max < currentValue)
            {
                redValue = max;
            }

            return redValue;
        }

        private bool CanUpdateValue(string text, int min, int max)
        {
            // Returns false only for numeric text outside [min, max]; text that does not parse
            // counts as updatable and returns true.
            int inputValue = 0;

            if (int.TryParse(text, out inputValue))
            {
                if (inputValue < min || inputValue > max)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 重置command
        /// </summary>
        public ICommand ResetCorrectionValueCommand
        {
            get
            {
                // Commands are created on first access and reused, so every binding gets the same
                // instance.
                if (_resetCorrectionValueCommand == null)
                {
                    _resetCorrectionValueCommand = new RelayCommand(ExecuteResetCorrectionValue);
                }

                return _resetCorrectionValueCommand;
            }
        }

        /// <summary>
        /// 执行重置
        /// </summary>
        /// <param name="param"></param>
        private void ExecuteResetCorrectionValue(object param)
        {
            ResetCorrectionValue();
        }

        /// <summary>
        /// 重置command
        /// </summary>
        public ICommand ResetToneCurveValueCommand
        {
            get
            {
                if (_resetToneCurveValueCommand == null)
                {
                    _resetToneCurveValueCommand = new RelayCommand(ExecuteResetToneCurveValue);
                }

                return _resetToneCurveValueCommand;
            }
        }

        /// <summary>
        /// 执行重置
        /// </summary>
        /// <param name="param"></param>
        private void ExecuteResetToneCurveValue(object param)
        {
            ResetToneCurveValue();
        }

        #region LoadToneCurveCommand
        private RelayCommand _loadToneCurveCommand = null;
        /// <summary>
        /// 读取command
        /// </summary>
        public ICommand LoadToneCurveCommand
        {
            get
            {
                if (_loadToneCurveCommand == null)
                {
                    _loadToneCurveCommand = new RelayCommand(LoadToneCurve);
                }

                return _loadToneCurveCommand;
            }
        }

        private void LoadToneCurve(object param)
        {
            // 弹出 対話ボックス
            var filename = ShowDialog<Microsoft.Win32.OpenFileDialog>();

            // 选择了 文件 的情况
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }

            try
            {
                // Lines are read until the end of the stream. Any exception from a line ends the
                // whole load and shows the error box, but channels already assigned from earlier
                // lines stay assigned.
                using (StreamReader sr = new StreamReader(filename, Encoding.GetEncoding(SHIFT_JIS)))
                {
                    while (sr.Peek() >= 0)
                    {
                        string str = sr.ReadLine();
                        string[] strArray = str.Split('=');
                        // Lines without exactly one '=' are skipped silently.
                        if (2 == strArray.Length)
                        {
                            var strKey = strArray[0].Trim();
                            var strValue = strArray[1].Trim();

                            // Keys that are not ToneCurveKeys member names make Enum.Parse throw,
                            // which ends the load with the error message.
                            var tonecurve = (ToneCurveKeys)Enum.Parse(typeof(ToneCurveKeys), strKey);
                            // A monochrome photo takes only the master line, as the gray curve,
                            // and ignores the colour lines, which matches how ExecuteSaveToneCurve
                            // writes monochrome files.
                            if (IsMonochromePhoto)
                            {
                                switch (tonecurve)
                                {
                                    case ToneCurveKeys.ToneCurveRed:
                                    case ToneCurveKeys.ToneCurveGreen:
                                    case ToneCurveKeys.ToneCurveBlue:
                                        break;
                                    default:
                                        DataModel.CorrectionSetting.GrayToneCurvePoints = ReadToneCurve(tonecurve, strValue);
                                        break;
                                }
                            }
                            else
                            {
                                switch (tonecurve)
                                {
                                    case ToneCurveKeys.ToneCurveMaster:
                                        // Loaded curves replace the collections on
                                        // DataModel.CorrectionSetting; the CorrectionSetting used
                                        // by the reset is not touched here.
                                        DataModel.CorrectionSetting.RGBToneCurvePoints = ReadToneCurve(tonecurve, strValue);
                                        break;
                                    case ToneCurveKeys.ToneCurveRed:
                                        DataModel.CorrectionSetting.RedToneCurvePoints = ReadToneCurve(tonecurve, strValue);
                                        break;
                                    case ToneCurveKeys.ToneCurveGreen:
                                        DataModel.CorrectionSetting.GreenToneCurvePoints = ReadToneCurve(tonecurve, strValue);
                                        break;
                                    case ToneCurveKeys.ToneCurveBlue:
                                        DataModel.CorrectionSetting.BlueToneCurvePoints = ReadToneCurve(tonecurve, strValue);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Every load failure gets the same error box, owned by the main window and titled
                // with the application name.
                ShowCurvesFileError();
            }
        }

        /// <summary>
        /// Shows the tone-curve file error box, owned by the main window and titled with the
        /// application name, for a failed load or save.
        /// </summary>
        private static void ShowCurvesFileError()
        {
            ResourceStringManager resourceManager = ResourceStringManager.GetStringManager();
            string msg = resourceManager.GetString("IDS_MESSAGE_ERR_CURVES_FILE");
            string caption = resourceManager.GetString("IDS_MAIN_APPNAME");

            System.Windows.MessageBox.Show(System.Windows.Application.Current.MainWindow, msg, caption, MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        private AnchorCollection ReadToneCurve(ToneCurveKeys tonecurve, string value)
        {
            // 以 空格 来 分割 坐标点
            string[] valueArray = value.Split(new char[] { ' ' });
            // Each space-separated piece "x,y" becomes an anchor. For example, "0,0 128,140" gives
            // two anchors, (0,0) and (128,140); pieces without exactly one comma, such as empty
            // pieces left by double spaces, are skipped.
            AnchorCollection ac = new AnchorCollection();
            foreach (var item in valueArray)
            {
                string[] keyValue = item.Split(new char[] { ',' });
                if (2 == keyValue.Length)
                {
                    // Convert.ToInt32 throws on non-numeric text; the exception reaches
                    // LoadToneCurve's catch and shows the error box.
                    int input = Convert.ToInt32(keyValue[0]);
                    int output = Convert.ToInt32(keyValue[1]);

                    Anchor ap = new Anchor { X = input, Y = output };
                    ap.ImageSource = null;
                    ac.Add(ap);
                }
            }
            // The first anchor becomes selected, even when the line produced no anchors.
            ac.SelectedIndex = 0;

            return ac;
        }

        private AnchorCollection GetLoadDefaultToneCurve()
        {
            // Gives the default curve that a monochrome save writes for the red, green and blue
            // lines.
            return new AnchorCollection().Default();
        }

        string ShowDialog<T>() where T : new()
        {
            // Returns an empty string when the dialog is cancelled or when T is neither
            // OpenFileDialog nor SaveFileDialog; callers treat that as "do nothing".
            string filename = string.Empty;

            var filetype = typeof(T);

            if (filetype == typeof(OpenFileDialog) || filetype == typeof(SaveFileDialog))
            {
                // ファイル対話ボックスの設定
                var dialog = new T() as FileDialog;

                if (filetype == typeof(OpenFileDialog))
                {
                    // Only the open dialog requires the file and path to exist; the save dialog
                    // may name a new file.
                    dialog.CheckFileExists = true;
                    dialog.CheckPathExists = true;
                }

                // show StringManager
                ResourceStringManager resourceManager = ResourceStringManager.GetStringManager();

                // Both dialogs default to the .pcv extension and use the localized tone curve
                // filter string.
                dialog.DefaultExt = ".pcv";
                dialog.Filter = resourceManager.GetString("IDS_TONECURVE_FILE_FILTER");

                // 対話ボックスを開く
                if (dialog.ShowDialog().GetValueOrDefault())
                {
                    // FileName is read only when ShowDialog returns true; a null or false result
                    // both count as cancel.
                    filename = dialog.FileName;
                }
            }

            return filename;
        }

        #endregion

        #region SaveToneCurveCommand
        private RelayCommand _saveToneCurveCommand = null;

        public ICommand SaveToneCurveCommand
        {
            get
            {
                if (_saveToneCurveCommand == null)
                {
                    _saveToneCurveCommand = new RelayCommand(ExecuteSaveToneCurve);
                }

                return _saveToneCurveCommand;
            }
        }

        private void ExecuteSaveToneCurve(object param)
        {
            // 弹出 対話ボックス
            var filename = ShowDialog<Microsoft.Win32.SaveFileDialog>();
            // 选择了 文件 的情况
            if (!string.IsNullOrEmpty(filename))
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(filename, false, Encoding.GetEncoding(SHIFT_JIS)))
                    {
                        // A monochrome photo saves its gray curve under the Master key, with
                        // default curves for the colour keys, so the file keeps the four-line
                        // layout.
                        if (IsMonochromePhoto)
                        {
                            sw.WriteLine(GetOutputData(ToneCurveKeys.ToneCurveMaster, DataModel.CorrectionSetting.GrayToneCurvePoints));
                            sw.WriteLine(GetOutputData(ToneCurveKeys.ToneCurveRed, GetLoadDefaultToneCurve()));
                            sw.WriteLine(GetOutputData(ToneCurveKeys.ToneCurveGreen, GetLoadDefaultToneCurve()));
                            sw.WriteLine(GetOutputData(ToneCurveKeys.ToneCurveBlue, GetLoadDefaultToneCurve()));
                        }
                        else
                        {
                            sw.WriteLine(GetOutputData(ToneCurveKeys.ToneCurveMaster, DataModel.CorrectionSetting.RGBToneCurvePoints));
                            sw.WriteLine(GetOutputData(ToneCurveKeys.ToneCurveRed, DataModel.CorrectionSetting.RedToneCurvePoints));
                            sw.WriteLine(GetOutputData(ToneCurveKeys.ToneCurveGreen, DataModel.CorrectionSetting.GreenToneCurvePoints));
                            sw.WriteLine(GetOutputData(ToneCurveKeys.ToneCurveBlue, DataModel.CorrectionSetting.BlueToneCurvePoints));
                        }
                    }
                }
                catch (Exception) // ファイルの書込でエラーが発生した場合
                {
                    ShowCurvesFileError();
                }
            }
        }

        /// <summary>
        /// Builds one line: the key prefix, then each anchor's Input and Output joined by a comma,
        /// with single spaces between anchors. For example, two anchors give "ToneCurveRed=0,0
        /// 255,255", and an empty collection gives only "ToneCurveRed=".
        /// </summary>
        private string GetOutputData(ToneCurveKeys key, AnchorCollection collection)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format(OUTPUT_KEY, key.ToString()));

            for (int i = 0; i < collection.Count; i++)
            {
                // The last pair is written without a trailing space, so the line splits back into
                // the same pieces on load.
                if (i == collection.Count - 1)
                {
                    sb.Append(collection[i].Input + "," + collection[i].Output);
                    break;
                }

                sb.Append(collection[i].Input + "," + collection[i].Output + " ");
            }

            return sb.ToString();
        }

        #endregion
    }
}
