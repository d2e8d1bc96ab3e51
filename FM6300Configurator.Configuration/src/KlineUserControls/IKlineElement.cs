using System;
using System.Data;
using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration.KlineUserControls
{
    /// <summary>
    /// One row of the K-Line list: the list binds it to its profile row by Index.
    /// </summary>
    public interface IKlineElement
    {
        int Index { get; }
        bool Visible { get; set; }
        bool Enable { get; set; }
        event Action EnableChanged;
        void SetDataBindings(Profile profile, DataRowView ioDataRowView);
    }
}
