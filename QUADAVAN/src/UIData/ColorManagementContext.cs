/*
 * Holds the bindable state of the color-management settings UI: option lists, the current
 * selection for each, a black-point flag, a UI state per control group and two tooltip texts.
 * Every setter stores its value and then raises OnPropertyChanged with the property's own name, so
 * bound views refresh. No setter compares the old and new values, so assigning the same value
 * still notifies. ToolTipPrinterProfile is stored, while ToolTipKyuanosProfile is computed from
 * AmbientLightList and CurrentKyuanosID, so both of those setters also announce a tooltip change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using CNPSPAPP;

namespace QUADAVAN.UIData
{
    /// <summary>
    /// カラーマネジメント設定UIのデータコンテキスト。
    /// </summary>
    public class ColorManagementContext : UIDataContextBase
    {
        #region カラーマネジメント情報

        /// <summary>
        /// 使用可能なカラーモードのリスト
        /// </summary>
        private ObservableCollection<WinIDStringItem> _ColorModeList;
        /// <summary>
        /// Replacing the whole collection notifies through this setter, while adds and removes
        /// inside it are reported by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<WinIDStringItem> ColorModeList
        {
            get { return _ColorModeList; }
            set
            {
                _ColorModeList = value;
                OnPropertyChanged("ColorModeList");
            }
        }

        /// <summary>
        /// 現在のカラーモード
        /// </summary>
        private WinIDStringItem _CurrentColorMode;
        /// <summary>
        /// This is stored independently of ColorModeList, and the setter does not check that the
        /// item belongs to that list.
        /// </summary>
        public WinIDStringItem CurrentColorMode
        {
            get { return _CurrentColorMode; }
            set
            {
                _CurrentColorMode = value;
                OnPropertyChanged("CurrentColorMode");
            }
        }

        /// <summary>
        /// プリンタプロファイルのリスト
        /// </summary>
        private ObservableCollection<WinProfileData> _PrinterProfilesList;
        public ObservableCollection<WinProfileData> PrinterProfilesList
        {
            get { return _PrinterProfilesList; }
            set
            {
                _PrinterProfilesList = value;
                OnPropertyChanged("PrinterProfilesList");
            }
        }

        /// <summary>
        /// 現在のプリンタプロファイル
        /// </summary>
        private WinProfileData _CurrentPrinterProfiles;
        /// <summary>
        /// Like the other current values, this is not checked against its list
        /// (PrinterProfilesList).
        /// </summary>
        public WinProfileData CurrentPrinterProfiles
        {
            get { return _CurrentPrinterProfiles; }
            set
            {
                _CurrentPrinterProfiles = value;
                OnPropertyChanged("CurrentPrinterProfiles");
            }
        }

        /// <summary>
        ///  プリンタ出力が異なるガマットを持つ場合に、可能な解決方論のリスト
        /// </summary>
        private ObservableCollection<WinIDStringItem> _RenderingIntentList;
        public ObservableCollection<WinIDStringItem> RenderingIntentList
        {
            get { return _RenderingIntentList; }
            set
            {
                _RenderingIntentList = value;
                OnPropertyChanged("RenderingIntentList");
            }
        }

        /// <summary>
        /// 現在の解決方論
        /// </summary>
        private WinIDStringItem _CurrentRenderingIntent;
        public WinIDStringItem CurrentRenderingIntent
        {
            get { return _CurrentRenderingIntent; }
            set
            {
                _CurrentRenderingIntent = value;
                OnPropertyChanged("CurrentRenderingIntent");
            }
        }

        /// <summary>
        /// 使用可能な環境光補正のリスト
        /// </summary>
        private ObservableCollection<KeyValuePair<CS_KYUANOS_ID, string>> _AmbientLightList;
        /// <summary>
        /// Each entry pairs a CS_KYUANOS_ID with its display text, and that text is what
        /// ToolTipKyuanosProfile returns.
        /// </summary>
        public ObservableCollection<KeyValuePair<CS_KYUANOS_ID, string>> AmbientLightList
        {
            get { return _AmbientLightList; }
            set
            {
                _AmbientLightList = value;
                OnPropertyChanged("AmbientLightList");
                // The tooltip is derived from this list, so replacing the list must also refresh
                // the tooltip binding.
                OnPropertyChanged("ToolTipKyuanosProfile");
            }
        }

        /// <summary>
        /// 現在の環境光補正
        /// </summary>
        private CS_KYUANOS_ID _CurrentKyuanosID;
        /// <summary>
        /// This holds only the ID; the matching text is looked up in AmbientLightList when the
        /// tooltip is read.
        /// </summary>
        public CS_KYUANOS_ID CurrentKyuanosID
        {
            get { return _CurrentKyuanosID; }
            set
            {
                _CurrentKyuanosID = value;
                OnPropertyChanged("CurrentKyuanosID");
                // Selecting a different ID changes the derived tooltip, hence the second
                // notification.
                OnPropertyChanged("ToolTipKyuanosProfile");
            }
        }

        /// <summary>
        /// 使用可能な色処理系のリスト
        /// </summary>
        private ObservableCollection<KeyValuePair<CsColorManagementModuleID, string>> _ColorCoversionOptionsList;
        /// <summary>
        /// Each entry pairs a CsColorManagementModuleID with its display text, and the selection is
        /// kept as the bare ID in CurrentColorCoversionOptionID.
        /// </summary>
        public ObservableCollection<KeyValuePair<CsColorManagementModuleID, string>> ColorCoversionOptionsList
        {
            get { return _ColorCoversionOptionsList; }
            set
            {
                _ColorCoversionOptionsList = value;
                OnPropertyChanged("ColorCoversionOptionsList");
            }
        }

        /// <summary>
        /// 現在の色処理系
        /// </summary>
        private CsColorManagementModuleID _CurrentColorCoversionOptionID;
        public CsColorManagementModuleID CurrentColorCoversionOptionID
        {
            get { return _CurrentColorCoversionOptionID; }
            set
            {
                _CurrentColorCoversionOptionID = value;
                OnPropertyChanged("CurrentColorCoversionOptionID");
            }
        }

        /// <summary>
        /// ブラックポイント補正を適用したかどうか
        /// </summary>
        private Boolean _UseBlackPointCompensation;
        /// <summary>
        /// This is a plain flag, and the UI state of its check box is kept separately in
        /// UIStateBlackPoint.
        /// </summary>
        public Boolean UseBlackPointCompensation
        {
            get { return _UseBlackPointCompensation; }
            set
            {
                _UseBlackPointCompensation = value;
                OnPropertyChanged("UseBlackPointCompensation");
            }
        }

        #region UIステータス

        /// <summary>
        /// カラーモードUIのステータス管理
        /// </summary>
        private CS_UISTATE _UIStateColorMode;
        /// <summary>
        /// Each UIState property in this region holds a CS_UISTATE for one control group and
        /// notifies under its own name, apart from the value it governs.
        /// </summary>
        public CS_UISTATE UIStateColorMode
        {
            get { return _UIStateColorMode; }
            set
            {
                _UIStateColorMode = value;
                OnPropertyChanged("UIStateColorMode");
            }
        }

        /// <summary>
        /// プリンタプロファイルUIのステータス管理
        /// </summary>
        private CS_UISTATE _UIStatePrinterProfile;
        public CS_UISTATE UIStatePrinterProfile
        {
            get { return _UIStatePrinterProfile; }
            set
            {
                _UIStatePrinterProfile = value;
                OnPropertyChanged("UIStatePrinterProfile");
            }
        }

        /// <summary>
        /// 解決方法UIのステータス管理
        /// </summary>
        private CS_UISTATE _UIStateRenderingIntent;
        public CS_UISTATE UIStateRenderingIntent
        {
            get { return _UIStateRenderingIntent; }
            set
            {
                _UIStateRenderingIntent = value;
                OnPropertyChanged("UIStateRenderingIntent");
            }
        }

        /// <summary>
        /// 色処理系UIのステータス管理
        /// </summary>
        private CS_UISTATE _UIStateColorManagementModule;
        public CS_UISTATE UIStateColorManagementModule
        {
            get { return _UIStateColorManagementModule; }
            set
            {
                _UIStateColorManagementModule = value;
                OnPropertyChanged("UIStateColorManagementModule");
            }
        }

        /// <summary>
        /// ブラックポイント補正チェックｂｘUIのステータス管理
        /// </summary>
        private CS_UISTATE _UIStateBlackPoint;
        public CS_UISTATE UIStateBlackPoint
        {
            get { return _UIStateBlackPoint; }
            set
            {
                _UIStateBlackPoint = value;
                OnPropertyChanged("UIStateBlackPoint");
            }
        }

        #endregion

        #region カラーマネジメント情報に付随するパラメータ。

        /// <summary>
        /// カラープロファイル（E）のツールチップ
        /// </summary>
        private string _ToolTipPrinterProfile;
        /// <summary>
        /// Unlike the ambient-light tooltip, this text is stored and must be set by the caller; it
        /// is not derived from CurrentPrinterProfiles.
        /// </summary>
        public string ToolTipPrinterProfile
        {
            get { return _ToolTipPrinterProfile; }
            set
            {
                _ToolTipPrinterProfile = value;
                OnPropertyChanged("ToolTipPrinterProfile");
            }
        }

        /// <summary>
        /// 環境光補正(J)のツールチップ
        /// </summary>
        public string ToolTipKyuanosProfile
        {
            // Scans the whole list and keeps the text of the last entry whose key equals
            // _CurrentKyuanosID, returning an empty string when none matches. Example: with
            // entries (X, "A") and (Y, "B") and current ID Y, the result is "B". Reading it
            // requires _AmbientLightList to be non-null, because foreach over a null collection
            // throws.
            get
            {
                string retString = "";
                foreach (KeyValuePair<CS_KYUANOS_ID, string> id in this._AmbientLightList)
                {
                    // There is no break here, so with duplicate keys the later entry's text wins.
                    if (id.Key == this._CurrentKyuanosID)
                    {
                        retString = id.Value;
                    }
                }
                return retString;
            }
        }
        #endregion

        #endregion
    }
}
