using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FM6300Configurator.Common.InputOutput;
using FM6300Configurator.Configuration.IoUserControls;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// Windows Forms page that hosts the WPF LV-CAN list through an ElementHost and passes on its
    /// ScanRequested. MainForm asks for this page while it starts, so no field, signature or the
    /// constructor names a WPF or ElementHost type: the host and the list are made when the page
    /// is first shown, in methods that are compiled only when they first run.
    /// </summary>
    public class LvCanUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// The IoLVCANListUserControl once it exists; typed object so that loading this class does
        /// not load WPF.
        /// </summary>
        private object _lvCanListUserControl;

        public LvCanUserControl()
        {
            mainGroupBox.Text = "LVCAN";
            VisibleChanged += LvCanUserControl_VisibleChanged;
        }

        public event EventHandler ScanRequested;

        protected override void SetDataBindings(int currentProfileNumber)
        {
            base.SetDataBindings(currentProfileNumber);
            if (_lvCanListUserControl != null)
            {
                BindLvCanList(currentProfileNumber);
            }
        }

        private void LvCanUserControl_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible || _lvCanListUserControl != null)
            {
                return;
            }
            CreateLvCanList();
            // A profile set before the page was first shown is bound now.
            if (Profile != null)
            {
                BindLvCanList(CurrentProfileNumber);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateLvCanList()
        {
            var lvCanList = new IoLVCANListUserControl(LVCANElementsFactory.Create(IoGroup.LvCanIo).ToArray());
            lvCanList.ScanRequested += LvCanList_ScanRequested;
            var elementHost = new System.Windows.Forms.Integration.ElementHost { Dock = DockStyle.Fill, Child = lvCanList };
            mainGroupBox.Controls.Add(elementHost);
            _lvCanListUserControl = lvCanList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindLvCanList(int currentProfileNumber)
        {
            ((IoLVCANListUserControl)_lvCanListUserControl).SetDataBindings(Profile, currentProfileNumber, x => x.LvCan);
        }

        private void LvCanList_ScanRequested(object sender, EventArgs e)
        {
            var handler = ScanRequested;
            if (handler != null) handler(this, e);
        }
    }
}
