/*
 * Edits the geofence zones of one configuration profile, both through bound form controls and on
 * an interactive map. SetDataBindings ties the controls to the profile's Geofencing and Frame
 * tables and moves the Frame binding source to the row of the zone picked in the zone combo box;
 * each Frame row holds one zone's shape type and coordinates. RedrawShapes rebuilds the map from
 * the non-empty Frame rows of the current profile, and map events write drawn, edited or removed
 * shapes back into those rows. The _disableUpdatingOnTextChange flag stops the throttled
 * post-parse redraw while a redraw or a map write-back is running.
 */
namespace FM6300Configurator.Configuration.FeaturesControls
{
    using static Common.Profile;
    using Jalterex.MapControl;
    using Jalterex.MapControl.MapControl;
    using Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Jalterex.MapControl.MapControlEventArgs;
    using Jalterex.MapControl.Shapes;
    using Common;
    using Common.Extensions;
    using Common.InputOutput;
    using Extensions;

    public class GeofenceUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Profile number saved by SetDataBindings; every Frame row lookup in this class filters on
        /// it, so it must be set before any map event or redraw reads the table.
        /// </summary>
        private int __profile_nr;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label zoneSelectLabel;
        private System.Windows.Forms.ComboBox geofencingZoneComboBox;
        private System.Windows.Forms.TableLayoutPanel frameTableLayoutPanel;
        private System.Windows.Forms.Label shapeLabel;
        private System.Windows.Forms.ComboBox shapeTypeComboBox;
        private System.Windows.Forms.TableLayoutPanel geofenceParametersTableLayoutPanel;
        private System.Windows.Forms.Label frameBorderLabel;
        private System.Windows.Forms.NumericUpDown frameBorderSizeNumericUpDown;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label frameBorderUnitsLabel;
        private System.Windows.Forms.Label priorityLabel;
        private System.Windows.Forms.Label enterEventLabel;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.ComboBox generateEventComboBox;
        private System.Windows.Forms.GroupBox geofenceGroupBox;
        private System.Windows.Forms.TableLayoutPanel rectTableLayoutPanel;
        private System.Windows.Forms.Label x1Label;
        private System.Windows.Forms.Label y1Label;
        private System.Windows.Forms.Label x2Label;
        private System.Windows.Forms.Label y2Label;
        private System.Windows.Forms.Label x2UnitsLabel;
        private System.Windows.Forms.Label y2UnitsLabel;
        private System.Windows.Forms.Label x1UnitsLabel;
        private System.Windows.Forms.Label y1UnitsLabel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.NumericUpDown y1NumericUpDown;
        private System.Windows.Forms.NumericUpDown y2NumericUpDown;
        private System.Windows.Forms.NumericUpDown x2NumericUpDown;
        private System.Windows.Forms.NumericUpDown x1NumericUpDown;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonZoomToAll;
        private Jalterex.MapControl.MapControl.MapControl mapControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel circlTableLayoutPanel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label rLabelM;
        private System.Windows.Forms.NumericUpDown rNumericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown xNumericUpDown;
        private System.Windows.Forms.Label xLabelDeg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown yNumericUpDown;
        private System.Windows.Forms.ComboBox geoOvsDoutComboBox;
        private System.Windows.Forms.NumericUpDown geoOvsSpeedNumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label geoOvsDoutLabel;
        private System.Windows.Forms.Label maxSpeedLabel;
        private System.Windows.Forms.PictureBox pictureGeofencing;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Guard flag checked by RedrawMapAfterParsing. It is set true before shapes are rebuilt or
        /// written back and reset to false at the end of RedrawShapes, so a parse that finishes
        /// mid-update does not start a second redraw.
        /// </summary>
        private bool _disableUpdatingOnTextChange;

        /// <summary>
        /// Choices for the overspeed DOUT combo box, stored as byte values 0 to 5. Index 0 (value
        /// 0) is the disabled entry that geoOvsDoutComboBox_SelectedIndexChanged uses to turn the
        /// speed field off, and value 4 is the entry check_for_dout3 tests against the camera
        /// setting.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] geoOvsPowerControl =
        {
            new KeyValuePair<string, byte>(Resources.Disabled, (byte)0),
            new KeyValuePair<string, byte>(Resources.NoDoutCtrl, (byte)1),
            new KeyValuePair<string, byte>(Resources.dout_no_1, (byte)2),
            new KeyValuePair<string, byte>(Resources.dout_no_2, (byte)3),
            new KeyValuePair<string, byte>(Resources.dout_no_3, (byte)4),
            new KeyValuePair<string, byte>(Resources.dout_no_4, (byte)5)
        };
        
        /// <summary>
        /// Fills the combo boxes from resource-backed value lists before any binding exists, so
        /// SetDataBindings later has SelectedValue items to match against the table columns.
        /// </summary>
        public GeofenceUserControl()
        {
            InitializeComponent();
            
            geoOvsDoutComboBox.Initialize(geoOvsPowerControl);
            geofencingZoneComboBox.Initialize(Common.Extensions.ResourceHelper.GetValueResourceArray<byte, Common.Enums.GeofencingZones>());
            shapeTypeComboBox.Initialize(Common.Extensions.ResourceHelper.GetValueResourceArray<byte, Common.Enums.ShapeType>());
            priorityComboBox.Initialize(Common.Extensions.ResourceHelper.GetValueResourceArray<byte, GeoPriority>());
            generateEventComboBox.Initialize(Common.Extensions.ResourceHelper.GetValueResourceArray<byte, Common.Enums.GeofencingEvents>());

            pictureGeofencing.BackgroundImageLayout = ImageLayout.Zoom;

            // Border size accepts 0 to 1,000,000, the same upper bound the designer gives the
            // speed and radius fields.
            frameBorderSizeNumericUpDown.Minimum = 0;
            frameBorderSizeNumericUpDown.Maximum = 1000000;

            ToolTip ToolTip1 = new ToolTip();

            ToolTip1.AutoPopDelay = 3000;
            ToolTip1.InitialDelay = 100;
            ToolTip1.ReshowDelay = 100;

            ToolTip1.SetToolTip(maxSpeedLabel, $"Set speed to non 0 value {'\n'}to enable geofence speed checking for current zone.");
            ToolTip1.SetToolTip(geoOvsDoutLabel, $"This DOUT will be turned on {'\n'}if geofencing overspeeding occurs.");

            // The speed field starts disabled and is only enabled by
            // geoOvsDoutComboBox_SelectedIndexChanged once a non-disabled DOUT entry is selected.
            geoOvsSpeedNumericUpDown.Enabled = false;

            // Attached here rather than in the designer, after Initialize, so the handler does not
            // run while the item list is being filled.
            geoOvsDoutComboBox.SelectedIndexChanged += geoOvsDoutComboBox_SelectedIndexChanged;
        }
        
        /// <summary>
        /// Binds the controls to the given profile. Circle and rectangle controls share columns: x
        /// and y bind to X1 and Y1, and the radius binds to X2, so switching shape type
        /// reinterprets the same stored numbers.
        /// </summary>
        protected override void SetDataBindings(int ProfileNumber)
        {
            __profile_nr = ProfileNumber;

            base.SetDataBindings(ProfileNumber);
            // Cleared here so the first throttled parse redraw after rebinding is not skipped.
            _disableUpdatingOnTextChange = false;

            RegisterBindingSource(x => x.Geofencing, ProfileNumber);
            SetDataBindings(frameBorderSizeNumericUpDown, x => x.Geofencing, x => x.Text, x => x.FrameBorderSize);
            SetDataBindings(geoOvsDoutComboBox, x => x.Geofencing, x => x.SelectedValue, x => x.geo_ovs_dout);

            RegisterBindingSource(x => x.Frame, ProfileNumber);
            SetDataBindings(shapeTypeComboBox, x => x.Frame, x => x.SelectedValue, x => x.ShapeType);
            SetDataBindings(priorityComboBox, x => x.Frame, x => x.SelectedValue, x => x.Priority);
            SetDataBindings(generateEventComboBox, x => x.Frame, x => x.SelectedValue, x => x.Event);
            SetDataBindings(x1NumericUpDown, x => x.Frame, x => x.Text, x => x.X1);
            SetDataBindings(y1NumericUpDown, x => x.Frame, x => x.Text, x => x.Y1);
            SetDataBindings(x2NumericUpDown, x => x.Frame, x => x.Text, x => x.X2);
            SetDataBindings(y2NumericUpDown, x => x.Frame, x => x.Text, x => x.Y2);

            SetDataBindings(xNumericUpDown, x => x.Frame, x => x.Text, x => x.X1);
            SetDataBindings(yNumericUpDown, x => x.Frame, x => x.Text, x => x.Y1);
            SetDataBindings(rNumericUpDown, x => x.Frame, x => x.Text, x => x.X2);
            SetDataBindings(geoOvsSpeedNumericUpDown, x => x.Frame, x => x.Text, x => x.geo_ovs_speed_val);

            // Moves the Frame binding source to the selected zone's row so every Frame-bound
            // control shows that zone; this relies on the zone combo box order matching the row
            // order.
            GetBindingSource(_profile.Frame.TableName).Position = geofencingZoneComboBox.SelectedIndex;
            // Redraws at most once per 200 ms burst of parse completions.
            ParseEnded += new ThrottledEventHandler(RedrawMapAfterParsing, TimeSpan.FromMilliseconds(200));
            RedrawShapes(true);
        }

        /// <summary>
        /// Undoes SetDataBindings by dropping both binding sources and each control's bindings, so
        /// a later call with another profile does not leave controls bound to the old rows.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            ClearBindingSource(x => x.Geofencing);
            ClearBindingSource(x => x.Frame);

            frameBorderSizeNumericUpDown.DataBindings.Clear();
            geoOvsDoutComboBox.DataBindings.Clear();
            
            shapeTypeComboBox.DataBindings.Clear();
            priorityComboBox.DataBindings.Clear();
            generateEventComboBox.DataBindings.Clear();

            x1NumericUpDown.DataBindings.Clear();
            y1NumericUpDown.DataBindings.Clear();
            x2NumericUpDown.DataBindings.Clear();
            y2NumericUpDown.DataBindings.Clear();

            xNumericUpDown.DataBindings.Clear();
            yNumericUpDown.DataBindings.Clear();
            rNumericUpDown.DataBindings.Clear();
            geoOvsSpeedNumericUpDown.DataBindings.Clear();
        }

        /// <summary>
        /// Handler for ParseEnded. Because the throttled event may be raised off the UI thread, the
        /// redraw is marshalled with Invoke before it touches the map.
        /// </summary>
        private void RedrawMapAfterParsing(object sender, EventArgs e)
        {
            Action Function = new Action(() =>
                                                       {
                                                           if (_disableUpdatingOnTextChange)
                                                           {
                                                               return;
                                                           }

                                                           RedrawShapes(false);
                                                       });
            if (InvokeRequired)
            {
                Invoke(Function);
                return;
            }

            Function();
        }


        /// <summary>
        /// Switching zones moves the Frame binding source so the bound controls load the new zone's
        /// row, then redraws so the newly selected shape is drawn as the active one.
        /// </summary>
        private void zoneComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Profile == null)
                return;

            var bindingSource = GetBindingSource(Profile.Frame.TableName);
            if (bindingSource == null)
            {
                return;
            }
            
            // Raised before the position change so the throttled redraw stays off while bound
            // controls reload; RedrawShapes resets it.
            _disableUpdatingOnTextChange = true;

            bindingSource.Position = geofencingZoneComboBox.SelectedIndex;

            RedrawShapes(false);
        }

        /// <summary>
        /// Applies a shape type change. The binding's value is written to the row first, because
        /// RedrawShapes reads shape types from the table rather than from the combo box.
        /// </summary>
        private void shapeTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (shapeTypeComboBox.SelectedValue == null)
            {
                return;
            }

            if (shapeTypeComboBox.DataBindings.Count > 0)
                shapeTypeComboBox.DataBindings[0].WriteValue();

            // Value 0 is a circle and 1 a rectangle, the same codes ConvertFrameRowToShape uses;
            // other values only trigger the redraw.
            switch ((byte)shapeTypeComboBox.SelectedValue)
            {
                // In circle mode X2 holds the radius, so its upper bound is raised from 180 to
                // 1,000,000.
                case 0: x2NumericUpDown.Maximum = 1000000;
                    ShowCircleGeozoneControl();
                    pictureGeofencing.BackgroundImage = Resources.circ;
                    pictureGeofencing.BackgroundImageLayout = ImageLayout.Zoom;
                    break;
                case 1: ShowRectangleControls();
                    pictureGeofencing.BackgroundImage = Resources.rect;
                    break;
            }

            RedrawShapes(false);
        }

        /// <summary>
        /// Enables the speed field for any entry other than index 0 (disabled), then checks the
        /// chosen DOUT against the camera settings.
        /// </summary>
        private void geoOvsDoutComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var box = (sender as ComboBox);
            if (box.SelectedIndex != 0)
                geoOvsSpeedNumericUpDown.Enabled = true;
            else
                geoOvsSpeedNumericUpDown.Enabled = false;
                
            check_for_dout3(sender);
        }

        /// <summary>
        /// Passes the combo box, profile and profile number, with the "Geofencing" key, to
        /// DisableIfNoBytesAvailable.
        /// </summary>
        private void priorityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var _sender = sender as ComboBox;

            if (_sender != null)
                _sender.DisableIfNoBytesAvailable(_profile, __profile_nr, "Geofencing");            
        }

        private void ShowRectangleControls()
        {
            rectTableLayoutPanel.Visible = true;
            circlTableLayoutPanel.Visible = false;
        }

        private void ShowCircleGeozoneControl()
        {
            rectTableLayoutPanel.Visible = false;
            circlTableLayoutPanel.Visible = true;
        }

        private void buttonZoomToAll_Click(object sender, EventArgs e)
        {
            RedrawShapes(true);
        }

        /// <summary>
        /// A cleared numeric field is set back to "0" so the Text binding receives a number; in the
        /// designer only the border size field uses this handler.
        /// </summary>
        private void NumericUpDown_Validating(object sender, CancelEventArgs e)
        {
            NumericUpDown upDown = (NumericUpDown)sender;
            
            if (upDown.Text == string.Empty)
            {
                upDown.Text = "0";
            }
        }
        
        /// <summary>
        /// Rejects value 4 (the third DOUT entry) when the current profile's Camera row has
        /// cam_power 4: selection falls back to index 1, the no-DOUT-control entry, and a message
        /// is shown.
        /// </summary>
        private void check_for_dout3(Object sender)
        {
            var sender_ = sender as ComboBox;
            byte val = (byte)sender_.SelectedValue;            
            if (val == 4 &&  _profile.Camera.FindByProfileNumber(__profile_nr).cam_power == 4)
            {
                sender_.SelectedIndex = 1;
                MessageBox.Show("Please choose another DOUT, or choose other power source parameter than 'Fabrikam Cable' in Camera settings");
            }
        }

        private void label4_MouseHover(object sender, EventArgs e)
        {
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeofenceUserControl));
            this.zoneSelectLabel = new System.Windows.Forms.Label();
            this.geofencingZoneComboBox = new System.Windows.Forms.ComboBox();
            this.frameTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.shapeLabel = new System.Windows.Forms.Label();
            this.shapeTypeComboBox = new System.Windows.Forms.ComboBox();
            this.enterEventLabel = new System.Windows.Forms.Label();
            this.generateEventComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.maxSpeedLabel = new System.Windows.Forms.Label();
            this.geoOvsSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.priorityLabel = new System.Windows.Forms.Label();
            this.geofenceParametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.frameBorderLabel = new System.Windows.Forms.Label();
            this.frameBorderSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.frameBorderUnitsLabel = new System.Windows.Forms.Label();
            this.buttonZoomToAll = new System.Windows.Forms.Button();
            this.geoOvsDoutComboBox = new System.Windows.Forms.ComboBox();
            this.geoOvsDoutLabel = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.geofenceGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureGeofencing = new System.Windows.Forms.PictureBox();
            this.circlTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.rLabelM = new System.Windows.Forms.Label();
            this.rNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.xNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.xLabelDeg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.yNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mapControl = new Jalterex.MapControl.MapControl.MapControl();
            this.rectTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.y2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.x2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.x1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.y1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.x2UnitsLabel = new System.Windows.Forms.Label();
            this.y2UnitsLabel = new System.Windows.Forms.Label();
            this.x1UnitsLabel = new System.Windows.Forms.Label();
            this.y1UnitsLabel = new System.Windows.Forms.Label();
            this.y1Label = new System.Windows.Forms.Label();
            this.y2Label = new System.Windows.Forms.Label();
            this.x2Label = new System.Windows.Forms.Label();
            this.x1Label = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainGroupBox.SuspendLayout();
            this.frameTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geoOvsSpeedNumericUpDown)).BeginInit();
            this.geofenceParametersTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frameBorderSizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.geofenceGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGeofencing)).BeginInit();
            this.circlTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yNumericUpDown)).BeginInit();
            this.rectTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.y2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.x2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.x1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.y1NumericUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            this.mainGroupBox.Controls.Add(this.panel1);
            // 
            // zoneSelectLabel
            // 
            resources.ApplyResources(this.zoneSelectLabel, "zoneSelectLabel");
            this.zoneSelectLabel.Name = "zoneSelectLabel";
            // 
            // geofencingZoneComboBox
            // 
            resources.ApplyResources(this.geofencingZoneComboBox, "geofencingZoneComboBox");
            this.geofencingZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.geofencingZoneComboBox.FormattingEnabled = true;
            this.geofencingZoneComboBox.Name = "geofencingZoneComboBox";
            this.geofencingZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.zoneComboBox_SelectedIndexChanged);
            // 
            // frameTableLayoutPanel
            // 
            resources.ApplyResources(this.frameTableLayoutPanel, "frameTableLayoutPanel");
            this.frameTableLayoutPanel.Controls.Add(this.shapeLabel, 0, 0);
            this.frameTableLayoutPanel.Controls.Add(this.shapeTypeComboBox, 1, 0);
            this.frameTableLayoutPanel.Controls.Add(this.enterEventLabel, 0, 1);
            this.frameTableLayoutPanel.Controls.Add(this.generateEventComboBox, 1, 1);
            this.frameTableLayoutPanel.Name = "frameTableLayoutPanel";
            // 
            // shapeLabel
            // 
            resources.ApplyResources(this.shapeLabel, "shapeLabel");
            this.shapeLabel.Name = "shapeLabel";
            // 
            // shapeTypeComboBox
            // 
            resources.ApplyResources(this.shapeTypeComboBox, "shapeTypeComboBox");
            this.shapeTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shapeTypeComboBox.FormattingEnabled = true;
            this.shapeTypeComboBox.Name = "shapeTypeComboBox";
            this.shapeTypeComboBox.SelectedValueChanged += new System.EventHandler(this.shapeTypeComboBox_SelectedValueChanged);
            // 
            // enterEventLabel
            // 
            resources.ApplyResources(this.enterEventLabel, "enterEventLabel");
            this.enterEventLabel.Name = "enterEventLabel";
            // 
            // generateEventComboBox
            // 
            this.generateEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.generateEventComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.generateEventComboBox, "generateEventComboBox");
            this.generateEventComboBox.Name = "generateEventComboBox";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // maxSpeedLabel
            // 
            resources.ApplyResources(this.maxSpeedLabel, "maxSpeedLabel");
            this.maxSpeedLabel.Name = "maxSpeedLabel";
            this.maxSpeedLabel.MouseHover += new System.EventHandler(this.label4_MouseHover);
            // 
            // geoOvsSpeedNumericUpDown
            // 
            resources.ApplyResources(this.geoOvsSpeedNumericUpDown, "geoOvsSpeedNumericUpDown");
            this.geoOvsSpeedNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.geoOvsSpeedNumericUpDown.Name = "geoOvsSpeedNumericUpDown";
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.priorityComboBox, "priorityComboBox");
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.SelectedIndexChanged += new System.EventHandler(this.priorityComboBox_SelectedIndexChanged);
            // 
            // priorityLabel
            // 
            resources.ApplyResources(this.priorityLabel, "priorityLabel");
            this.priorityLabel.Name = "priorityLabel";
            // 
            // geofenceParametersTableLayoutPanel
            // 
            resources.ApplyResources(this.geofenceParametersTableLayoutPanel, "geofenceParametersTableLayoutPanel");
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.frameBorderLabel, 0, 1);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.geoOvsSpeedNumericUpDown, 1, 4);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.maxSpeedLabel, 0, 4);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.priorityComboBox, 1, 0);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.label2, 2, 4);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.frameBorderSizeNumericUpDown, 1, 1);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.priorityLabel, 0, 0);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.frameBorderUnitsLabel, 2, 1);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.buttonZoomToAll, 2, 2);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.geoOvsDoutComboBox, 1, 3);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.geofencingZoneComboBox, 1, 2);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.zoneSelectLabel, 0, 2);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.geoOvsDoutLabel, 0, 3);
            this.geofenceParametersTableLayoutPanel.Name = "geofenceParametersTableLayoutPanel";
            // 
            // frameBorderLabel
            // 
            resources.ApplyResources(this.frameBorderLabel, "frameBorderLabel");
            this.frameBorderLabel.Name = "frameBorderLabel";
            // 
            // frameBorderSizeNumericUpDown
            // 
            resources.ApplyResources(this.frameBorderSizeNumericUpDown, "frameBorderSizeNumericUpDown");
            this.frameBorderSizeNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.frameBorderSizeNumericUpDown.Name = "frameBorderSizeNumericUpDown";
            this.frameBorderSizeNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // frameBorderUnitsLabel
            // 
            resources.ApplyResources(this.frameBorderUnitsLabel, "frameBorderUnitsLabel");
            this.frameBorderUnitsLabel.Name = "frameBorderUnitsLabel";
            // 
            // buttonZoomToAll
            // 
            this.buttonZoomToAll.Image = global::FM6300Configurator.Configuration.Properties.Resources.zoomall;
            resources.ApplyResources(this.buttonZoomToAll, "buttonZoomToAll");
            this.buttonZoomToAll.Name = "buttonZoomToAll";
            this.toolTip1.SetToolTip(this.buttonZoomToAll, resources.GetString("buttonZoomToAll.ToolTip"));
            this.buttonZoomToAll.UseVisualStyleBackColor = true;
            this.buttonZoomToAll.Click += new System.EventHandler(this.buttonZoomToAll_Click);
            // 
            // geoOvsDoutComboBox
            // 
            resources.ApplyResources(this.geoOvsDoutComboBox, "geoOvsDoutComboBox");
            this.geoOvsDoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.geoOvsDoutComboBox.DropDownWidth = 89;
            this.geoOvsDoutComboBox.FormattingEnabled = true;
            this.geoOvsDoutComboBox.Name = "geoOvsDoutComboBox";
            // 
            // geoOvsDoutLabel
            // 
            resources.ApplyResources(this.geoOvsDoutLabel, "geoOvsDoutLabel");
            this.geoOvsDoutLabel.Name = "geoOvsDoutLabel";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // geofenceGroupBox
            // 
            resources.ApplyResources(this.geofenceGroupBox, "geofenceGroupBox");
            this.geofenceGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.geofenceGroupBox.Controls.Add(this.circlTableLayoutPanel);
            this.geofenceGroupBox.Controls.Add(this.mapControl);
            this.geofenceGroupBox.Controls.Add(this.rectTableLayoutPanel);
            this.geofenceGroupBox.Controls.Add(this.geofenceParametersTableLayoutPanel);
            this.geofenceGroupBox.Controls.Add(this.frameTableLayoutPanel);
            this.geofenceGroupBox.Name = "geofenceGroupBox";
            this.geofenceGroupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pictureGeofencing, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pictureGeofencing
            // 
            resources.ApplyResources(this.pictureGeofencing, "pictureGeofencing");
            this.pictureGeofencing.Name = "pictureGeofencing";
            this.pictureGeofencing.TabStop = false;
            // 
            // circlTableLayoutPanel
            // 
            resources.ApplyResources(this.circlTableLayoutPanel, "circlTableLayoutPanel");
            this.circlTableLayoutPanel.Controls.Add(this.label10, 0, 2);
            this.circlTableLayoutPanel.Controls.Add(this.label9, 0, 0);
            this.circlTableLayoutPanel.Controls.Add(this.rLabelM, 2, 2);
            this.circlTableLayoutPanel.Controls.Add(this.rNumericUpDown, 1, 2);
            this.circlTableLayoutPanel.Controls.Add(this.label8, 0, 1);
            this.circlTableLayoutPanel.Controls.Add(this.xNumericUpDown, 1, 1);
            this.circlTableLayoutPanel.Controls.Add(this.xLabelDeg, 2, 1);
            this.circlTableLayoutPanel.Controls.Add(this.label1, 2, 0);
            this.circlTableLayoutPanel.Controls.Add(this.yNumericUpDown, 1, 0);
            this.circlTableLayoutPanel.Name = "circlTableLayoutPanel";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // rLabelM
            // 
            resources.ApplyResources(this.rLabelM, "rLabelM");
            this.rLabelM.Name = "rLabelM";
            // 
            // rNumericUpDown
            // 
            resources.ApplyResources(this.rNumericUpDown, "rNumericUpDown");
            this.rNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.rNumericUpDown.Name = "rNumericUpDown";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // xNumericUpDown
            // 
            this.xNumericUpDown.DecimalPlaces = 6;
            this.xNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            resources.ApplyResources(this.xNumericUpDown, "xNumericUpDown");
            this.xNumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.xNumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.xNumericUpDown.Name = "xNumericUpDown";
            // 
            // xLabelDeg
            // 
            resources.ApplyResources(this.xLabelDeg, "xLabelDeg");
            this.xLabelDeg.Name = "xLabelDeg";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // yNumericUpDown
            // 
            this.yNumericUpDown.DecimalPlaces = 6;
            this.yNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            resources.ApplyResources(this.yNumericUpDown, "yNumericUpDown");
            this.yNumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.yNumericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.yNumericUpDown.Name = "yNumericUpDown";
            // 
            // mapControl
            // 
            resources.ApplyResources(this.mapControl, "mapControl");
            this.mapControl.Name = "mapControl";
            this.mapControl.OnMapLoaded += new System.EventHandler<System.EventArgs>(this.mapControl_MapLoaded);
            this.mapControl.ShapesUpdated += new System.EventHandler<Jalterex.MapControl.MapControlEventArgs.ShapesUpdatedEventArgs>(this.mapControl_ShapesUpdated);
            this.mapControl.ShapeUpdated += new System.EventHandler<Jalterex.MapControl.MapControlEventArgs.ShapeUpdatedEventArgs>(this.mapControl_ShapeUpdated);
            this.mapControl.ShapesRemoved += new System.EventHandler<Jalterex.MapControl.MapControlEventArgs.ShapesRemovedEventArgs>(this.mapControl_ShapesRemoved);
            // 
            // rectTableLayoutPanel
            // 
            resources.ApplyResources(this.rectTableLayoutPanel, "rectTableLayoutPanel");
            this.rectTableLayoutPanel.Controls.Add(this.y2NumericUpDown, 1, 2);
            this.rectTableLayoutPanel.Controls.Add(this.x2NumericUpDown, 1, 3);
            this.rectTableLayoutPanel.Controls.Add(this.x1NumericUpDown, 1, 1);
            this.rectTableLayoutPanel.Controls.Add(this.y1NumericUpDown, 1, 0);
            this.rectTableLayoutPanel.Controls.Add(this.x2UnitsLabel, 2, 3);
            this.rectTableLayoutPanel.Controls.Add(this.y2UnitsLabel, 2, 2);
            this.rectTableLayoutPanel.Controls.Add(this.x1UnitsLabel, 2, 1);
            this.rectTableLayoutPanel.Controls.Add(this.y1UnitsLabel, 2, 0);
            this.rectTableLayoutPanel.Controls.Add(this.y1Label, 0, 0);
            this.rectTableLayoutPanel.Controls.Add(this.y2Label, 0, 2);
            this.rectTableLayoutPanel.Controls.Add(this.x2Label, 0, 3);
            this.rectTableLayoutPanel.Controls.Add(this.x1Label, 0, 1);
            this.rectTableLayoutPanel.Name = "rectTableLayoutPanel";
            // 
            // y2NumericUpDown
            // 
            resources.ApplyResources(this.y2NumericUpDown, "y2NumericUpDown");
            this.y2NumericUpDown.DecimalPlaces = 6;
            this.y2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.y2NumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.y2NumericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.y2NumericUpDown.Name = "y2NumericUpDown";
            // 
            // x2NumericUpDown
            // 
            resources.ApplyResources(this.x2NumericUpDown, "x2NumericUpDown");
            this.x2NumericUpDown.DecimalPlaces = 6;
            this.x2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.x2NumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.x2NumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.x2NumericUpDown.Name = "x2NumericUpDown";
            // 
            // x1NumericUpDown
            // 
            resources.ApplyResources(this.x1NumericUpDown, "x1NumericUpDown");
            this.x1NumericUpDown.DecimalPlaces = 6;
            this.x1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.x1NumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.x1NumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.x1NumericUpDown.Name = "x1NumericUpDown";
            // 
            // y1NumericUpDown
            // 
            resources.ApplyResources(this.y1NumericUpDown, "y1NumericUpDown");
            this.y1NumericUpDown.DecimalPlaces = 6;
            this.y1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.y1NumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.y1NumericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.y1NumericUpDown.Name = "y1NumericUpDown";
            // 
            // x2UnitsLabel
            // 
            resources.ApplyResources(this.x2UnitsLabel, "x2UnitsLabel");
            this.x2UnitsLabel.Name = "x2UnitsLabel";
            // 
            // y2UnitsLabel
            // 
            resources.ApplyResources(this.y2UnitsLabel, "y2UnitsLabel");
            this.y2UnitsLabel.Name = "y2UnitsLabel";
            // 
            // x1UnitsLabel
            // 
            resources.ApplyResources(this.x1UnitsLabel, "x1UnitsLabel");
            this.x1UnitsLabel.Name = "x1UnitsLabel";
            // 
            // y1UnitsLabel
            // 
            resources.ApplyResources(this.y1UnitsLabel, "y1UnitsLabel");
            this.y1UnitsLabel.Name = "y1UnitsLabel";
            // 
            // y1Label
            // 
            resources.ApplyResources(this.y1Label, "y1Label");
            this.y1Label.Name = "y1Label";
            // 
            // y2Label
            // 
            resources.ApplyResources(this.y2Label, "y2Label");
            this.y2Label.Name = "y2Label";
            // 
            // x2Label
            // 
            resources.ApplyResources(this.x2Label, "x2Label");
            this.x2Label.Name = "x2Label";
            // 
            // x1Label
            // 
            resources.ApplyResources(this.x1Label, "x1Label");
            this.x1Label.Name = "x1Label";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.geofenceGroupBox);
            this.panel1.Name = "panel1";
            // 
            // GeofenceUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Name = "GeofenceUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.frameTableLayoutPanel.ResumeLayout(false);
            this.frameTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geoOvsSpeedNumericUpDown)).EndInit();
            this.geofenceParametersTableLayoutPanel.ResumeLayout(false);
            this.geofenceParametersTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frameBorderSizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.geofenceGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureGeofencing)).EndInit();
            this.circlTableLayoutPanel.ResumeLayout(false);
            this.circlTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yNumericUpDown)).EndInit();
            this.rectTableLayoutPanel.ResumeLayout(false);
            this.rectTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.y2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.x2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.x1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.y1NumericUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Rebuilds the map from the Frame table: every shape is removed and the current profile's
        /// non-empty rows are drawn again, with zoom passed to DrawShapes.
        /// </summary>
        private void RedrawShapes(bool zoom)
        {
            _disableUpdatingOnTextChange = true;

            mapControl.RemoveShapes();

            var list = ShapesFromProfileFrameTable();
            mapControl.DrawShapes(list, zoom);

            // Reset here, after drawing, which also ends the guard raised by the map event
            // handlers and zone changes.
            _disableUpdatingOnTextChange = false;
        }

        /// <summary>
        /// A single edited shape is always stored in the currently selected zone's row, whatever Id
        /// the map gave it.
        /// </summary>
        private void mapControl_ShapeUpdated(object sender, Jalterex.MapControl.MapControlEventArgs.ShapeUpdatedEventArgs e)
        {
            _disableUpdatingOnTextChange = true;

            var shape = e.Shape;
            shape.Id = (byte)geofencingZoneComboBox.SelectedValue;

            SetZone(shape);
            RedrawShapes(false);
        }

        /// <summary>
        /// Stores several shapes, each keeping its own Id, then redraws with zoom.
        /// </summary>
        private void mapControl_ShapesUpdated(object sender, Jalterex.MapControl.MapControlEventArgs.ShapesUpdatedEventArgs e)
        {
            _disableUpdatingOnTextChange = true;

            var shapes = e.Shapes;

            SetZones(shapes);

            RedrawShapes(true);
        }

        /// <summary>
        /// Removed shapes have their rows zeroed, which ShapesFromProfileFrameTable then treats as
        /// empty.
        /// </summary>
        private void mapControl_ShapesRemoved(object sender, Jalterex.MapControl.MapControlEventArgs.ShapesRemovedEventArgs e)
        {
            _disableUpdatingOnTextChange = true;

            var zoneIds = e.ShapeIdArray;

            ResetFramesByFrameId(zoneIds);

            RedrawShapes(true);
        }
        
        private void mapControl_MapLoaded(object sender, EventArgs e)
        {
            RedrawShapes(false);
        }

        /// <summary>
        /// Returns an empty list when no profile is loaded. Rows whose X1 and Y1 both lie within
        /// 0.001 of zero count as unused zones; for example X1 = 0, Y1 = 0.0005 is skipped, while
        /// Y1 = 0.002 is drawn.
        /// </summary>
        private IList<Shape> ShapesFromProfileFrameTable()
        {
            if (_profile == null)
            {
                return new List<Shape>();
            }

            var shapes = _profile.Frame.Where(x => (Math.Abs(x.X1) > 0.001 || Math.Abs(x.Y1) > 0.001) && x.ProfileNumber == __profile_nr)
                .Select(ConvertFrameRowToShape)
                .Where(x => x != null)
                .ToList();

            return shapes;
        }
        private void SetZones(IEnumerable<Shape> shapes)
        {
            foreach (var shape in shapes)
            {
                SetZone(shape);
            }
        }

        /// <summary>
        /// Finds the Frame row for a zone id within the current profile, or null when no profile is
        /// loaded.
        /// </summary>
        private FrameRow GetZoneRow(byte id)
        {
            if (_profile == null)
                return null;

            return _profile.Frame.AsEnumerable().Where(x => x.ProfileNumber == __profile_nr).First(x => x.FrameId == id);
        }

        /// <summary>
        /// Copies a map shape into its Frame row. Coordinates are rounded and clamped by
        /// CheckedValue: longitude to ±180, latitude to ±90, six decimals each; a circle stores its
        /// centre in X1/Y1, its whole-number radius in X2 and zero in Y2.
        /// </summary>
        private void SetZone(Shape shape)
        {
            var row = GetZoneRow((byte)shape.Id);

            if (row == null)
                return;

            shape.Id = (ushort)row.FrameId;
            row.ShapeType = (byte)shape.ShapeType;

            switch (shape.ShapeType)
            {
                case ShapeType.Circle:
                    var circle = shape as Circle;

                    row.X1 = CheckedValue(circle.X, -180, 180, 6);
                    row.Y1 = CheckedValue(circle.Y, -90, 90, 6);
                    row.X2 = CheckedValue(circle.Radius, 0, 1000000, 0);
                    row.Y2 = 0;
                    
                    break;
                case ShapeType.Rectangle:
                    var rectangle = shape as Rectangle;
                    
                    row.X1 = CheckedValue(rectangle.X1, -180, 180, 6);
                    row.Y1 = CheckedValue(rectangle.Y1, -90, 90, 6);
                    row.X2 = CheckedValue(rectangle.X2, -180, 180, 6);
                    row.Y2 = CheckedValue(rectangle.Y2, -90, 90, 6);
                    break;
            }

            // AcceptChanges commits the edits and marks the rows unchanged.
            row.Table.AcceptChanges();
        }

        /// <summary>
        /// Zeroes the shape type and all four coordinates of each listed zone of the current
        /// profile, which leaves a shape type of 0 (circle) with centre 0,0.
        /// </summary>
        private void ResetFramesByFrameId(IEnumerable<ushort> zoneIds)
        {
            var rows = zoneIds.Select(frameId => _profile.Frame.AsEnumerable().Where(x => x.ProfileNumber == __profile_nr).First(x => x.FrameId == frameId)).Where(row => row != null);

            foreach (var row in rows)
            {
                row.ShapeType = 0;
                row.X1 = 0;
                row.X2 = 0;
                row.Y1 = 0;
                row.Y2 = 0;
            }

            _profile.Frame.AcceptChanges();
        }




        /// <summary>
        /// Builds a Circle for type 0 or a Rectangle for type 1, marked Active when its FrameId
        /// equals the selected zone's value so the map can tell it apart.
        /// </summary>
        private Shape ConvertFrameRowToShape(FrameRow row)
        {
            if (row == null)
            {
                return null;
            }

            var type = row.ShapeType;
            Shape shape = null;

            switch (type)
            {
                case 0:
                    shape = new Circle
                    {
                        Active = ((byte)geofencingZoneComboBox.SelectedValue == row.FrameId),
                        Id = (ushort)row.FrameId,
                        X = row.X1,
                        Y = row.Y1,
                        Radius = row.X2
                    };
                    break;
                case 1:
                    shape = new Rectangle
                    {
                        Active = ((byte)geofencingZoneComboBox.SelectedValue == row.FrameId),
                        Id = (ushort)row.FrameId,
                        X1 = row.X1,
                        Y1 = row.Y1,
                        X2 = row.X2,
                        Y2 = row.Y2
                    };
                    break;
            }

            return shape;
        }

        /// <summary>
        /// Rounds to maxDecimals, then clamps to [min, max]. Example: 181.1234567 rounds to
        /// 181.123457, exceeds 180 and returns 180; -95.5 with a -90..90 range is below min and
        /// returns -90.
        /// </summary>
        private static double CheckedValue(double value, decimal min, decimal max, int maxDecimals = 6)
        {
            var convertedValue = CheckMaxDecimals(Convert.ToDecimal(value), maxDecimals);


            return Convert.ToDouble((convertedValue >= min && convertedValue <= max) ? convertedValue : (convertedValue > min ? max : min));
        }

        /// <summary>
        /// Rounds midpoints away from zero, so 0.0000005 at six decimals becomes 0.000001 rather
        /// than 0.
        /// </summary>
        private static decimal CheckMaxDecimals(decimal number, int maxDecimals = 6)
        {
            return Math.Round(number, maxDecimals, MidpointRounding.AwayFromZero);
        }
    }
}
