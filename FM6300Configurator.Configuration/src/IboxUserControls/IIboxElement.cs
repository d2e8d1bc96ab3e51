using System.Data;
using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration.IboxUserControls
{
    /// <summary>
    /// One row of the iBox list: the list binds it to its profile row by Index.
    /// </summary>
    public interface IIboxElement
    {
        int Index { get; }
        bool Visible { get; set; }
        bool Enable { get; set; }
        void SetDataBindings(Profile profile, DataRowView ioDataRowView);
    }
}
