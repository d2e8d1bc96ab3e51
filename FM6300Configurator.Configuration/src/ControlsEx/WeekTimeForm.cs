/*
 * A modal dialog turns a week time string into a WeekTime object and lets WeekTimeUserControl edit
 * that object in place. On OK it turns the object back into a string. WeekTimeString starts as the
 * given string, so Cancel, or a string that parsed to null, leaves it unchanged.
 */
namespace FM6300Configurator.Configuration.ControlsEx
{
    using System;
    using System.Windows.Forms;

    using FM6300Configurator.Common;

    /// <summary>
    /// Dialog that edits a week time string with a WeekTimeUserControl. WeekTimeString holds the
    /// edited string after OK.
    /// </summary>
    public class WeekTimeForm : Form
    {
        private readonly WeekTime _weekTime;
        private readonly WeekTimeUserControl weekTimeUserControl = new WeekTimeUserControl { Dock = DockStyle.Fill };

        public WeekTimeForm(string weekTime, string caption)
        {
            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttonsPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttonsPanel.Controls.Add(cancelButton);
            buttonsPanel.Controls.Add(okButton);
            // The fill control goes in before the bottom panel. Docking starts from the last added
            // control, so the panel keeps its height and the fill control takes the rest.
            Controls.Add(weekTimeUserControl);
            Controls.Add(buttonsPanel);
            // The dialog is sized to the week time control's own size plus the height of the
            // button row.
            ClientSize = new System.Drawing.Size(weekTimeUserControl.Width, weekTimeUserControl.Height + buttonsPanel.PreferredSize.Height);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = caption;

            _weekTime = WeekTimeConverter.String2WeekTime(weekTime);
            weekTimeUserControl.WeekTime = _weekTime;
            WeekTimeString = weekTime;
            okButton.Click += okButton_Click;
        }

        public string WeekTimeString { get; private set; }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Commits any pending edit in the control into _weekTime before it is read back into
            // the string.
            weekTimeUserControl.EndEdit();
            if (_weekTime != null)
            {
                WeekTimeString = WeekTimeConverter.WeekTime2String(_weekTime);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The form owns the parsed WeekTime and disposes it. Callers only read the string,
            // which stays valid after disposal.
            if (disposing && _weekTime != null)
            {
                _weekTime.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
