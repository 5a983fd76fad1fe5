namespace EldaVan
{
    using System;
    using EldaVan.GPU;
    using EldaVan.Material;

    /// <summary>What a picture of the field shows: the slice, and the levels drawn at full colour.</summary>
    public class DisplaySettings
    {
        private Extent _extent;
        private float _weightPressureInDecibels = 100;
        private float _weightBothInDecibels = 100;
        private int _sliceDimensionInt = (int)SliceDimension.Z;
        private int _displaySlice;

        public DisplaySettings(Extent extent)
        {
            _extent = extent;
        }

        public delegate void ChangedEventHandler();

        public event ChangedEventHandler Changed;

        /// <summary>The pressure level (dB SPL) drawn at full colour.</summary>
        public float WeightPressureInDecibels
        {
            get { return _weightPressureInDecibels; }
            set
            {
                if (_weightPressureInDecibels == value)
                    return;
                _weightPressureInDecibels = value;
                OnChanged();
            }
        }

        /// <summary>The level (dB SPL) of the particle velocity times the air's impedance drawn at
        /// full colour.</summary>
        public float WeightBothInDecibels
        {
            get { return _weightBothInDecibels; }
            set
            {
                if (_weightBothInDecibels == value)
                    return;
                _weightBothInDecibels = value;
                OnChanged();
            }
        }

        /// <summary>Maps a pressure at the weight level to 1.</summary>
        public float ScalePressure
        {
            get { return 1 / DecibelsRef20uPaToPressure(_weightPressureInDecibels); }
        }

        /// <summary>Maps a particle velocity whose product with the air's impedance is at the
        /// weight level to 1.</summary>
        public float ScaleBoth
        {
            get { return AirIntrinsicProperties.Impedance / DecibelsRef20uPaToPressure(_weightBothInDecibels); }
        }

        /// <summary>The axis the slice is taken along; changing it keeps the slice in range.</summary>
        public SliceDimension SliceDimension
        {
            get { return (SliceDimension)_sliceDimensionInt; }
            set
            {
                if (_sliceDimensionInt == (int)value)
                    return;
                _sliceDimensionInt = (int)value;
                _displaySlice = Clamp(_displaySlice);
                OnChanged();
            }
        }

        public int SliceDimensionInt
        {
            get { return _sliceDimensionInt; }
        }

        public int DisplaySlice
        {
            get { return _displaySlice; }
            set
            {
                if (_displaySlice == value)
                    return;
                _displaySlice = value;
                OnChanged();
            }
        }

        /// <summary>Cells along the slice axis.</summary>
        public int NumberOfSlices
        {
            get { return _extent[SliceDimension]; }
        }

        public static float DecibelsRef20uPaToPressure(float dBRef20uPa)
        {
            return Toolbox.dBrefSPL0ToPressure(dBRef20uPa);
        }

        /// <summary>Sets the slice, kept within the cells of the slice axis.</summary>
        public void SafeSetDisplaySlice(int slice)
        {
            DisplaySlice = Clamp(slice);
        }

        public void OnChanged()
        {
            ChangedEventHandler handler = Changed;
            if (handler != null)
                handler();
        }

        private int Clamp(int slice)
        {
            return Math.Max(0, Math.Min(slice, NumberOfSlices - 1));
        }
    }
}
