/*
 * Presents the Output_Data_Mask column of one DataRowView as eight boolean bits, bit 0 being the
 * least significant, for binding by index. The column is stored as an invariant-culture decimal
 * string and is reparsed on every get and set, so the cached array never overrides the row. Any
 * change, whether made through the indexer or reported by the row itself, raises PropertyChanged
 * with a null name so every indexer binding refreshes.
 */
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using FM6300Configurator.Configuration.Annotations;

namespace FM6300Configurator.Configuration.Fms
{
    public class OutputDataMask : INotifyPropertyChanged
    {
        private readonly bool[] _outputDataMask = new bool[8];
        private readonly DataRowView _dataRowView;

        public OutputDataMask(DataRowView dataRowView)
        {
            _dataRowView = dataRowView;

            _dataRowView.PropertyChanged += _dataRowView_PropertyChanged;
        }

        public bool this[int index]
        {
            get
            {
                // Valid indexes are 0 to 7. Example: a column value of "5" makes indexes 0 and 2
                // true and the rest false; text that fails to parse as a byte leaves zero, so
                // every bit reads false.
                _outputDataMask[index] = GetOutputDataMaskBit(index);
                return _outputDataMask[index];
            }
            set
            {
                // Reloading all eight bits first keeps changes made to the row elsewhere; setting
                // index 1 to true on "5" then writes "7".
                for (int i = 0; i < 8; i++)
                {
                    _outputDataMask[i] = GetOutputDataMaskBit(i);
                }
                if (Equals(value, _outputDataMask[index]))
                {
                    return;
                }
                _outputDataMask[index] = value;
                // The whole byte is rebuilt from all eight cached bits, which were just reloaded
                // from the row.
                SetOutputDataMaskBit(_outputDataMask);
                OnPropertyChanged(null);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void _dataRowView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(null);
        }

        private bool GetOutputDataMaskBit(int index)
        {
            if (_dataRowView == null)
            {
                return false;
            }

            byte outputDataMask;

            byte.TryParse(_dataRowView["Output_Data_Mask"].ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out outputDataMask);

            byte mask = (byte)(1 << index);
            return (outputDataMask & mask) != 0;
        }

        private void SetOutputDataMaskBit(bool[] outputDataMask)
        {
            if (_dataRowView == null)
            {
                return;
            }

            byte value = 0;

            // The sum is at most 255, so it always fits in a byte.
            for (int i = 0; i < 8; i++)
            {
                if (outputDataMask[i])
                {
                    value += (byte)(1 << i);
                }
            }

            _dataRowView["Output_Data_Mask"] = string.Format(CultureInfo.InvariantCulture, "{0}", value);
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
