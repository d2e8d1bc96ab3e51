/*
 * Shows a WeekTime as seven weekday check boxes plus a grid of time rows bound to the object's
 * TimeDataTable. Assigning the property pushes the object's state into the controls. After that,
 * day checks write straight back to the object, and the two links set every row's check cell.
 */
namespace FM6300Configurator.Configuration.ControlsEx
{
    using System.Windows.Forms;

    using FM6300Configurator.Common;

    public partial class WeekTimeUserControl : UserControl
    {
        #region Private fields

        private WeekTime _weekTime;

        #endregion Private fields

        #region Public properties

        public WeekTime WeekTime
        {
            get
            {
                return this._weekTime;
            }

            set
            {
                // The field is set before the loop, so each SetItemChecked fires ItemCheck and
                // writes the same day value back through SetWeekDay. A null value unbinds the grid
                // but leaves the day checks as they were.
                this._weekTime = value;

                if (this._weekTime != null)
                {
                    for (int i = 0; i < 7; i++)
                        this.daysCheckedListBox.SetItemChecked(i, this._weekTime.WeekDays[i]);

                    this.timeGridView.DataSource = this._weekTime.TimeDataTable;
                }
                else
                    this.timeGridView.DataSource = null;
            }
        }

        #endregion Public properties
        
        #region Constructors

        public WeekTimeUserControl()
        {
            this.InitializeComponent();
            // Limits the grid to the designer's Bit and Time columns, which bind by the table
            // column names Bit and Time.
            this.timeGridView.AutoGenerateColumns = false;
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Commits any pending cell edit to the bound table and returns false if the grid could not
        /// commit it.
        /// </summary>
        public bool EndEdit()
        {
            var b = this.timeGridView.EndEdit();
            return b;
        }

        #endregion Public methods

        #region Event handlers

        private void daysCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (this._weekTime != null)
            {
                this._weekTime.SetWeekDay(e.Index, e.NewValue == CheckState.Checked);
            }
        }

        private void CheckAll(bool check)
        {
            foreach (DataGridViewRow row in this.timeGridView.Rows )
            {
                DataGridViewCheckBoxCell cell = row.Cells[0] as DataGridViewCheckBoxCell;
                // Only differing cells are written, and each write is committed to the bound table
                // at once.
                if ((cell != null) && ((bool)cell.Value != check))
                {
                    cell.Value = check;
                    this.timeGridView.EndEdit();
                }
            }
        }

        private void checkAllLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.CheckAll(true);
        }

        private void clearAllLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.CheckAll(false);
        }

        #endregion Event handlers
    }
}
