using System.Data;
using FM6300Configurator.Common;

namespace FM6300Configurator.Configuration.MobileyeUserControls
{
    /// <summary>
    /// One row of the Mobileye list: the list binds it to its profile row by Index.
    /// </summary>
    public interface IMobileyeElement
    {
        int Index { get; }
        bool Visible { get; set; }
        bool Enable { get; set; }
        void SetDataBindings(Profile profile, DataRowView ioDataRowView);
    }
}
