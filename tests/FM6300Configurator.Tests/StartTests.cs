using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration;
using Jalterex.IO.SerialPort;
using Xunit;

namespace FM6300Configurator.Tests
{
    [Collection(UiCollection.Name)]
    public class StartTests
    {
        /// <summary>
        /// Runs the program's Main and looks at its window once shown: the default profile (four profiles)
        /// in the selector on profile 3 (the designer's choice) with the first page of the tree shown and bound to it, every page of
        /// Settings in the tree, the port and baud lists filled, and no message on the way. The window
        /// builds the LV-CAN page at start, so this also fails if that loads WPF, which Mono lacks.
        /// </summary>
        [Fact]
        public void ProgramStartsWithTheDefaultProfileAndThePageTree()
        {
            MainForm before = MainForm.Instance;
            object[] seen = null;
            Ui.Dialogs.Clear();
            Ui.Run(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (sender, e) =>
                {
                    MainForm form = MainForm.Instance;
                    if (form == before || !form.Visible)
                        return;
                    timer.Stop();
                    var profile = form.Get<Profile>("_profile");
                    var selector = form.Get<ProfileSelector>("mainProfileSelector");
                    var page = (ConfigurationPanelUserControl)selector.Get<Panel>("_pagePanel").Controls.Cast<Control>().Single(x => x.Visible);
                    var tree = selector.Get<TreeView>("_navigationTreeView");
                    var ports = form.Get<ToolStripComboBox>("portToolStripComboBox");
                    var bauds = form.Get<ToolStripComboBox>("boudToolStripComboBox");
                    seen = new object[]
                    {
                        profile.HasFourProfileData, selector.Profile == profile, selector.CurrentProfileNumber, selector.Source,
                        page.GetType(), page.Profile == profile, page.CurrentProfileNumber,
                        Settings.ConfigControls.All(x => Nodes(tree.Nodes).Any(n => (Type)n.Tag == x.ControlType)),
                        string.Join(",", ports.Items.Cast<string>()), (string)ports.SelectedItem, bauds.Items.Count, (string)bauds.SelectedItem
                    };
                    Ui.Close(form);
                };
                timer.Start();
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            });
            typeof(MainForm).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, before);

            string[] ports = Utilities.GetPortNamesSortedByNumber();
            Assert.Equal(new object[] { true, true, 3, ProfileSourceType.File, typeof(SystemUserControl), true, 3, true, string.Join(",", ports), ports[0], 9, "115200" }, seen);
            Assert.Empty(Ui.Dialogs);
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(x => new[] { x }.Concat(Nodes(x.Nodes)));
        }
    }
}
