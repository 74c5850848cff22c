/*
 * Wraps a TransparencyContext for a slider. It exposes the context's UI state and its permeation
 * rate, and clamps writes to the rate to a fixed range given at construction. Reads and writes go
 * straight to the context, so everything that shares it sees the same values.
 */
using System;
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    public class TransparencySliderControlViewModel : ViewModelBase
    {
        private TransparencyContext _transparency;
        private int _minimum;
        private int _maximum;

        public UIStateWrapper TransparencyUIState
        {
            get
            {
                return _transparency.TransparencyUIState;
            }
            private set
            {
                _transparency.TransparencyUIState = value;
                RaisePropertyChanged("TransparencyUIState");
            }
        }

        public int PermeationRate
        {
            get
            {
                return _transparency.PermeationRate;
            }
            set
            {
                // Clamping applies only to writes through this property; a value already stored in
                // the context is returned as it is.
                _transparency.PermeationRate = CheckRange(value);
                RaisePropertyChanged("PermeationRate");
            }
        }

        public int Minimum
        {
            get
            {
                return _minimum;
            }
            private set
            {
                _minimum = value;
                RaisePropertyChanged("Minimum");
            }
        }

        public int Maximum
        {
            get
            {
                return _maximum;
            }
            private set
            {
                _maximum = value;
                RaisePropertyChanged("Maximum");
            }
        }

        public TransparencySliderControlViewModel(TransparencyContext transparency, int minimum, int maximum)
        {
            if (transparency == null)
                throw new ArgumentNullException("transparency");
            if (minimum < 0)
                throw new ArgumentOutOfRangeException("minimum");
            if (maximum < 0)
                throw new ArgumentOutOfRangeException("maximum");
            // A minimum equal to the maximum is accepted and pins every write to that one value.
            if (maximum < minimum)
                throw new ArgumentException("maximum");

            _transparency = transparency;
            _minimum = minimum;
            _maximum = maximum;
        }

        /// <summary>
        /// With Minimum 0 and Maximum 100, 150 becomes 100, 40 stays 40 and -5 becomes 0.
        /// </summary>
        private int CheckRange(int newValue)
        {
            if (newValue > Maximum)
            {
                newValue = Maximum;
            }
            else if (newValue < Minimum)
            {
                newValue = Minimum;
            }
            return newValue;
        }
    }
}
