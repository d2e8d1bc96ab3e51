using System;
using System.ComponentModel;
using System.Data;
using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration.IoUserControls
{
    /// <summary>
    /// One row of the LV-CAN list: the list binds it to its profile row by Index.
    /// </summary>
    public interface ILVCANElements : INotifyPropertyChanged
    {
        int Index { get; }
        bool Visible { get; set; }
        bool Enable { get; set; }
        event Action IoSizeChanged;
        void SetDataBindings(Profile profile, DataRowView ioDataRowView);
    }
}
