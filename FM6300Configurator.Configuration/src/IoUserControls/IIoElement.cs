using System;
using System.Data;
using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration.IoUserControls
{
    /// <summary>
    /// One row of an I/O list: the list binds it to its profile row by Index.
    /// </summary>
    public interface IIoElement
    {
        int Index { get; }
        bool Visible { get; set; }
        bool Enable { get; set; }
        event Action IoSizeChanged;
        void SetDataBindings(Profile profile, DataRowView ioDataRowView);
    }
}
