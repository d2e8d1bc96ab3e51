/*
 * Builds the main settings area in code. The left side holds an info label, a four-entry profile
 * combo box and a navigation tree; the right side holds a panel for the chosen page. Each tree
 * node's Tag holds a page type, and selecting a node calls ShowPage. ShowPage takes the page from
 * ConfigControlManager, or creates the global parameter and external device pages here on first
 * use. Setting Profile rebinds those two local pages, and a combo box change is announced through
 * ProfileChanged. Source, IMEI and the versions each refresh the info label when set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FM6300Configurator.Common;
using FM6300Configurator.Configuration.FeaturesControls;
using FM6300Configurator.Configuration.Properties;
using FM6300Configurator.Configuration.Simple;

namespace FM6300Configurator.Configuration
{
    /// <summary>
    /// The main window's settings area: device and profile information, the profile 1-4 choice
    /// and the page tree on the left, the chosen page on the right. Pages of Settings come from
    /// ConfigControlManager; the global parameter pages are bound here, to the whole profile.
    /// A page is created the first time it is chosen.
    /// </summary>
    public class ProfileSelector : UserControl
    {
        private readonly Label _infoLabel;
        private readonly ComboBox _profileComboBox;
        private readonly TreeView _navigationTreeView;
        /// <summary>
        /// Holds every page shown so far; all but the current one are hidden.
        /// </summary>
        private readonly Panel _pagePanel;

        private Profile _profile;
        private ProfileSourceType _source;
        private string _imei = string.Empty;
        private string _version = string.Empty;
        private string _hwVersion = string.Empty;
        /// <summary>
        /// Null until the page is first chosen, so binding and EndEdit skip it until then.
        /// </summary>
        private GlobalParametersUserControl _globalParametersUserControl;
        private ExternalDevicesUserControl _externalDevicesUserControl;

        /// <summary>
        /// The empty delegate lets the event be raised without a null check.
        /// </summary>
        public event EventHandler<ProfileEventArgs> ProfileChanged = delegate { };

        public ProfileSelector()
        {
            _pagePanel = new Panel { Dock = DockStyle.Fill };
            _navigationTreeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            _profileComboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            _infoLabel = new Label { Dock = DockStyle.Top, Height = 64 };
            var navigationPanel = new Panel { Dock = DockStyle.Left, Width = 220 };
            // Docking is laid out from the last added control back. The label therefore sits
            // topmost with the combo box under it, and the filled tree takes the rest.
            navigationPanel.Controls.Add(_navigationTreeView);
            navigationPanel.Controls.Add(_profileComboBox);
            navigationPanel.Controls.Add(_infoLabel);
            // For the same reason the left panel is docked first and the page panel fills what
            // remains.
            Controls.Add(_pagePanel);
            Controls.Add(navigationPanel);

            // Profiles run from 1 to 4, and each one's combo index is its number minus one, as
            // CurrentProfileNumber maps it.
            for (int number = 1; number <= 4; number++)
            {
                _profileComboBox.Items.Add(string.Format("Profile {0}", number));
            }
            // The index is set before the handler is attached, so the initial selection raises no
            // ProfileChanged.
            _profileComboBox.SelectedIndex = 0;
            _profileComboBox.SelectedIndexChanged += (sender, e) => ProfileChanged(this, new ProfileEventArgs((ProfileType)CurrentProfileNumber));

            // Settings lists each sub-page also on its own: only pages that are nobody's child
            // are roots.
            var children = new HashSet<ConfigControlDescription>(Settings.ConfigControls.SelectMany(x => x.Children));
            // Example: if A lists B as a child and ConfigControls holds both, only A becomes a
            // root, and B appears under it through CreateNode.
            foreach (var description in Settings.ConfigControls.Where(x => !children.Contains(x)))
            {
                _navigationTreeView.Nodes.Add(CreateNode(description));
            }
            // These three nodes follow the Settings roots; ShowPage creates the first two itself
            // and gets Simple configuration from ConfigControlManager.
            _navigationTreeView.Nodes.Add(new TreeNode("Global parameters") { Tag = typeof(GlobalParametersUserControl) });
            _navigationTreeView.Nodes.Add(new TreeNode("External devices") { Tag = typeof(ExternalDevicesUserControl) });
            _navigationTreeView.Nodes.Add(new TreeNode("Simple configuration") { Tag = typeof(SimpleCfgControl) });
            _navigationTreeView.ExpandAll();
            // Every node must carry a Type in its Tag, as this cast and SelectNode assume.
            _navigationTreeView.AfterSelect += (sender, e) => ShowPage((Type)e.Node.Tag);
            // Fills the label with empty identity before any device is known.
            UpdateInfo();
        }

        public Profile Profile
        {
            get { return _profile; }
            set
            {
                _profile = value;
                // Setting null also rebinds: the two pages lose their bindings and stay unbound.
                BindGlobalParameters();
            }
        }

        public ProfileSourceType Source
        {
            get { return _source; }
            set
            {
                _source = value;
                UpdateInfo();
            }
        }

        public int CurrentProfileNumber
        {
            // Example: SelectedIndex 2 is profile 3.
            get { return _profileComboBox.SelectedIndex + 1; }
            // A changed index raises SelectedIndexChanged and so ProfileChanged; a number outside
            // 1 to 4 gives an index the combo box rejects.
            set { _profileComboBox.SelectedIndex = value - 1; }
        }

        public string IMEI
        {
            get { return _imei; }
            set
            {
                _imei = value;
                UpdateInfo();
            }
        }

        public string Version
        {
            get { return _version; }
            set
            {
                _version = value;
                UpdateInfo();
            }
        }

        public string HWVersion
        {
            get { return _hwVersion; }
            set
            {
                _hwVersion = value;
                UpdateInfo();
            }
        }

        /// <summary>
        /// Forgets the device's identity and versions.
        /// </summary>
        public void Clear()
        {
            // The fields are set directly, so the label is rebuilt once rather than once per
            // property.
            _imei = string.Empty;
            _version = string.Empty;
            _hwVersion = string.Empty;
            UpdateInfo();
        }

        /// <summary>
        /// Commits pending edits on the two local pages, and only on those already created.
        /// </summary>
        public void GlobalParamtersCommitData()
        {
            if (_globalParametersUserControl != null)
            {
                _globalParametersUserControl.EndEdit();
            }
            if (_externalDevicesUserControl != null)
            {
                _externalDevicesUserControl.EndEdit();
            }
        }

        public void SwitchNavigationControlToIButton()
        {
            SelectNode(typeof(IButtonListUserControl));
        }

        public void SwitchNavigationControlToIO()
        {
            SelectNode(typeof(IoUserControlShell));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_navigationTreeView.SelectedNode == null)
            {
                // If nothing is selected when loading, the first root is chosen so a page is
                // shown; an earlier SwitchNavigation call keeps its choice.
                _navigationTreeView.SelectedNode = _navigationTreeView.Nodes[0];
            }
        }

        private static TreeNode CreateNode(ConfigControlDescription description)
        {
            var node = new TreeNode(description.Caption) { Tag = description.ControlType };
            foreach (var child in description.Children)
            {
                node.Nodes.Add(CreateNode(child));
            }
            return node;
        }

        private void SelectNode(Type controlType)
        {
            // Finds the first node in tree order whose Tag is the type; First throws if no node
            // has it.
            _navigationTreeView.SelectedNode = AllNodes(_navigationTreeView.Nodes).First(x => (Type)x.Tag == controlType);
        }

        /// <summary>
        /// Walks the tree depth-first, yielding each node before its children.
        /// </summary>
        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (var child in AllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        private void ShowPage(Type controlType)
        {
            Control page;
            if (controlType == typeof(GlobalParametersUserControl))
            {
                if (_globalParametersUserControl == null)
                {
                    _globalParametersUserControl = new GlobalParametersUserControl();
                    // The dual SIM choice (profile change on event) sets the operator list's layout.
                    _globalParametersUserControl.ProfileChangeOnChanged += (sender, e) =>
                        ConfigControlManager.Instance.GetControl<GSMControls.OperatorListUserControl>().SetTwoSimMode(e.TwoSimMode);
                    // A new page is bound at once to the current profile, if there is one.
                    BindGlobalParameters();
                }
                page = _globalParametersUserControl;
            }
            else if (controlType == typeof(ExternalDevicesUserControl))
            {
                if (_externalDevicesUserControl == null)
                {
                    _externalDevicesUserControl = new ExternalDevicesUserControl();
                    BindGlobalParameters();
                }
                page = _externalDevicesUserControl;
            }
            else
            {
                // Every other page comes from ConfigControlManager by its type.
                page = ConfigControlManager.Instance[controlType];
                var simpleCfgControl = page as SimpleCfgControl;
                // Parent is null only before the page is first added to the panel, so ShowAdvanced
                // gets its handler once.
                if (simpleCfgControl != null && simpleCfgControl.Parent == null)
                {
                    // "Advanced parameters" leads to the first page of the tree.
                    simpleCfgControl.ShowAdvanced += (sender, e) => _navigationTreeView.SelectedNode = _navigationTreeView.Nodes[0];
                }
            }

            // Pages stay in the panel once shown (hidden when another is chosen), so each one
            // keeps the panel and this selector as its two parents.
            if (page.Parent != _pagePanel)
            {
                page.Dock = DockStyle.Fill;
                // Added hidden, so that showing it below raises the page's VisibleChanged.
                page.Visible = false;
                _pagePanel.Controls.Add(page);
            }
            foreach (Control control in _pagePanel.Controls)
            {
                // Shows the chosen page and hides every other page in the panel.
                control.Visible = control == page;
            }
            // Under Mono a row changed through another page's binding is not pushed into this page's
            // controls: the page reads its values anew each time it is shown.
            var bindings = new List<Binding>();
            ConfigurationPanelUserControl.CollectDataBindings(page, bindings);
            bindings.ForEach(x => x.ReadValue());
        }

        /// <summary>
        /// The global parameter pages show the profile's GlobalParameters as a whole (profile
        /// number 0); they are rebound whenever the profile is set.
        /// </summary>
        private void BindGlobalParameters()
        {
            if (_globalParametersUserControl != null)
            {
                // Old bindings are removed first, and new ones are made only when a profile is
                // set.
                _globalParametersUserControl.ClearDataBindings();
                _globalParametersUserControl.Profile = _profile;
                if (_profile != null)
                {
                    _globalParametersUserControl.SetDataBindings();
                }
            }
            if (_externalDevicesUserControl != null)
            {
                _externalDevicesUserControl.ClearDataBindings();
                _externalDevicesUserControl.Profile = _profile;
                if (_profile != null)
                {
                    _externalDevicesUserControl.SetDataBindings();
                }
            }
        }

        private void UpdateInfo()
        {
            // The source text is the resource named Source_ plus the enum name, falling back to
            // the name itself when no such resource exists.
            _infoLabel.Text = string.Format("IMEI: {0}\nFirmware: {1}\nHardware: {2}\nSource: {3}", _imei, _version, _hwVersion,
                                            Resources.ResourceManager.GetString("Source_" + _source) ?? _source.ToString());
        }
    }
}
