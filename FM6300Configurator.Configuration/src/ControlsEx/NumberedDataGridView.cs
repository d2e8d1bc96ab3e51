namespace FM6300Configurator.Configuration.ControlsEx
{
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// A grid that writes each row's 1-based number into its row header.
    /// </summary>
    public class NumberedDataGridView : DataGridView
    {
        /// <summary>
        /// Makes the base refresh of a row's error text callable from the pages.
        /// </summary>
        public new void UpdateRowErrorText(int rowIndex)
        {
            base.UpdateRowErrorText(rowIndex);
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!RowHeadersVisible)
            {
                return;
            }

            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(CultureInfo.InvariantCulture), RowHeadersDefaultCellStyle.Font ?? Font,
                bounds, RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
