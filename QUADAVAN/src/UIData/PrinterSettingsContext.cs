/*
 * Holds bindable printer settings: the printer list, the lists of paper size, type and source, the
 * current choice in each, and the print quality list and selection. It also holds five per-level
 * enabled flags, the quality value and text shown by the custom quality dialog, and the monochrome
 * and clear-coating flags. Each setter stores its value and raises a notification. The one
 * exception is PrintQualityList, which skips replacement when the new list matches the old one
 * entry by entry.
 */
using System;
using System.Collections.ObjectModel;
using CNPSPAPP;
using QUADAVAN.UIData.ListItem;
using System.Linq;

namespace QUADAVAN.UIData
{
    public class PrinterSettingsContext : UIDataContextBase
    {
        private ObservableCollection<WinPrinterInfo> _PrinterList;
        private WinPrinterInfo _CurrentPrinter;
        private ObservableCollection<WinCIPEMediaItem> _PaperSizeList;
        private WinCIPEMediaItem _CurrentPaperSize;
        private ObservableCollection<WinCIPEMediaItem> _PaperTypeList;
        private WinCIPEMediaItem _CurrentPaperType;
        private ObservableCollection<WinCIPEIDItem> _PaperSourceList;
        private WinCIPEIDItem _CurrentPaperSource;
        private ObservableCollection<ComboBoxItemIDString> _PrintQualityList;
        private int _CurrentPrintQuality;
        /// <summary>
        /// The custom quality dialog copies this value into its slider when it loads, and the
        /// slider writes it back through a one-way-to-source binding. This value is kept apart from
        /// _CurrentPrintQuality.
        /// </summary>
        private int _CurrentPrintQualityForDialog;
        /// <summary>
        /// The slider writes this text, and the dialog's quality label displays it.
        /// </summary>
        private string _CurrentPrintQualityTextForDialog;
        /// <summary>
        /// Five flags, one for each quality level, which ResetPrintQuality clears together.
        /// </summary>
        private bool _PrintQuality1Enabled;
        private bool _PrintQuality2Enabled;
        private bool _PrintQuality3Enabled;
        private bool _PrintQuality4Enabled;
        private bool _PrintQuality5Enabled;

        private bool _IsMonochromePhoto;
        private bool _ApplyClearCoating;

        public ObservableCollection<WinPrinterInfo> PrinterList
        {
            get { return _PrinterList; }
            set { _PrinterList = value; OnPropertyChanged("PrinterList"); }
        }

        public WinPrinterInfo CurrentPrinter
        {
            get { return _CurrentPrinter; }
            set { _CurrentPrinter = value; OnPropertyChanged("CurrentPrinter"); }
        }

        public ObservableCollection<WinCIPEMediaItem> PaperSizeList
        {
            get { return _PaperSizeList; }
            set { _PaperSizeList = value; OnPropertyChanged("PaperSizeList"); }
        }

        public WinCIPEMediaItem CurrentPaperSize
        {
            get { return _CurrentPaperSize; }
            set { _CurrentPaperSize = value; OnPropertyChanged("CurrentPaperSize"); }
        }

        public ObservableCollection<WinCIPEMediaItem> PaperTypeList
        {
            get { return _PaperTypeList; }
            set { _PaperTypeList = value; OnPropertyChanged("PaperTypeList"); }
        }

        public WinCIPEMediaItem CurrentPaperType
        {
            get { return _CurrentPaperType; }
            set { _CurrentPaperType = value; OnPropertyChanged("CurrentPaperType"); }
        }

        public ObservableCollection<WinCIPEIDItem> PaperSourceList
        {
            get { return _PaperSourceList; }
            set { _PaperSourceList = value; OnPropertyChanged("PaperSourceList"); }
        }

        public WinCIPEIDItem CurrentPaperSource
        {
            get { return _CurrentPaperSource; }
            set { _CurrentPaperSource = value; OnPropertyChanged("CurrentPaperSource"); }
        }

        public ObservableCollection<ComboBoxItemIDString> PrintQualityList
        {
            get { return _PrintQualityList; }
            set
            {


                // When a list is already held, value must not be null, because its Count is read
                // here. If the counts match, entries are compared one by one.
                if (_PrintQualityList != null && _PrintQualityList.Count == value.Count)
                {
                    for (int i = 0; i < value.Count; i++)
                    {
                        // The first entry whose Key or Value differs replaces the list, raises one
                        // notification and stops the loop. For example, with old [(1,"A"),(2,"B")]
                        // and new [(1,"A"),(3,"C")], the difference is found at i=1. With new
                        // [(1,"A"),(2,"B")], the loop finishes without a difference, the old
                        // instance stays in place and bindings are not refreshed.
                        if (_PrintQualityList[i].Key != value[i].Key ||
                            _PrintQualityList[i].Value != value[i].Value)
                        {
                            _PrintQualityList = value;
                            OnPropertyChanged("PrintQualityList");
                            break;
                        }
                    }

                }
                else
                {
                    // The first assignment, or a list with a different entry count, is always
                    // taken and announced.
                    _PrintQualityList = value;
                    OnPropertyChanged("PrintQualityList");
                }
            }
        }

        public int CurrentPrintQuality
        {
            get { return _CurrentPrintQuality; }
            set
            {
                _CurrentPrintQuality = value;
                OnPropertyChanged("CurrentPrintQuality");
            }
        }

        public int CurrentPrintQualityForDialog
        {
            get { return _CurrentPrintQualityForDialog; }
            set
            {
                _CurrentPrintQualityForDialog = value;
                OnPropertyChanged("CurrentPrintQualityForDialog");
            }
        }

        public string CurrentPrintQualityTextForDialog
        {
            get { return _CurrentPrintQualityTextForDialog; }
            set
            {
                _CurrentPrintQualityTextForDialog = value;
                OnPropertyChanged("CurrentPrintQualityTextForDialog");
            }
        }

        public bool PrintQuality1Enabled
        {
            get { return _PrintQuality1Enabled; }
            set
            {
                _PrintQuality1Enabled = value;
                OnPropertyChanged("PrintQuality1Enabled");
            }
        }

        public bool PrintQuality2Enabled
        {
            get { return _PrintQuality2Enabled; }
            set
            {
                _PrintQuality2Enabled = value;
                OnPropertyChanged("PrintQuality2Enabled");
            }
        }

        public bool PrintQuality3Enabled
        {
            get { return _PrintQuality3Enabled; }
            set
            {
                _PrintQuality3Enabled = value;
                OnPropertyChanged("PrintQuality3Enabled");
            }
        }

        public bool PrintQuality4Enabled
        {
            get { return _PrintQuality4Enabled; }
            set
            {
                _PrintQuality4Enabled = value;
                OnPropertyChanged("PrintQuality4Enabled");
            }
        }

        public bool PrintQuality5Enabled
        {
            get { return _PrintQuality5Enabled; }
            set
            {
                _PrintQuality5Enabled = value;
                OnPropertyChanged("PrintQuality5Enabled");
            }
        }

        /// <summary>
        /// Clears all five level flags in order from 1 to 5, and each setter raises its own
        /// notification.
        /// </summary>
        public void ResetPrintQuality()
        {
            PrintQuality1Enabled = false;
            PrintQuality2Enabled = false;
            PrintQuality3Enabled = false;
            PrintQuality4Enabled = false;
            PrintQuality5Enabled = false;
        }

        public bool IsMonochromePhoto
        {
            get { return _IsMonochromePhoto; }
            set
            {
                _IsMonochromePhoto = value;
                OnPropertyChanged("IsMonochromePhoto");
            }
        }

        public bool ApplyClearCoating
        {
            get { return _ApplyClearCoating; }
            set { _ApplyClearCoating = value; OnPropertyChanged("ApplyClearCoating"); }
        }
    }
}
