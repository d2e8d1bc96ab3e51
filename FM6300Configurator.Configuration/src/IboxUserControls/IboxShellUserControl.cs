using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FM6300Configurator.Common.InputOutput;

namespace FM6300Configurator.Configuration.IboxUserControls
{
    /// <summary>
    /// Windows Forms page that hosts the WPF iBox list through an ElementHost and passes on its
    /// ScanRequested. MainForm asks for this page while it starts, so, as in LvCanUserControl, the
    /// host and the list are made only when the page is first shown.
    /// </summary>
    public class IboxShellUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// The IboxUserControl once it exists; typed object so that loading this class does not
        /// load WPF.
        /// </summary>
        private object _iboxUserControl;

        public IboxShellUserControl()
        {
            mainGroupBox.Text = Properties.Resources.iboxSettings;
            VisibleChanged += IboxShellUserControl_VisibleChanged;
        }

        public event EventHandler ScanRequested;

        protected override void SetDataBindings(int currentProfileNumber)
        {
            base.SetDataBindings(currentProfileNumber);
            if (_iboxUserControl != null)
            {
                BindIboxList(currentProfileNumber);
            }
        }

        private void IboxShellUserControl_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible || _iboxUserControl != null)
            {
                return;
            }
            CreateIboxList();
            // A profile set before the page was first shown is bound now.
            if (Profile != null)
            {
                BindIboxList(CurrentProfileNumber);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateIboxList()
        {
            var elements = IoElementFactory.GetIoElements(IoGroup.Ibox).Select(x => (IIboxElement)new IboxElementsUserControl(x)).ToArray();
            var iboxList = new IboxUserControl(elements);
            iboxList.ScanRequested += IboxList_ScanRequested;
            var elementHost = new System.Windows.Forms.Integration.ElementHost { Dock = DockStyle.Fill, Child = iboxList };
            mainGroupBox.Controls.Add(elementHost);
            _iboxUserControl = iboxList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindIboxList(int currentProfileNumber)
        {
            ((IboxUserControl)_iboxUserControl).SetDataBindings(Profile, currentProfileNumber, x => x.Ibox);
        }

        private void IboxList_ScanRequested(object sender, EventArgs e)
        {
            var handler = ScanRequested;
            if (handler != null) handler(this, e);
        }
    }
}
