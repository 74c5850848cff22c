/*
 * Holds the colour correction settings that the correction controls bind to: colour balance,
 * brightness, contrast, highlight, shadow, a darker tone option, monochrome choices and tone
 * curves for five channels. Each setter stores its value and raises a change notification. The
 * curve being edited lives in ToneCurvePoints. Every assignment to it files a clone under the
 * channel selected in CurrentToneCurveChannel, so the per-channel properties keep the last curve
 * set for each channel. UpdateToneCurvePoints is the way in for a curve coming from outside, and
 * Dispose releases the items this context holds.
 */
using BRILEBEX;
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace QUADAVAN.Model
{
    #region CorrectionSettingContext

    public class CorrectionSettingContext : UIDataContextBase
    {
        /// <summary>
        /// Tracks this class's own cleanup apart from the base class, so the item disposal below
        /// runs once while base.Dispose still runs on every call.
        /// </summary>
        bool _disposed = false;

        int _colorBalanceC;
        int _colorBalanceY;
        int _colorBalanceM;
        int _brightness;
        int _contrast;
        int _highlight;
        int _shadow;
        bool _applyDarkerTone;
        CsColorCastID _darkerToneValue;

        /// <summary>
        /// These lists and their current items are null until a caller assigns them; the
        /// constructor does not create them.
        /// </summary>
        ObservableCollection<WinIDStringItem> _monochroToneList = null;
        WinIDStringItem _currentMonochroTone = null;

        ObservableCollection<WinIDStringItem> _monochroContrastyList = null;
        WinIDStringItem _currentMonochroContrasty = null;

        Point _monochromePoint;

        ObservableCollection<WinIDStringItem> _toneCurveChannelList = null;
        WinIDStringItem _currentToneCurveChannel = null;
        /// <summary>
        /// Working curve for the currently selected channel. The ToneCurvePoints setter copies it
        /// into the matching per-channel field below.
        /// </summary>
        private BRILEBEX.AnchorCollection _toneCurvePoints;
        /// <summary>
        /// When true, the next ToneCurvePoints assignment clears it and returns without raising its
        /// own change notification. UpdateToneCurvePoints sets it, and so does assigning a new
        /// GrayToneCurvePoints.
        /// </summary>
        private bool _isUpdateToneCurvePoints;

        /// <summary>
        /// One stored curve per channel, each starting from AnchorCollection.Default(); the Black
        /// channel is kept in the gray field.
        /// </summary>
        private BRILEBEX.AnchorCollection _rgbTOneCurvePoints;
        private BRILEBEX.AnchorCollection _redToneCurvePoints;
        private BRILEBEX.AnchorCollection _greenToneCurvePoints;
        private BRILEBEX.AnchorCollection _blueToneCurvePoints;
        private BRILEBEX.AnchorCollection _grayToneCurvePoints;

        /// <summary>
        /// Starts every channel on a default curve and makes a fresh RGB item the selected channel.
        /// SetToneCurvePoints and UpdateToneCurvePoints can therefore read a channel ID before any
        /// channel list is bound.
        /// </summary>
        public CorrectionSettingContext()
        {
            this._toneCurvePoints       = new AnchorCollection();

            this._rgbTOneCurvePoints   = new BRILEBEX.AnchorCollection().Default() as BRILEBEX.AnchorCollection;
            this._redToneCurvePoints   = new BRILEBEX.AnchorCollection().Default() as BRILEBEX.AnchorCollection;
            this._greenToneCurvePoints = new BRILEBEX.AnchorCollection().Default() as BRILEBEX.AnchorCollection;
            this._blueToneCurvePoints  = new BRILEBEX.AnchorCollection().Default() as BRILEBEX.AnchorCollection;
            this._grayToneCurvePoints  = new BRILEBEX.AnchorCollection().Default() as BRILEBEX.AnchorCollection;

            this._currentToneCurveChannel = new WinIDStringItem();
            this._currentToneCurveChannel.SetID((int)CsToneCurveChannelID.CS_TONECURVECHANNELID_RGB);
            this._toneCurvePoints       = new BRILEBEX.AnchorCollection().Default() as BRILEBEX.AnchorCollection;
        }

        /// <summary>
        /// Like ColorBalanceY, ColorBalanceM, Brightness and Contrast, this setter raises
        /// PropertyChanged on every assignment, even when the value is unchanged; no range is
        /// enforced here.
        /// </summary>
        public int ColorBalanceC
        {
            get
            {
                return _colorBalanceC;
            }
            set
            {
                _colorBalanceC = value;
                RaisePropertyChanged("ColorBalanceC");
            }
        }

        public int ColorBalanceY
        {
            get
            {
                return _colorBalanceY;
            }
            set
            {
                _colorBalanceY = value;
                RaisePropertyChanged("ColorBalanceY");
            }
        }

        public int ColorBalanceM
        {
            get
            {
                return _colorBalanceM;
            }
            set
            {
                _colorBalanceM = value;
                RaisePropertyChanged("ColorBalanceM");
            }
        }

        public int Brightness
        {
            get
            {
                return _brightness;
            }
            set
            {
                _brightness = value;
                RaisePropertyChanged("Brightness");
            }
        }

        public int Contrast
        {
            get
            {
                return _contrast;
            }
            set
            {
                _contrast = value;
                RaisePropertyChanged("Contrast");
            } 
        }

        /// <summary>
        /// Highlight and Shadow notify only when the number really changes, so assigning the same
        /// value raises nothing.
        /// </summary>
        public int Highlight
        {
            get { return _highlight; }
            set
            {
                if (_highlight != value)
                {
                    _highlight = value;
                    RaisePropertyChanged("Highlight");
                }
            }
        }

        public int Shadow
        {
            get { return _shadow; }
            set
            {
                if (_shadow != value)
                {
                    _shadow = value;
                    RaisePropertyChanged("Shadow");
                }
            }
        }

        public bool ApplyDarkerTone
        {
            get
            {
                return _applyDarkerTone;
            }
            set
            {
                _applyDarkerTone = value;
                RaisePropertyChanged("ApplyDarkerTone");
            }
        }

        public CsColorCastID DarkerToneValue
        {
            get
            {
                return _darkerToneValue;
            }
            set
            {
                _darkerToneValue = value;
                RaisePropertyChanged("DarkerToneValue");
            }
        }

        public ObservableCollection<WinIDStringItem> MonochroToneList
        {
            get
            {
                return _monochroToneList;
            }
            set
            {
                _monochroToneList = value;
                RaisePropertyChanged("MonochroToneList");
            }
        }

        public WinIDStringItem CurrentMonochroTone
        {
            get
            {
                return _currentMonochroTone;
            }
            set
            {
                _currentMonochroTone = value;
                RaisePropertyChanged("CurrentMonochroTone");
            }
        }
        
        /// <summary>
        /// These setters compare by reference. Assigning the same instance does nothing, while a
        /// different instance with equal content still notifies.
        /// </summary>
        public ObservableCollection<WinIDStringItem> MonochroContrastyList
        {
            get
            {
                return _monochroContrastyList;
            }
            set
            {
                if (!Object.ReferenceEquals(_monochroContrastyList, value))
                {
                    _monochroContrastyList = value;
                    RaisePropertyChanged("MonochroContrastyList");
                }
            }
        }

        public WinIDStringItem CurrentMonochroContrasty
        {
            get
            {
                return _currentMonochroContrasty;
            }
            set
            {
                if (!Object.ReferenceEquals(_currentMonochroContrasty, value))
                {
                    _currentMonochroContrasty = value;
                    RaisePropertyChanged("CurrentMonochroContrasty");
                }
            }
        }

        public Point MonochromePoint
        {
            get
            {
                return _monochromePoint;
            }
            set
            {
                _monochromePoint = value;

                RaisePropertyChanged("MonochromePoint");
            }
        }

        public ObservableCollection<WinIDStringItem> ToneCurveChannelList
        {
            get
            {
                return _toneCurveChannelList;
            }
            set
            {
                if (!Object.ReferenceEquals(_toneCurveChannelList, value))
                {
                    _toneCurveChannelList = value;
                    RaisePropertyChanged("ToneCurveChannelList");
                }
            }
        }

        public WinIDStringItem CurrentToneCurveChannel
        {
            get
            {
                return _currentToneCurveChannel;
            }
            set
            {
                // A null selection is ignored, so this property never sets the channel to null and
                // the GetID calls elsewhere keep working. Changing the channel does not load that
                // channel's stored curve into ToneCurvePoints.
                if (value != null && !Object.ReferenceEquals(_currentToneCurveChannel, value))
                {
                    _currentToneCurveChannel = value;
                    RaisePropertyChanged("CurrentToneCurveChannel");
                }
            }
        }

        public BRILEBEX.AnchorCollection ToneCurvePoints
        {
            get
            {
                return _toneCurvePoints;
            }
            set
            {
                _toneCurvePoints = value;
                // The curve is filed under the current channel before any notification, so
                // listeners already see the per-channel field updated.
                this.SetToneCurvePoints();
                // For the Black channel, SetToneCurvePoints has just assigned GrayToneCurvePoints,
                // which raised ToneCurvePoints and set the flag. This return keeps that path to
                // one notification. For other channels, the per-channel setter notifies too
                // whenever the clone is a different reference.
                if (_isUpdateToneCurvePoints)
                {
                    _isUpdateToneCurvePoints = false;
                    return;
                }
                RaisePropertyChanged("ToneCurvePoints");
            }
        }

        /// <summary>
        /// Applies a curve for channel id only when id is the selected channel; other ids are
        /// ignored. The incoming collection takes the selected anchor index of the stored curve,
        /// with -1 turned into 0: a stored 3 stays 3, a stored -1 gives 0. It then goes through
        /// ToneCurvePoints with the flag set, so a clone is stored without that setter's own
        /// notification.
        /// </summary>
        public void UpdateToneCurvePoints(BRILEBEX.AnchorCollection collection, CsToneCurveChannelID id)
        {
            if (this.CurrentToneCurveChannel.GetID() == (int)id)
            {
                this._isUpdateToneCurvePoints = true;
                var p = GetToneCurvePoints(id);
                if (p != null)
                {
                    collection.SelectedIndex = p.SelectedIndex == -1 ? 0 : p.SelectedIndex;
                }
                this.ToneCurvePoints = collection;
            }
        }

        /// <summary>
        /// Maps a channel ID to its stored curve. Black returns the gray curve, and any ID not
        /// listed returns null.
        /// </summary>
        AnchorCollection GetToneCurvePoints(CsToneCurveChannelID id)
        {
            switch (id)
            {
                case CsToneCurveChannelID.CS_TONECURVECHANNELID_RGB:
                    return this.RGBToneCurvePoints;

                case CsToneCurveChannelID.CS_TONECURVECHANNELID_RED:
                    return this.RedToneCurvePoints;

                case CsToneCurveChannelID.CS_TONECURVECHANNELID_GREEN:
                    return this.GreenToneCurvePoints;

                case CsToneCurveChannelID.CS_TONECURVECHANNELID_BLUE:
                    return this.BlueToneCurvePoints;

                case CsToneCurveChannelID.CS_TONECURVECHANNELID_GRAY:
                    return this.GrayToneCurvePoints;
            }
            return null;
        }

        /// <summary>
        /// Each per-channel setter raises PropertyChanged under the name ToneCurvePoints, not under
        /// its own name, and only when a different instance is assigned.
        /// </summary>
        public AnchorCollection RGBToneCurvePoints
        {
            get
            {
                return this._rgbTOneCurvePoints;
            }
            set
            {
                if (!Object.ReferenceEquals(this._rgbTOneCurvePoints, value))
                {
                    this._rgbTOneCurvePoints = value;
                    RaisePropertyChanged("ToneCurvePoints");
                }
            }
        }

        public AnchorCollection RedToneCurvePoints
        {
            get
            {
                return this._redToneCurvePoints;
            }
            set
            {
                if (!Object.ReferenceEquals(this._redToneCurvePoints, value))
                {
                    this._redToneCurvePoints = value;
                    RaisePropertyChanged("ToneCurvePoints");
                }
            }
        }

        public AnchorCollection GreenToneCurvePoints
        {
            get
            {
                return this._greenToneCurvePoints;
            }
            set
            {
                if (!Object.ReferenceEquals(this._greenToneCurvePoints, value))
                {
                    this._greenToneCurvePoints = value;
                    RaisePropertyChanged("ToneCurvePoints");
                }
            }
        }

        public AnchorCollection BlueToneCurvePoints
        {
            get
            {
                return this._blueToneCurvePoints;
            }
            set
            {
                if (!Object.ReferenceEquals(this._blueToneCurvePoints, value))
                {
                    this._blueToneCurvePoints = value;
                    RaisePropertyChanged("ToneCurvePoints");
                }
            }
        }

        public AnchorCollection GrayToneCurvePoints
        {
            get
            {
                return this._grayToneCurvePoints;
            }
            set
            {
                if (!Object.ReferenceEquals(this._grayToneCurvePoints, value))
                {
                    this._grayToneCurvePoints = value;
                    // Unlike the other channels, this setter also sets the skip flag, and the
                    // ToneCurvePoints setter consumes it right after SetToneCurvePoints returns.
                    this._isUpdateToneCurvePoints = true;
                    RaisePropertyChanged("ToneCurvePoints");
                }
            }
        }

        /// <summary>
        /// Stores a clone of the working curve in the field for the current channel; an ID outside
        /// these five cases stores nothing.
        /// </summary>
        void SetToneCurvePoints()
        {
            switch ((CsToneCurveChannelID)this.CurrentToneCurveChannel.GetID())
            {
                case CsToneCurveChannelID.CS_TONECURVECHANNELID_RGB:
                    this.RGBToneCurvePoints = this._toneCurvePoints.Clone() as AnchorCollection;
                    break;

                case CsToneCurveChannelID.CS_TONECURVECHANNELID_RED:
                    this.RedToneCurvePoints = this._toneCurvePoints.Clone() as AnchorCollection;
                    break;

                case CsToneCurveChannelID.CS_TONECURVECHANNELID_GREEN:
                    this.GreenToneCurvePoints = this._toneCurvePoints.Clone() as AnchorCollection;
                    break;

                case CsToneCurveChannelID.CS_TONECURVECHANNELID_BLUE:
                    this.BlueToneCurvePoints = this._toneCurvePoints.Clone() as AnchorCollection;
                    break;

                case CsToneCurveChannelID.CS_TONECURVECHANNELID_GRAY:
                    this.GrayToneCurvePoints = this._toneCurvePoints.Clone() as AnchorCollection;
                    break;
            }
        }

        /// <summary>
        /// Disposes the monochrome tone items, the selected tone channel and the selected
        /// monochrome tone once. Afterwards CurrentToneCurveChannel is null, so
        /// UpdateToneCurvePoints and the ToneCurvePoints setter must not be called again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (this._monochroToneList != null)
                    {
                        foreach (var item in this._monochroToneList)
                        {
                            item.Dispose();
                        }
                        this._monochroToneList.Clear();
                        this._monochroToneList = null;
                    }
                    if (null != this._currentToneCurveChannel)
                    {
                        this._currentToneCurveChannel.Dispose();
                        this._currentToneCurveChannel = null;
                    }
                    if (null != this._currentMonochroTone)
                    {
                        this._currentMonochroTone.Dispose();
                        this._currentMonochroTone = null;
                    }
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
    }
    #endregion CorrectionSettingContext
}
