/*
 * Places each (caption, field) pair on a fixed 30-pixel row inside a 362-pixel-wide client area,
 * then adds OK and Cancel buttons below the rows and turns the form into a fixed, centred modal
 * dialog. LoginForm, SimPinForm and UnlockForm each call Build once from their constructors.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FM6300Configurator
{
    /// <summary>
    /// Lays out the small dialogs: one row per field (caption on the left, or the field across the
    /// whole row when the caption is null), then OK and Cancel.
    /// </summary>
    internal static class DialogLayout
    {
        private const int RowHeight = 30;

        public static void Build(Form form, string title, params (string Caption, Control Field)[] rows)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                // Rows start 12 px from the top and step by RowHeight, so the third row (i = 2)
                // starts at y = 72.
                int top = 12 + i * RowHeight;
                if (rows[i].Caption != null)
                {
                    // The label is set 3 px lower than the 22-px field so that its text lines up
                    // with the field's text; the field spans x = 150 to 350, which leaves a 12-px
                    // right margin.
                    form.Controls.Add(new Label { Text = rows[i].Caption, Bounds = new Rectangle(12, top + 3, 136, 20) });
                    rows[i].Field.Bounds = new Rectangle(150, top, 200, 22);
                }
                else
                    rows[i].Field.Bounds = new Rectangle(12, top, 338, 22);
                form.Controls.Add(rows[i].Field);
            }

            // The buttons sit 8 px below the last row's slot. With two rows they are at y = 20 +
            // 60 = 80, and the client height is 80 + 37 = 117.
            int buttonsTop = 20 + rows.Length * RowHeight;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(194, buttonsTop, 75, 25) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(275, buttonsTop, 75, 25) };
            form.Controls.Add(ok);
            form.Controls.Add(cancel);
            // Enter presses OK and Escape presses Cancel, and each closes the modal dialog with
            // its DialogResult.
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.Text = title;
            form.ClientSize = new Size(362, buttonsTop + 37);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
