// Typed DataSet members for Profile (tables, rows, constructor); the other members are in Profile.Designer.cs
// and Profile.InitClass.Designer.cs. Schema: Profile.xsd.
#pragma warning disable 1591
namespace FM6300Configurator.Common {
    using System;
    using System.ComponentModel;
    using System.Data;

    public partial class Profile {

        private ProfileDataTable tableProfile;
        private SystemDataTable tableSystem;
        private sModesDataTable tablesModes;
        private GeofencingDataTable tableGeofencing;
        private FrameDataTable tableFrame;
        private SmsDataTable tableSms;
        private ScenariosDataTable tableScenarios;
        private TripDataTable tableTrip;
        private SecurnumDataTable tableSecurnum;
        private AutoGeofencingDataTable tableAutoGeofencing;
        private OperatorsListDataTable tableOperatorsList;
        private OperatorTimeStepDataTable tableOperatorTimeStep;
        private LvCanDataTable tableLvCan;
        private CanDataTable tableCan;
        private VehicleDataTable tableVehicle;
        private CANConfigDataTable tableCANConfig;
        private FMSDataTable tableFMS;
        private IODataTable tableIO;
        private GPRSDataTable tableGPRS;
        private SSMSWTimeDataTable tableSSMSWTime;
        private GprsDataLimitDataTable tableGprsDataLimit;
        private CameraDataTable tableCamera;
        private MobileyeDataTable tableMobileye;
        private IboxDataTable tableIbox;
        private TowingDataTable tableTowing;
        private KLINEDataTable tableKLINE;
        private GlobalParametersDataTable tableGlobalParameters;
        private FMSDatDataTable tableFMSDat;
        private SmsEventDataTable tableSmsEvent;
        private EventnumDataTable tableEventnum;
        private IButtonListDataTable tableIButtonList;
        private ConfiguratorIDDataTable tableConfiguratorID;
        private OperatorsBlackListDataTable tableOperatorsBlackList;
        private LvCanDataDataTable tableLvCanData;
        private IboxDataDataTable tableIboxData;

        private DataRelation relationFK_Profile_System;
        private DataRelation relationFK_Profile_sModes;
        private DataRelation relationFK_Profile_Geofence;
        private DataRelation relationFK_Geofencing_Frame;
        private DataRelation relationFK_Profile_Sms;
        private DataRelation relationFK_Profile_Scenarios;
        private DataRelation relationFK_Profile_Trip;
        private DataRelation relationFK_Profile_Securnum;
        private DataRelation relationProfile_AutoGeofence;
        private DataRelation relationFK_Profile_OperatorsList;
        private DataRelation relationFK_Profile_OperatorTimeStep;
        private DataRelation relationFK_Profile_LvCan;
        private DataRelation relationProfile_Can;
        private DataRelation relationFK_Profile_Can;
        private DataRelation relationFK_Profile_Vehicle;
        private DataRelation relationFK_Profile_CANConfig;
        private DataRelation relationFK_Profile_FMS;
        private DataRelation relationFK_Profile_IO;
        private DataRelation relationFK_Profile_Gprs;
        private DataRelation relationFK_Profile_SmsWTime;
        private DataRelation relationFK_Profile_GprsDataLimit;
        private DataRelation relationFK_Profile_Camera;
        private DataRelation relationFK_Profile_Mobileye;
        private DataRelation relationFK_Profile_Ibox;
        private DataRelation relationFK_Profile_Towing;
        private DataRelation relationFK_Profile_KLINE;
        private DataRelation relationProfile_OperatorsBlackList;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        public Profile() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ProfileDataTable _Profile {
            get { return this.tableProfile; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SystemDataTable System {
            get { return this.tableSystem; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public sModesDataTable sModes {
            get { return this.tablesModes; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GeofencingDataTable Geofencing {
            get { return this.tableGeofencing; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FrameDataTable Frame {
            get { return this.tableFrame; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SmsDataTable Sms {
            get { return this.tableSms; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ScenariosDataTable Scenarios {
            get { return this.tableScenarios; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TripDataTable Trip {
            get { return this.tableTrip; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SecurnumDataTable Securnum {
            get { return this.tableSecurnum; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AutoGeofencingDataTable AutoGeofencing {
            get { return this.tableAutoGeofencing; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OperatorsListDataTable OperatorsList {
            get { return this.tableOperatorsList; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OperatorTimeStepDataTable OperatorTimeStep {
            get { return this.tableOperatorTimeStep; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LvCanDataTable LvCan {
            get { return this.tableLvCan; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CanDataTable Can {
            get { return this.tableCan; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VehicleDataTable Vehicle {
            get { return this.tableVehicle; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CANConfigDataTable CANConfig {
            get { return this.tableCANConfig; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FMSDataTable FMS {
            get { return this.tableFMS; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IODataTable IO {
            get { return this.tableIO; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GPRSDataTable GPRS {
            get { return this.tableGPRS; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SSMSWTimeDataTable SSMSWTime {
            get { return this.tableSSMSWTime; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GprsDataLimitDataTable GprsDataLimit {
            get { return this.tableGprsDataLimit; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CameraDataTable Camera {
            get { return this.tableCamera; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MobileyeDataTable Mobileye {
            get { return this.tableMobileye; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public IboxDataTable Ibox {
            get { return this.tableIbox; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TowingDataTable Towing {
            get { return this.tableTowing; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public KLINEDataTable KLINE {
            get { return this.tableKLINE; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GlobalParametersDataTable GlobalParameters {
            get { return this.tableGlobalParameters; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FMSDatDataTable FMSDat {
            get { return this.tableFMSDat; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SmsEventDataTable SmsEvent {
            get { return this.tableSmsEvent; }
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public partial class ProfileDataTable : TypedTableBase<ProfileRow> {

            private DataColumn columnProfileNumber;

            internal ProfileDataTable() {
                this.TableName = "Profile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ProfileDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ProfileRow this[int index] { get { return ((ProfileRow)(this.Rows[index])); } }

            public void AddProfileRow(ProfileRow row) { this.Rows.Add(row); }

            public ProfileRow FindByProfileNumber(int ProfileNumber) {
                return ((ProfileRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                ProfileDataTable cln = ((ProfileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ProfileDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public ProfileRow NewProfileRow() { return ((ProfileRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProfileRow(builder); }

            protected override Type GetRowType() { return typeof(ProfileRow); }
        }

        public partial class SystemDataTable : TypedTableBase<SystemRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnDeepSleepEnable;
            private DataColumn columnSleepTmo;
            private DataColumn columnIgnitionSource;
            private DataColumn columnHighVoltageLevel;
            private DataColumn columnLowVoltageLevel;
            private DataColumn columnPowerMode;

            internal SystemDataTable() {
                this.TableName = "System";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SystemDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn DeepSleepEnableColumn { get { return this.columnDeepSleepEnable; } }
            public DataColumn SleepTmoColumn { get { return this.columnSleepTmo; } }
            public DataColumn IgnitionSourceColumn { get { return this.columnIgnitionSource; } }
            public DataColumn HighVoltageLevelColumn { get { return this.columnHighVoltageLevel; } }
            public DataColumn LowVoltageLevelColumn { get { return this.columnLowVoltageLevel; } }
            public DataColumn PowerModeColumn { get { return this.columnPowerMode; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SystemRow this[int index] { get { return ((SystemRow)(this.Rows[index])); } }

            public void AddSystemRow(SystemRow row) { this.Rows.Add(row); }

            public SystemRow FindByProfileNumber(int ProfileNumber) {
                return ((SystemRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                SystemDataTable cln = ((SystemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new SystemDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnDeepSleepEnable = base.Columns["DeepSleepEnable"];
                this.columnSleepTmo = base.Columns["SleepTmo"];
                this.columnIgnitionSource = base.Columns["IgnitionSource"];
                this.columnHighVoltageLevel = base.Columns["HighVoltageLevel"];
                this.columnLowVoltageLevel = base.Columns["LowVoltageLevel"];
                this.columnPowerMode = base.Columns["PowerMode"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnDeepSleepEnable = new DataColumn("DeepSleepEnable", typeof(byte)));
                base.Columns.Add(this.columnSleepTmo = new DataColumn("SleepTmo", typeof(ushort)));
                base.Columns.Add(this.columnIgnitionSource = new DataColumn("IgnitionSource", typeof(byte)));
                base.Columns.Add(this.columnHighVoltageLevel = new DataColumn("HighVoltageLevel", typeof(ushort)));
                base.Columns.Add(this.columnLowVoltageLevel = new DataColumn("LowVoltageLevel", typeof(ushort)));
                base.Columns.Add(this.columnPowerMode = new DataColumn("PowerMode", typeof(byte)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public SystemRow NewSystemRow() { return ((SystemRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SystemRow(builder); }

            protected override Type GetRowType() { return typeof(SystemRow); }
        }

        public partial class sModesDataTable : TypedTableBase<sModesRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnMinPeriod;
            private DataColumn columnMinDistance;
            private DataColumn columnMinAngle;
            private DataColumn columnMinSpeed;
            private DataColumn columnMinSpeedSource;
            private DataColumn columnMinSavedRecords;
            private DataColumn columnSendPeriod;
            private DataColumn columnSmsWeekTime;

            internal sModesDataTable() {
                this.TableName = "sModes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal sModesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn MinPeriodColumn { get { return this.columnMinPeriod; } }
            public DataColumn MinDistanceColumn { get { return this.columnMinDistance; } }
            public DataColumn MinAngleColumn { get { return this.columnMinAngle; } }
            public DataColumn MinSpeedColumn { get { return this.columnMinSpeed; } }
            public DataColumn MinSpeedSourceColumn { get { return this.columnMinSpeedSource; } }
            public DataColumn MinSavedRecordsColumn { get { return this.columnMinSavedRecords; } }
            public DataColumn SendPeriodColumn { get { return this.columnSendPeriod; } }
            public DataColumn SmsWeekTimeColumn { get { return this.columnSmsWeekTime; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public sModesRow this[int index] { get { return ((sModesRow)(this.Rows[index])); } }

            public void AddsModesRow(sModesRow row) { this.Rows.Add(row); }

            public sModesRow FindByProfileNumber(int ProfileNumber) {
                return ((sModesRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                sModesDataTable cln = ((sModesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new sModesDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnMinPeriod = base.Columns["MinPeriod"];
                this.columnMinDistance = base.Columns["MinDistance"];
                this.columnMinAngle = base.Columns["MinAngle"];
                this.columnMinSpeed = base.Columns["MinSpeed"];
                this.columnMinSpeedSource = base.Columns["MinSpeedSource"];
                this.columnMinSavedRecords = base.Columns["MinSavedRecords"];
                this.columnSendPeriod = base.Columns["SendPeriod"];
                this.columnSmsWeekTime = base.Columns["SmsWeekTime"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnMinPeriod = new DataColumn("MinPeriod", typeof(uint)));
                base.Columns.Add(this.columnMinDistance = new DataColumn("MinDistance", typeof(uint)));
                base.Columns.Add(this.columnMinAngle = new DataColumn("MinAngle", typeof(ushort)));
                base.Columns.Add(this.columnMinSpeed = new DataColumn("MinSpeed", typeof(ushort)));
                base.Columns.Add(this.columnMinSpeedSource = new DataColumn("MinSpeedSource", typeof(byte)));
                base.Columns.Add(this.columnMinSavedRecords = new DataColumn("MinSavedRecords", typeof(byte)));
                base.Columns.Add(this.columnSendPeriod = new DataColumn("SendPeriod", typeof(uint)));
                base.Columns.Add(this.columnSmsWeekTime = new DataColumn("SmsWeekTime", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public sModesRow NewsModesRow() { return ((sModesRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new sModesRow(builder); }

            protected override Type GetRowType() { return typeof(sModesRow); }
        }

        public partial class GeofencingDataTable : TypedTableBase<GeofencingRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnFrameBorderSize;
            private DataColumn columngeo_ovs_dout;

            internal GeofencingDataTable() {
                this.TableName = "Geofencing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GeofencingDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn FrameBorderSizeColumn { get { return this.columnFrameBorderSize; } }
            public DataColumn geo_ovs_doutColumn { get { return this.columngeo_ovs_dout; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public GeofencingRow this[int index] { get { return ((GeofencingRow)(this.Rows[index])); } }

            public void AddGeofencingRow(GeofencingRow row) { this.Rows.Add(row); }

            public GeofencingRow FindByProfileNumber(int ProfileNumber) {
                return ((GeofencingRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                GeofencingDataTable cln = ((GeofencingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new GeofencingDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnFrameBorderSize = base.Columns["FrameBorderSize"];
                this.columngeo_ovs_dout = base.Columns["geo_ovs_dout"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnFrameBorderSize = new DataColumn("FrameBorderSize", typeof(uint)));
                base.Columns.Add(this.columngeo_ovs_dout = new DataColumn("geo_ovs_dout", typeof(byte)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public GeofencingRow NewGeofencingRow() { return ((GeofencingRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GeofencingRow(builder); }

            protected override Type GetRowType() { return typeof(GeofencingRow); }
        }

        public partial class FrameDataTable : TypedTableBase<FrameRow> {

            private DataColumn columnFrameId;
            private DataColumn columnProfileNumber;
            private DataColumn columnShapeType;
            private DataColumn columnPriority;
            private DataColumn columnEvent;
            private DataColumn columnX1;
            private DataColumn columnY1;
            private DataColumn columnX2;
            private DataColumn columnY2;
            private DataColumn columngeo_ovs_speed_val;

            internal FrameDataTable() {
                this.TableName = "Frame";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal FrameDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn FrameIdColumn { get { return this.columnFrameId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn ShapeTypeColumn { get { return this.columnShapeType; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn EventColumn { get { return this.columnEvent; } }
            public DataColumn X1Column { get { return this.columnX1; } }
            public DataColumn Y1Column { get { return this.columnY1; } }
            public DataColumn X2Column { get { return this.columnX2; } }
            public DataColumn Y2Column { get { return this.columnY2; } }
            public DataColumn geo_ovs_speed_valColumn { get { return this.columngeo_ovs_speed_val; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public FrameRow this[int index] { get { return ((FrameRow)(this.Rows[index])); } }

            public void AddFrameRow(FrameRow row) { this.Rows.Add(row); }

            public FrameRow FindByFrameIdProfileNumber(int FrameId, int ProfileNumber) {
                return ((FrameRow)(this.Rows.Find(new object[] { FrameId, ProfileNumber })));
            }

            public override DataTable Clone() {
                FrameDataTable cln = ((FrameDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new FrameDataTable(); }

            internal void InitVars() {
                this.columnFrameId = base.Columns["FrameId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnShapeType = base.Columns["ShapeType"];
                this.columnPriority = base.Columns["Priority"];
                this.columnEvent = base.Columns["Event"];
                this.columnX1 = base.Columns["X1"];
                this.columnY1 = base.Columns["Y1"];
                this.columnX2 = base.Columns["X2"];
                this.columnY2 = base.Columns["Y2"];
                this.columngeo_ovs_speed_val = base.Columns["geo_ovs_speed_val"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnFrameId = new DataColumn("FrameId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnShapeType = new DataColumn("ShapeType", typeof(byte)));
                base.Columns.Add(this.columnPriority = new DataColumn("Priority", typeof(byte)));
                base.Columns.Add(this.columnEvent = new DataColumn("Event", typeof(byte)));
                base.Columns.Add(this.columnX1 = new DataColumn("X1", typeof(double)));
                base.Columns.Add(this.columnY1 = new DataColumn("Y1", typeof(double)));
                base.Columns.Add(this.columnX2 = new DataColumn("X2", typeof(double)));
                base.Columns.Add(this.columnY2 = new DataColumn("Y2", typeof(double)));
                base.Columns.Add(this.columngeo_ovs_speed_val = new DataColumn("geo_ovs_speed_val", typeof(ushort)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnFrameId, this.columnProfileNumber }, true));
                this.columnFrameId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public FrameRow NewFrameRow() { return ((FrameRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FrameRow(builder); }

            protected override Type GetRowType() { return typeof(FrameRow); }
        }

        public partial class SmsDataTable : TypedTableBase<SmsRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnSmsEnable;
            private DataColumn columnSmsLogin;
            private DataColumn columnSmsPassword;
            private DataColumn columnSmsEvtTimeZone;

            internal SmsDataTable() {
                this.TableName = "Sms";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SmsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn SmsEnableColumn { get { return this.columnSmsEnable; } }
            public DataColumn SmsLoginColumn { get { return this.columnSmsLogin; } }
            public DataColumn SmsPasswordColumn { get { return this.columnSmsPassword; } }
            public DataColumn SmsEvtTimeZoneColumn { get { return this.columnSmsEvtTimeZone; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SmsRow this[int index] { get { return ((SmsRow)(this.Rows[index])); } }

            public void AddSmsRow(SmsRow row) { this.Rows.Add(row); }

            public SmsRow FindByProfileNumber(int ProfileNumber) {
                return ((SmsRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                SmsDataTable cln = ((SmsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new SmsDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnSmsEnable = base.Columns["SmsEnable"];
                this.columnSmsLogin = base.Columns["SmsLogin"];
                this.columnSmsPassword = base.Columns["SmsPassword"];
                this.columnSmsEvtTimeZone = base.Columns["SmsEvtTimeZone"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnSmsEnable = new DataColumn("SmsEnable", typeof(byte)));
                base.Columns.Add(this.columnSmsLogin = new DataColumn("SmsLogin", typeof(string)));
                base.Columns.Add(this.columnSmsPassword = new DataColumn("SmsPassword", typeof(string)));
                base.Columns.Add(this.columnSmsEvtTimeZone = new DataColumn("SmsEvtTimeZone", typeof(short)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public SmsRow NewSmsRow() { return ((SmsRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SmsRow(builder); }

            protected override Type GetRowType() { return typeof(SmsRow); }
        }

        public partial class ScenariosDataTable : TypedTableBase<ScenariosRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnEcoDriving;
            private DataColumn columnEcoSource;
            private DataColumn columnMaxAccelerationForce;
            private DataColumn columnMaxBrakingForce;
            private DataColumn columnMaxCorneringAngle;
            private DataColumn columnAccelerationActiveOutputDuration;
            private DataColumn columnBrakingActiveOutputDuration;
            private DataColumn columnCorneringActiveOutputDuration;
            private DataColumn columnOverspeeding;
            private DataColumn columnMaxAllowedSpeed;
            private DataColumn columnImmobilizer;
            private DataColumn columniButtonCheck;
            private DataColumn columnimmoTmo;
            private DataColumn columnAuthTmo;
            private DataColumn columnJammingDetection;
            private DataColumn columnJammingSensitivity;
            private DataColumn columnJammingTimeout;
            private DataColumn columnJammingDoutDuration;
            private DataColumn columnEIdling_en;
            private DataColumn columnEIdling_to_stationary;
            private DataColumn columnEIdling_to_movement;
            private DataColumn columnIBNotification_en;
            private DataColumn columnIBNotification_tmo;
            private DataColumn columnCrashDetection;
            private DataColumn columnCrashThreshold;
            private DataColumn columnCrashDuration;

            internal ScenariosDataTable() {
                this.TableName = "Scenarios";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ScenariosDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn EcoDrivingColumn { get { return this.columnEcoDriving; } }
            public DataColumn EcoSourceColumn { get { return this.columnEcoSource; } }
            public DataColumn MaxAccelerationForceColumn { get { return this.columnMaxAccelerationForce; } }
            public DataColumn MaxBrakingForceColumn { get { return this.columnMaxBrakingForce; } }
            public DataColumn MaxCorneringAngleColumn { get { return this.columnMaxCorneringAngle; } }
            public DataColumn AccelerationActiveOutputDurationColumn { get { return this.columnAccelerationActiveOutputDuration; } }
            public DataColumn BrakingActiveOutputDurationColumn { get { return this.columnBrakingActiveOutputDuration; } }
            public DataColumn CorneringActiveOutputDurationColumn { get { return this.columnCorneringActiveOutputDuration; } }
            public DataColumn OverspeedingColumn { get { return this.columnOverspeeding; } }
            public DataColumn MaxAllowedSpeedColumn { get { return this.columnMaxAllowedSpeed; } }
            public DataColumn ImmobilizerColumn { get { return this.columnImmobilizer; } }
            public DataColumn iButtonCheckColumn { get { return this.columniButtonCheck; } }
            public DataColumn immoTmoColumn { get { return this.columnimmoTmo; } }
            public DataColumn AuthTmoColumn { get { return this.columnAuthTmo; } }
            public DataColumn JammingDetectionColumn { get { return this.columnJammingDetection; } }
            public DataColumn JammingSensitivityColumn { get { return this.columnJammingSensitivity; } }
            public DataColumn JammingTimeoutColumn { get { return this.columnJammingTimeout; } }
            public DataColumn JammingDoutDurationColumn { get { return this.columnJammingDoutDuration; } }
            public DataColumn EIdling_enColumn { get { return this.columnEIdling_en; } }
            public DataColumn EIdling_to_stationaryColumn { get { return this.columnEIdling_to_stationary; } }
            public DataColumn EIdling_to_movementColumn { get { return this.columnEIdling_to_movement; } }
            public DataColumn IBNotification_enColumn { get { return this.columnIBNotification_en; } }
            public DataColumn IBNotification_tmoColumn { get { return this.columnIBNotification_tmo; } }
            public DataColumn CrashDetectionColumn { get { return this.columnCrashDetection; } }
            public DataColumn CrashThresholdColumn { get { return this.columnCrashThreshold; } }
            public DataColumn CrashDurationColumn { get { return this.columnCrashDuration; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ScenariosRow this[int index] { get { return ((ScenariosRow)(this.Rows[index])); } }

            public void AddScenariosRow(ScenariosRow row) { this.Rows.Add(row); }

            public ScenariosRow FindByProfileNumber(int ProfileNumber) {
                return ((ScenariosRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                ScenariosDataTable cln = ((ScenariosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ScenariosDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnEcoDriving = base.Columns["EcoDriving"];
                this.columnEcoSource = base.Columns["EcoSource"];
                this.columnMaxAccelerationForce = base.Columns["MaxAccelerationForce"];
                this.columnMaxBrakingForce = base.Columns["MaxBrakingForce"];
                this.columnMaxCorneringAngle = base.Columns["MaxCorneringAngle"];
                this.columnAccelerationActiveOutputDuration = base.Columns["AccelerationActiveOutputDuration"];
                this.columnBrakingActiveOutputDuration = base.Columns["BrakingActiveOutputDuration"];
                this.columnCorneringActiveOutputDuration = base.Columns["CorneringActiveOutputDuration"];
                this.columnOverspeeding = base.Columns["Overspeeding"];
                this.columnMaxAllowedSpeed = base.Columns["MaxAllowedSpeed"];
                this.columnImmobilizer = base.Columns["Immobilizer"];
                this.columniButtonCheck = base.Columns["iButtonCheck"];
                this.columnimmoTmo = base.Columns["immoTmo"];
                this.columnAuthTmo = base.Columns["AuthTmo"];
                this.columnJammingDetection = base.Columns["JammingDetection"];
                this.columnJammingSensitivity = base.Columns["JammingSensitivity"];
                this.columnJammingTimeout = base.Columns["JammingTimeout"];
                this.columnJammingDoutDuration = base.Columns["JammingDoutDuration"];
                this.columnEIdling_en = base.Columns["EIdling_en"];
                this.columnEIdling_to_stationary = base.Columns["EIdling_to_stationary"];
                this.columnEIdling_to_movement = base.Columns["EIdling_to_movement"];
                this.columnIBNotification_en = base.Columns["IBNotification_en"];
                this.columnIBNotification_tmo = base.Columns["IBNotification_tmo"];
                this.columnCrashDetection = base.Columns["CrashDetection"];
                this.columnCrashThreshold = base.Columns["CrashThreshold"];
                this.columnCrashDuration = base.Columns["CrashDuration"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnEcoDriving = new DataColumn("EcoDriving", typeof(byte)));
                base.Columns.Add(this.columnEcoSource = new DataColumn("EcoSource", typeof(byte)));
                base.Columns.Add(this.columnMaxAccelerationForce = new DataColumn("MaxAccelerationForce", typeof(ushort)));
                base.Columns.Add(this.columnMaxBrakingForce = new DataColumn("MaxBrakingForce", typeof(ushort)));
                base.Columns.Add(this.columnMaxCorneringAngle = new DataColumn("MaxCorneringAngle", typeof(ushort)));
                base.Columns.Add(this.columnAccelerationActiveOutputDuration = new DataColumn("AccelerationActiveOutputDuration", typeof(ushort)));
                base.Columns.Add(this.columnBrakingActiveOutputDuration = new DataColumn("BrakingActiveOutputDuration", typeof(ushort)));
                base.Columns.Add(this.columnCorneringActiveOutputDuration = new DataColumn("CorneringActiveOutputDuration", typeof(ushort)));
                base.Columns.Add(this.columnOverspeeding = new DataColumn("Overspeeding", typeof(byte)));
                base.Columns.Add(this.columnMaxAllowedSpeed = new DataColumn("MaxAllowedSpeed", typeof(ushort)));
                base.Columns.Add(this.columnImmobilizer = new DataColumn("Immobilizer", typeof(byte)));
                base.Columns.Add(this.columniButtonCheck = new DataColumn("iButtonCheck", typeof(byte)));
                base.Columns.Add(this.columnimmoTmo = new DataColumn("immoTmo", typeof(ushort)));
                base.Columns.Add(this.columnAuthTmo = new DataColumn("AuthTmo", typeof(ushort)));
                base.Columns.Add(this.columnJammingDetection = new DataColumn("JammingDetection", typeof(byte)));
                base.Columns.Add(this.columnJammingSensitivity = new DataColumn("JammingSensitivity", typeof(byte)));
                base.Columns.Add(this.columnJammingTimeout = new DataColumn("JammingTimeout", typeof(ushort)));
                base.Columns.Add(this.columnJammingDoutDuration = new DataColumn("JammingDoutDuration", typeof(ushort)));
                base.Columns.Add(this.columnEIdling_en = new DataColumn("EIdling_en", typeof(byte)));
                base.Columns.Add(this.columnEIdling_to_stationary = new DataColumn("EIdling_to_stationary", typeof(byte)));
                base.Columns.Add(this.columnEIdling_to_movement = new DataColumn("EIdling_to_movement", typeof(byte)));
                base.Columns.Add(this.columnIBNotification_en = new DataColumn("IBNotification_en", typeof(byte)));
                base.Columns.Add(this.columnIBNotification_tmo = new DataColumn("IBNotification_tmo", typeof(ushort)));
                base.Columns.Add(this.columnCrashDetection = new DataColumn("CrashDetection", typeof(byte)));
                base.Columns.Add(this.columnCrashThreshold = new DataColumn("CrashThreshold", typeof(ushort)));
                base.Columns.Add(this.columnCrashDuration = new DataColumn("CrashDuration", typeof(ushort)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public ScenariosRow NewScenariosRow() { return ((ScenariosRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ScenariosRow(builder); }

            protected override Type GetRowType() { return typeof(ScenariosRow); }
        }

        public partial class TripDataTable : TypedTableBase<TripRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnEnable;
            private DataColumn columnStartStopSpeed;
            private DataColumn columnTimeout;
            private DataColumn columnContinuousCounting;
            private DataColumn columnRememberIButton;

            internal TripDataTable() {
                this.TableName = "Trip";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TripDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn EnableColumn { get { return this.columnEnable; } }
            public DataColumn StartStopSpeedColumn { get { return this.columnStartStopSpeed; } }
            public DataColumn TimeoutColumn { get { return this.columnTimeout; } }
            public DataColumn ContinuousCountingColumn { get { return this.columnContinuousCounting; } }
            public DataColumn RememberIButtonColumn { get { return this.columnRememberIButton; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TripRow this[int index] { get { return ((TripRow)(this.Rows[index])); } }

            public void AddTripRow(TripRow row) { this.Rows.Add(row); }

            public TripRow FindByProfileNumber(int ProfileNumber) {
                return ((TripRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                TripDataTable cln = ((TripDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new TripDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnEnable = base.Columns["Enable"];
                this.columnStartStopSpeed = base.Columns["StartStopSpeed"];
                this.columnTimeout = base.Columns["Timeout"];
                this.columnContinuousCounting = base.Columns["ContinuousCounting"];
                this.columnRememberIButton = base.Columns["RememberIButton"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnEnable = new DataColumn("Enable", typeof(byte)));
                base.Columns.Add(this.columnStartStopSpeed = new DataColumn("StartStopSpeed", typeof(byte)));
                base.Columns.Add(this.columnTimeout = new DataColumn("Timeout", typeof(ushort)));
                base.Columns.Add(this.columnContinuousCounting = new DataColumn("ContinuousCounting", typeof(byte)));
                base.Columns.Add(this.columnRememberIButton = new DataColumn("RememberIButton", typeof(byte)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public TripRow NewTripRow() { return ((TripRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TripRow(builder); }

            protected override Type GetRowType() { return typeof(TripRow); }
        }

        public partial class SecurnumDataTable : TypedTableBase<SecurnumRow> {

            private DataColumn columnSecurnumId;
            private DataColumn columnProfileNumber;
            private DataColumn columnAuthPhoneNum;

            internal SecurnumDataTable() {
                this.TableName = "Securnum";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SecurnumDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn SecurnumIdColumn { get { return this.columnSecurnumId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn AuthPhoneNumColumn { get { return this.columnAuthPhoneNum; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SecurnumRow this[int index] { get { return ((SecurnumRow)(this.Rows[index])); } }

            public void AddSecurnumRow(SecurnumRow row) { this.Rows.Add(row); }

            public SecurnumRow FindBySecurnumIdProfileNumber(int SecurnumId, int ProfileNumber) {
                return ((SecurnumRow)(this.Rows.Find(new object[] { SecurnumId, ProfileNumber })));
            }

            public override DataTable Clone() {
                SecurnumDataTable cln = ((SecurnumDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new SecurnumDataTable(); }

            internal void InitVars() {
                this.columnSecurnumId = base.Columns["SecurnumId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnAuthPhoneNum = base.Columns["AuthPhoneNum"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnSecurnumId = new DataColumn("SecurnumId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnAuthPhoneNum = new DataColumn("AuthPhoneNum", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnSecurnumId, this.columnProfileNumber }, true));
                this.columnSecurnumId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public SecurnumRow NewSecurnumRow() { return ((SecurnumRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SecurnumRow(builder); }

            protected override Type GetRowType() { return typeof(SecurnumRow); }
        }

        public partial class AutoGeofencingDataTable : TypedTableBase<AutoGeofencingRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnDeactivateBy;
            private DataColumn columnActivationTimeout;
            private DataColumn columnPriority;
            private DataColumn columnEvent;
            private DataColumn columnRadius;
            private DataColumn columnReserved1;
            private DataColumn columnReserved2;

            internal AutoGeofencingDataTable() {
                this.TableName = "AutoGeofencing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AutoGeofencingDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn DeactivateByColumn { get { return this.columnDeactivateBy; } }
            public DataColumn ActivationTimeoutColumn { get { return this.columnActivationTimeout; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn EventColumn { get { return this.columnEvent; } }
            public DataColumn RadiusColumn { get { return this.columnRadius; } }
            public DataColumn Reserved1Column { get { return this.columnReserved1; } }
            public DataColumn Reserved2Column { get { return this.columnReserved2; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public AutoGeofencingRow this[int index] { get { return ((AutoGeofencingRow)(this.Rows[index])); } }

            public void AddAutoGeofencingRow(AutoGeofencingRow row) { this.Rows.Add(row); }

            public AutoGeofencingRow FindByProfileNumber(int ProfileNumber) {
                return ((AutoGeofencingRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                AutoGeofencingDataTable cln = ((AutoGeofencingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new AutoGeofencingDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnDeactivateBy = base.Columns["DeactivateBy"];
                this.columnActivationTimeout = base.Columns["ActivationTimeout"];
                this.columnPriority = base.Columns["Priority"];
                this.columnEvent = base.Columns["Event"];
                this.columnRadius = base.Columns["Radius"];
                this.columnReserved1 = base.Columns["Reserved1"];
                this.columnReserved2 = base.Columns["Reserved2"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnDeactivateBy = new DataColumn("DeactivateBy", typeof(byte)));
                base.Columns.Add(this.columnActivationTimeout = new DataColumn("ActivationTimeout", typeof(ushort)));
                base.Columns.Add(this.columnPriority = new DataColumn("Priority", typeof(byte)));
                base.Columns.Add(this.columnEvent = new DataColumn("Event", typeof(byte)));
                base.Columns.Add(this.columnRadius = new DataColumn("Radius", typeof(uint)));
                base.Columns.Add(this.columnReserved1 = new DataColumn("Reserved1", typeof(byte)));
                base.Columns.Add(this.columnReserved2 = new DataColumn("Reserved2", typeof(byte)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public AutoGeofencingRow NewAutoGeofencingRow() { return ((AutoGeofencingRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AutoGeofencingRow(builder); }

            protected override Type GetRowType() { return typeof(AutoGeofencingRow); }
        }

        public partial class OperatorsListDataTable : TypedTableBase<OperatorsListRow> {

            private DataColumn columnOperatorId;
            private DataColumn columnProfileNumber;
            private DataColumn columnCode;

            internal OperatorsListDataTable() {
                this.TableName = "OperatorsList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal OperatorsListDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn CodeColumn { get { return this.columnCode; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public OperatorsListRow this[int index] { get { return ((OperatorsListRow)(this.Rows[index])); } }

            public void AddOperatorsListRow(OperatorsListRow row) { this.Rows.Add(row); }

            public OperatorsListRow FindByOperatorIdProfileNumber(int OperatorId, int ProfileNumber) {
                return ((OperatorsListRow)(this.Rows.Find(new object[] { OperatorId, ProfileNumber })));
            }

            public override DataTable Clone() {
                OperatorsListDataTable cln = ((OperatorsListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new OperatorsListDataTable(); }

            internal void InitVars() {
                this.columnOperatorId = base.Columns["OperatorId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnCode = base.Columns["Code"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnOperatorId = new DataColumn("OperatorId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnCode = new DataColumn("Code", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnOperatorId, this.columnProfileNumber }, true));
                this.columnOperatorId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public OperatorsListRow NewOperatorsListRow() { return ((OperatorsListRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OperatorsListRow(builder); }

            protected override Type GetRowType() { return typeof(OperatorsListRow); }
        }

        public partial class OperatorTimeStepDataTable : TypedTableBase<OperatorTimeStepRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnTimeStep;

            internal OperatorTimeStepDataTable() {
                this.TableName = "OperatorTimeStep";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal OperatorTimeStepDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn TimeStepColumn { get { return this.columnTimeStep; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public OperatorTimeStepRow this[int index] { get { return ((OperatorTimeStepRow)(this.Rows[index])); } }

            public void AddOperatorTimeStepRow(OperatorTimeStepRow row) { this.Rows.Add(row); }

            public OperatorTimeStepRow FindByProfileNumber(int ProfileNumber) {
                return ((OperatorTimeStepRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                OperatorTimeStepDataTable cln = ((OperatorTimeStepDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new OperatorTimeStepDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnTimeStep = base.Columns["TimeStep"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnTimeStep = new DataColumn("TimeStep", typeof(uint)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public OperatorTimeStepRow NewOperatorTimeStepRow() { return ((OperatorTimeStepRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OperatorTimeStepRow(builder); }

            protected override Type GetRowType() { return typeof(OperatorTimeStepRow); }
        }

        public partial class LvCanDataTable : TypedTableBase<LvCanRow> {

            private DataColumn columnIOId;
            private DataColumn columnProfileNumber;
            private DataColumn columnPriority;
            private DataColumn columnHighLevel;
            private DataColumn columnLowLevel;
            private DataColumn columnGenerateEvent;
            private DataColumn columnAvgCounter;

            internal LvCanDataTable() {
                this.TableName = "LvCan";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LvCanDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn IOIdColumn { get { return this.columnIOId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn HighLevelColumn { get { return this.columnHighLevel; } }
            public DataColumn LowLevelColumn { get { return this.columnLowLevel; } }
            public DataColumn GenerateEventColumn { get { return this.columnGenerateEvent; } }
            public DataColumn AvgCounterColumn { get { return this.columnAvgCounter; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public LvCanRow this[int index] { get { return ((LvCanRow)(this.Rows[index])); } }

            public void AddLvCanRow(LvCanRow row) { this.Rows.Add(row); }

            public LvCanRow FindByIOIdProfileNumber(int IOId, int ProfileNumber) {
                return ((LvCanRow)(this.Rows.Find(new object[] { IOId, ProfileNumber })));
            }

            public override DataTable Clone() {
                LvCanDataTable cln = ((LvCanDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new LvCanDataTable(); }

            internal void InitVars() {
                this.columnIOId = base.Columns["IOId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnPriority = base.Columns["Priority"];
                this.columnHighLevel = base.Columns["HighLevel"];
                this.columnLowLevel = base.Columns["LowLevel"];
                this.columnGenerateEvent = base.Columns["GenerateEvent"];
                this.columnAvgCounter = base.Columns["AvgCounter"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnIOId = new DataColumn("IOId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnPriority = new DataColumn("Priority", typeof(byte)));
                base.Columns.Add(this.columnHighLevel = new DataColumn("HighLevel", typeof(int)));
                base.Columns.Add(this.columnLowLevel = new DataColumn("LowLevel", typeof(int)));
                base.Columns.Add(this.columnGenerateEvent = new DataColumn("GenerateEvent", typeof(byte)));
                base.Columns.Add(this.columnAvgCounter = new DataColumn("AvgCounter", typeof(ushort)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnIOId, this.columnProfileNumber }, true));
                this.columnIOId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public LvCanRow NewLvCanRow() { return ((LvCanRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LvCanRow(builder); }

            protected override Type GetRowType() { return typeof(LvCanRow); }
        }

        public partial class CanDataTable : TypedTableBase<CanRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnProfileNumber_0;
            private DataColumn columncan_send_zeroes_en;
            private DataColumn columncan_data_type_par;
            private DataColumn columnfms_fuel_high_res_select;
            private DataColumn columnCanMode;
            private DataColumn columnCanIOResetOnIgnOff;

            internal CanDataTable() {
                this.TableName = "Can";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CanDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn ProfileNumber_0Column { get { return this.columnProfileNumber_0; } }
            public DataColumn can_send_zeroes_enColumn { get { return this.columncan_send_zeroes_en; } }
            public DataColumn can_data_type_parColumn { get { return this.columncan_data_type_par; } }
            public DataColumn fms_fuel_high_res_selectColumn { get { return this.columnfms_fuel_high_res_select; } }
            public DataColumn CanModeColumn { get { return this.columnCanMode; } }
            public DataColumn CanIOResetOnIgnOffColumn { get { return this.columnCanIOResetOnIgnOff; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CanRow this[int index] { get { return ((CanRow)(this.Rows[index])); } }

            public void AddCanRow(CanRow row) { this.Rows.Add(row); }

            public CanRow FindByProfileNumber(int ProfileNumber) {
                return ((CanRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                CanDataTable cln = ((CanDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new CanDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnProfileNumber_0 = base.Columns["ProfileNumber_0"];
                this.columncan_send_zeroes_en = base.Columns["can_send_zeroes_en"];
                this.columncan_data_type_par = base.Columns["can_data_type_par"];
                this.columnfms_fuel_high_res_select = base.Columns["fms_fuel_high_res_select"];
                this.columnCanMode = base.Columns["CanMode"];
                this.columnCanIOResetOnIgnOff = base.Columns["CanIOResetOnIgnOff"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnProfileNumber_0 = new DataColumn("ProfileNumber_0", typeof(int), null, MappingType.Hidden));
                base.Columns.Add(this.columncan_send_zeroes_en = new DataColumn("can_send_zeroes_en", typeof(byte)));
                base.Columns.Add(this.columncan_data_type_par = new DataColumn("can_data_type_par", typeof(byte)));
                base.Columns.Add(this.columnfms_fuel_high_res_select = new DataColumn("fms_fuel_high_res_select", typeof(byte)));
                base.Columns.Add(this.columnCanMode = new DataColumn("CanMode", typeof(byte)));
                base.Columns.Add(this.columnCanIOResetOnIgnOff = new DataColumn("CanIOResetOnIgnOff", typeof(byte)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public CanRow NewCanRow() { return ((CanRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CanRow(builder); }

            protected override Type GetRowType() { return typeof(CanRow); }
        }

        public partial class VehicleDataTable : TypedTableBase<VehicleRow> {

            private DataColumn columnVehicleId;
            private DataColumn columnProfileNumber;
            private DataColumn columnPriority;
            private DataColumn columnHighLevel;
            private DataColumn columnLowLevel;
            private DataColumn columnGenerateEvent;
            private DataColumn columnAverageTime;

            internal VehicleDataTable() {
                this.TableName = "Vehicle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal VehicleDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn VehicleIdColumn { get { return this.columnVehicleId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn HighLevelColumn { get { return this.columnHighLevel; } }
            public DataColumn LowLevelColumn { get { return this.columnLowLevel; } }
            public DataColumn GenerateEventColumn { get { return this.columnGenerateEvent; } }
            public DataColumn AverageTimeColumn { get { return this.columnAverageTime; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public VehicleRow this[int index] { get { return ((VehicleRow)(this.Rows[index])); } }

            public void AddVehicleRow(VehicleRow row) { this.Rows.Add(row); }

            public VehicleRow FindByVehicleIdProfileNumber(int VehicleId, int ProfileNumber) {
                return ((VehicleRow)(this.Rows.Find(new object[] { VehicleId, ProfileNumber })));
            }

            public override DataTable Clone() {
                VehicleDataTable cln = ((VehicleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new VehicleDataTable(); }

            internal void InitVars() {
                this.columnVehicleId = base.Columns["VehicleId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnPriority = base.Columns["Priority"];
                this.columnHighLevel = base.Columns["HighLevel"];
                this.columnLowLevel = base.Columns["LowLevel"];
                this.columnGenerateEvent = base.Columns["GenerateEvent"];
                this.columnAverageTime = base.Columns["AverageTime"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnVehicleId = new DataColumn("VehicleId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnPriority = new DataColumn("Priority", typeof(byte)));
                base.Columns.Add(this.columnHighLevel = new DataColumn("HighLevel", typeof(int)));
                base.Columns.Add(this.columnLowLevel = new DataColumn("LowLevel", typeof(int)));
                base.Columns.Add(this.columnGenerateEvent = new DataColumn("GenerateEvent", typeof(byte)));
                base.Columns.Add(this.columnAverageTime = new DataColumn("AverageTime", typeof(ushort)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnVehicleId, this.columnProfileNumber }, true));
                this.columnVehicleId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public VehicleRow NewVehicleRow() { return ((VehicleRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VehicleRow(builder); }

            protected override Type GetRowType() { return typeof(VehicleRow); }
        }

        public partial class CANConfigDataTable : TypedTableBase<CANConfigRow> {

            private DataColumn columnCANConfigId;
            private DataColumn columnProfileNumber;
            private DataColumn columnPriority;
            private DataColumn columnHighLevel;
            private DataColumn columnLowLevel;
            private DataColumn columnGenerateEvent;
            private DataColumn columnAvgCounter;
            private DataColumn columnID_type;
            private DataColumn columnOutput_Data_Mask;
            private DataColumn columnCAN_ID;

            internal CANConfigDataTable() {
                this.TableName = "CANConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CANConfigDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn CANConfigIdColumn { get { return this.columnCANConfigId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn HighLevelColumn { get { return this.columnHighLevel; } }
            public DataColumn LowLevelColumn { get { return this.columnLowLevel; } }
            public DataColumn GenerateEventColumn { get { return this.columnGenerateEvent; } }
            public DataColumn AvgCounterColumn { get { return this.columnAvgCounter; } }
            public DataColumn ID_typeColumn { get { return this.columnID_type; } }
            public DataColumn Output_Data_MaskColumn { get { return this.columnOutput_Data_Mask; } }
            public DataColumn CAN_IDColumn { get { return this.columnCAN_ID; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CANConfigRow this[int index] { get { return ((CANConfigRow)(this.Rows[index])); } }

            public void AddCANConfigRow(CANConfigRow row) { this.Rows.Add(row); }

            public CANConfigRow FindByCANConfigIdProfileNumber(int CANConfigId, int ProfileNumber) {
                return ((CANConfigRow)(this.Rows.Find(new object[] { CANConfigId, ProfileNumber })));
            }

            public override DataTable Clone() {
                CANConfigDataTable cln = ((CANConfigDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new CANConfigDataTable(); }

            internal void InitVars() {
                this.columnCANConfigId = base.Columns["CANConfigId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnPriority = base.Columns["Priority"];
                this.columnHighLevel = base.Columns["HighLevel"];
                this.columnLowLevel = base.Columns["LowLevel"];
                this.columnGenerateEvent = base.Columns["GenerateEvent"];
                this.columnAvgCounter = base.Columns["AvgCounter"];
                this.columnID_type = base.Columns["ID_type"];
                this.columnOutput_Data_Mask = base.Columns["Output_Data_Mask"];
                this.columnCAN_ID = base.Columns["CAN_ID"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnCANConfigId = new DataColumn("CANConfigId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnPriority = new DataColumn("Priority", typeof(byte)));
                base.Columns.Add(this.columnHighLevel = new DataColumn("HighLevel", typeof(int)));
                base.Columns.Add(this.columnLowLevel = new DataColumn("LowLevel", typeof(int)));
                base.Columns.Add(this.columnGenerateEvent = new DataColumn("GenerateEvent", typeof(byte)));
                base.Columns.Add(this.columnAvgCounter = new DataColumn("AvgCounter", typeof(byte)));
                base.Columns.Add(this.columnID_type = new DataColumn("ID_type", typeof(byte)));
                base.Columns.Add(this.columnOutput_Data_Mask = new DataColumn("Output_Data_Mask", typeof(byte)));
                base.Columns.Add(this.columnCAN_ID = new DataColumn("CAN_ID", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnCANConfigId, this.columnProfileNumber }, true));
                this.columnCANConfigId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public CANConfigRow NewCANConfigRow() { return ((CANConfigRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CANConfigRow(builder); }

            protected override Type GetRowType() { return typeof(CANConfigRow); }
        }

        public partial class FMSDataTable : TypedTableBase<FMSRow> {

            private DataColumn columnFMSId;
            private DataColumn columnProfileNumber;
            private DataColumn columnPriority;
            private DataColumn columnHighLevel;
            private DataColumn columnLowLevel;
            private DataColumn columnGenerateEvent;
            private DataColumn columnAvgCounter;

            internal FMSDataTable() {
                this.TableName = "FMS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal FMSDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn FMSIdColumn { get { return this.columnFMSId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn HighLevelColumn { get { return this.columnHighLevel; } }
            public DataColumn LowLevelColumn { get { return this.columnLowLevel; } }
            public DataColumn GenerateEventColumn { get { return this.columnGenerateEvent; } }
            public DataColumn AvgCounterColumn { get { return this.columnAvgCounter; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public FMSRow this[int index] { get { return ((FMSRow)(this.Rows[index])); } }

            public void AddFMSRow(FMSRow row) { this.Rows.Add(row); }

            public FMSRow FindByFMSIdProfileNumber(int FMSId, int ProfileNumber) {
                return ((FMSRow)(this.Rows.Find(new object[] { FMSId, ProfileNumber })));
            }

            public override DataTable Clone() {
                FMSDataTable cln = ((FMSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new FMSDataTable(); }

            internal void InitVars() {
                this.columnFMSId = base.Columns["FMSId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnPriority = base.Columns["Priority"];
                this.columnHighLevel = base.Columns["HighLevel"];
                this.columnLowLevel = base.Columns["LowLevel"];
                this.columnGenerateEvent = base.Columns["GenerateEvent"];
                this.columnAvgCounter = base.Columns["AvgCounter"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnFMSId = new DataColumn("FMSId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnPriority = new DataColumn("Priority", typeof(byte)));
                base.Columns.Add(this.columnHighLevel = new DataColumn("HighLevel", typeof(int)));
                base.Columns.Add(this.columnLowLevel = new DataColumn("LowLevel", typeof(int)));
                base.Columns.Add(this.columnGenerateEvent = new DataColumn("GenerateEvent", typeof(byte)));
                base.Columns.Add(this.columnAvgCounter = new DataColumn("AvgCounter", typeof(ushort)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnFMSId, this.columnProfileNumber }, true));
                this.columnFMSId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public FMSRow NewFMSRow() { return ((FMSRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FMSRow(builder); }

            protected override Type GetRowType() { return typeof(FMSRow); }
        }

        public partial class IODataTable : TypedTableBase<IORow> {

            private DataColumn columnIOId;
            private DataColumn columnProfileNumber;
            private DataColumn columnPriority;
            private DataColumn columnHighLevel;
            private DataColumn columnLowLevel;
            private DataColumn columnGenerateEvent;
            private DataColumn columnAvgCounter;

            internal IODataTable() {
                this.TableName = "IO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IODataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn IOIdColumn { get { return this.columnIOId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn HighLevelColumn { get { return this.columnHighLevel; } }
            public DataColumn LowLevelColumn { get { return this.columnLowLevel; } }
            public DataColumn GenerateEventColumn { get { return this.columnGenerateEvent; } }
            public DataColumn AvgCounterColumn { get { return this.columnAvgCounter; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public IORow this[int index] { get { return ((IORow)(this.Rows[index])); } }

            public void AddIORow(IORow row) { this.Rows.Add(row); }

            public IORow FindByIOIdProfileNumber(int IOId, int ProfileNumber) {
                return ((IORow)(this.Rows.Find(new object[] { IOId, ProfileNumber })));
            }

            public override DataTable Clone() {
                IODataTable cln = ((IODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new IODataTable(); }

            internal void InitVars() {
                this.columnIOId = base.Columns["IOId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnPriority = base.Columns["Priority"];
                this.columnHighLevel = base.Columns["HighLevel"];
                this.columnLowLevel = base.Columns["LowLevel"];
                this.columnGenerateEvent = base.Columns["GenerateEvent"];
                this.columnAvgCounter = base.Columns["AvgCounter"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnIOId = new DataColumn("IOId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnPriority = new DataColumn("Priority", typeof(byte)));
                base.Columns.Add(this.columnHighLevel = new DataColumn("HighLevel", typeof(int)));
                base.Columns.Add(this.columnLowLevel = new DataColumn("LowLevel", typeof(int)));
                base.Columns.Add(this.columnGenerateEvent = new DataColumn("GenerateEvent", typeof(byte)));
                base.Columns.Add(this.columnAvgCounter = new DataColumn("AvgCounter", typeof(ushort)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnIOId, this.columnProfileNumber }, true));
                this.columnIOId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public IORow NewIORow() { return ((IORow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IORow(builder); }

            protected override Type GetRowType() { return typeof(IORow); }
        }

        public partial class GPRSDataTable : TypedTableBase<GPRSRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnEnable;
            private DataColumn columnTargetServerIp;
            private DataColumn columnTargetServerPort;
            private DataColumn columnProtocol;
            private DataColumn columnDataLimitInHome;
            private DataColumn columnSendSmsNumberHome;
            private DataColumn columnDataLimitInRoaming;
            private DataColumn columnSendSmsNumberRoaming;
            private DataColumn columnServerResponseTmo;
            private DataColumn columnEnable2;
            private DataColumn columnTargetServerIp2;
            private DataColumn columnTargetServerPort2;
            private DataColumn columnProtocol2;

            internal GPRSDataTable() {
                this.TableName = "GPRS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GPRSDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn EnableColumn { get { return this.columnEnable; } }
            public DataColumn TargetServerIpColumn { get { return this.columnTargetServerIp; } }
            public DataColumn TargetServerPortColumn { get { return this.columnTargetServerPort; } }
            public DataColumn ProtocolColumn { get { return this.columnProtocol; } }
            public DataColumn DataLimitInHomeColumn { get { return this.columnDataLimitInHome; } }
            public DataColumn SendSmsNumberHomeColumn { get { return this.columnSendSmsNumberHome; } }
            public DataColumn DataLimitInRoamingColumn { get { return this.columnDataLimitInRoaming; } }
            public DataColumn SendSmsNumberRoamingColumn { get { return this.columnSendSmsNumberRoaming; } }
            public DataColumn ServerResponseTmoColumn { get { return this.columnServerResponseTmo; } }
            public DataColumn Enable2Column { get { return this.columnEnable2; } }
            public DataColumn TargetServerIp2Column { get { return this.columnTargetServerIp2; } }
            public DataColumn TargetServerPort2Column { get { return this.columnTargetServerPort2; } }
            public DataColumn Protocol2Column { get { return this.columnProtocol2; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public GPRSRow this[int index] { get { return ((GPRSRow)(this.Rows[index])); } }

            public void AddGPRSRow(GPRSRow row) { this.Rows.Add(row); }

            public GPRSRow FindByProfileNumber(int ProfileNumber) {
                return ((GPRSRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                GPRSDataTable cln = ((GPRSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new GPRSDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnEnable = base.Columns["Enable"];
                this.columnTargetServerIp = base.Columns["TargetServerIp"];
                this.columnTargetServerPort = base.Columns["TargetServerPort"];
                this.columnProtocol = base.Columns["Protocol"];
                this.columnDataLimitInHome = base.Columns["DataLimitInHome"];
                this.columnSendSmsNumberHome = base.Columns["SendSmsNumberHome"];
                this.columnDataLimitInRoaming = base.Columns["DataLimitInRoaming"];
                this.columnSendSmsNumberRoaming = base.Columns["SendSmsNumberRoaming"];
                this.columnServerResponseTmo = base.Columns["ServerResponseTmo"];
                this.columnEnable2 = base.Columns["Enable2"];
                this.columnTargetServerIp2 = base.Columns["TargetServerIp2"];
                this.columnTargetServerPort2 = base.Columns["TargetServerPort2"];
                this.columnProtocol2 = base.Columns["Protocol2"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnEnable = new DataColumn("Enable", typeof(byte)));
                base.Columns.Add(this.columnTargetServerIp = new DataColumn("TargetServerIp", typeof(string)));
                base.Columns.Add(this.columnTargetServerPort = new DataColumn("TargetServerPort", typeof(ushort)));
                base.Columns.Add(this.columnProtocol = new DataColumn("Protocol", typeof(byte)));
                base.Columns.Add(this.columnDataLimitInHome = new DataColumn("DataLimitInHome", typeof(int)));
                base.Columns.Add(this.columnSendSmsNumberHome = new DataColumn("SendSmsNumberHome", typeof(byte)));
                base.Columns.Add(this.columnDataLimitInRoaming = new DataColumn("DataLimitInRoaming", typeof(int)));
                base.Columns.Add(this.columnSendSmsNumberRoaming = new DataColumn("SendSmsNumberRoaming", typeof(byte)));
                base.Columns.Add(this.columnServerResponseTmo = new DataColumn("ServerResponseTmo", typeof(int)));
                base.Columns.Add(this.columnEnable2 = new DataColumn("Enable2", typeof(byte)));
                base.Columns.Add(this.columnTargetServerIp2 = new DataColumn("TargetServerIp2", typeof(string)));
                base.Columns.Add(this.columnTargetServerPort2 = new DataColumn("TargetServerPort2", typeof(ushort)));
                base.Columns.Add(this.columnProtocol2 = new DataColumn("Protocol2", typeof(byte)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public GPRSRow NewGPRSRow() { return ((GPRSRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GPRSRow(builder); }

            protected override Type GetRowType() { return typeof(GPRSRow); }
        }

        public partial class SSMSWTimeDataTable : TypedTableBase<SSMSWTimeRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnWeekTime;

            internal SSMSWTimeDataTable() {
                this.TableName = "SSMSWTime";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SSMSWTimeDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn WeekTimeColumn { get { return this.columnWeekTime; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SSMSWTimeRow this[int index] { get { return ((SSMSWTimeRow)(this.Rows[index])); } }

            public void AddSSMSWTimeRow(SSMSWTimeRow row) { this.Rows.Add(row); }

            public SSMSWTimeRow FindByProfileNumber(int ProfileNumber) {
                return ((SSMSWTimeRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                SSMSWTimeDataTable cln = ((SSMSWTimeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new SSMSWTimeDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnWeekTime = base.Columns["WeekTime"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnWeekTime = new DataColumn("WeekTime", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public SSMSWTimeRow NewSSMSWTimeRow() { return ((SSMSWTimeRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SSMSWTimeRow(builder); }

            protected override Type GetRowType() { return typeof(SSMSWTimeRow); }
        }

        public partial class GprsDataLimitDataTable : TypedTableBase<GprsDataLimitRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnEnable;
            private DataColumn columnDataLimitInHome;
            private DataColumn columnDataLimitInRoaming;

            internal GprsDataLimitDataTable() {
                this.TableName = "GprsDataLimit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GprsDataLimitDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn EnableColumn { get { return this.columnEnable; } }
            public DataColumn DataLimitInHomeColumn { get { return this.columnDataLimitInHome; } }
            public DataColumn DataLimitInRoamingColumn { get { return this.columnDataLimitInRoaming; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public GprsDataLimitRow this[int index] { get { return ((GprsDataLimitRow)(this.Rows[index])); } }

            public void AddGprsDataLimitRow(GprsDataLimitRow row) { this.Rows.Add(row); }

            public GprsDataLimitRow FindByProfileNumber(int ProfileNumber) {
                return ((GprsDataLimitRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                GprsDataLimitDataTable cln = ((GprsDataLimitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new GprsDataLimitDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnEnable = base.Columns["Enable"];
                this.columnDataLimitInHome = base.Columns["DataLimitInHome"];
                this.columnDataLimitInRoaming = base.Columns["DataLimitInRoaming"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnEnable = new DataColumn("Enable", typeof(byte)));
                base.Columns.Add(this.columnDataLimitInHome = new DataColumn("DataLimitInHome", typeof(int)));
                base.Columns.Add(this.columnDataLimitInRoaming = new DataColumn("DataLimitInRoaming", typeof(int)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public GprsDataLimitRow NewGprsDataLimitRow() { return ((GprsDataLimitRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GprsDataLimitRow(builder); }

            protected override Type GetRowType() { return typeof(GprsDataLimitRow); }
        }

        public partial class CameraDataTable : TypedTableBase<CameraRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columncam_power;
            private DataColumn columnDIN1_enable;
            private DataColumn columnDIN2_enable;
            private DataColumn columnDIN3_enable;
            private DataColumn columnDIN4_enable;
            private DataColumn columnECO_enable;
            private DataColumn columnTMO_enable;
            private DataColumn columnTMO_value;
            private DataColumn columnCameraBurst;
            private DataColumn columnEIDLING_enable;
            private DataColumn columnOVERSPEED_enable;
            private DataColumn columnROAMING_send;
            private DataColumn columnCrash_enable;
            private DataColumn columnTowing_enable;
            private DataColumn columnBurstTime;

            internal CameraDataTable() {
                this.TableName = "Camera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CameraDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn cam_powerColumn { get { return this.columncam_power; } }
            public DataColumn DIN1_enableColumn { get { return this.columnDIN1_enable; } }
            public DataColumn DIN2_enableColumn { get { return this.columnDIN2_enable; } }
            public DataColumn DIN3_enableColumn { get { return this.columnDIN3_enable; } }
            public DataColumn DIN4_enableColumn { get { return this.columnDIN4_enable; } }
            public DataColumn ECO_enableColumn { get { return this.columnECO_enable; } }
            public DataColumn TMO_enableColumn { get { return this.columnTMO_enable; } }
            public DataColumn TMO_valueColumn { get { return this.columnTMO_value; } }
            public DataColumn CameraBurstColumn { get { return this.columnCameraBurst; } }
            public DataColumn EIDLING_enableColumn { get { return this.columnEIDLING_enable; } }
            public DataColumn OVERSPEED_enableColumn { get { return this.columnOVERSPEED_enable; } }
            public DataColumn ROAMING_sendColumn { get { return this.columnROAMING_send; } }
            public DataColumn Crash_enableColumn { get { return this.columnCrash_enable; } }
            public DataColumn Towing_enableColumn { get { return this.columnTowing_enable; } }
            public DataColumn BurstTimeColumn { get { return this.columnBurstTime; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public CameraRow this[int index] { get { return ((CameraRow)(this.Rows[index])); } }

            public void AddCameraRow(CameraRow row) { this.Rows.Add(row); }

            public CameraRow FindByProfileNumber(int ProfileNumber) {
                return ((CameraRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                CameraDataTable cln = ((CameraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new CameraDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columncam_power = base.Columns["cam_power"];
                this.columnDIN1_enable = base.Columns["DIN1_enable"];
                this.columnDIN2_enable = base.Columns["DIN2_enable"];
                this.columnDIN3_enable = base.Columns["DIN3_enable"];
                this.columnDIN4_enable = base.Columns["DIN4_enable"];
                this.columnECO_enable = base.Columns["ECO_enable"];
                this.columnTMO_enable = base.Columns["TMO_enable"];
                this.columnTMO_value = base.Columns["TMO_value"];
                this.columnCameraBurst = base.Columns["CameraBurst"];
                this.columnEIDLING_enable = base.Columns["EIDLING_enable"];
                this.columnOVERSPEED_enable = base.Columns["OVERSPEED_enable"];
                this.columnROAMING_send = base.Columns["ROAMING_send"];
                this.columnCrash_enable = base.Columns["Crash_enable"];
                this.columnTowing_enable = base.Columns["Towing_enable"];
                this.columnBurstTime = base.Columns["BurstTime"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columncam_power = new DataColumn("cam_power", typeof(byte)));
                base.Columns.Add(this.columnDIN1_enable = new DataColumn("DIN1_enable", typeof(byte)));
                base.Columns.Add(this.columnDIN2_enable = new DataColumn("DIN2_enable", typeof(byte)));
                base.Columns.Add(this.columnDIN3_enable = new DataColumn("DIN3_enable", typeof(byte)));
                base.Columns.Add(this.columnDIN4_enable = new DataColumn("DIN4_enable", typeof(byte)));
                base.Columns.Add(this.columnECO_enable = new DataColumn("ECO_enable", typeof(byte)));
                base.Columns.Add(this.columnTMO_enable = new DataColumn("TMO_enable", typeof(byte)));
                base.Columns.Add(this.columnTMO_value = new DataColumn("TMO_value", typeof(int)));
                base.Columns.Add(this.columnCameraBurst = new DataColumn("CameraBurst", typeof(byte)));
                base.Columns.Add(this.columnEIDLING_enable = new DataColumn("EIDLING_enable", typeof(byte)));
                base.Columns.Add(this.columnOVERSPEED_enable = new DataColumn("OVERSPEED_enable", typeof(byte)));
                base.Columns.Add(this.columnROAMING_send = new DataColumn("ROAMING_send", typeof(byte)));
                base.Columns.Add(this.columnCrash_enable = new DataColumn("Crash_enable", typeof(byte)));
                base.Columns.Add(this.columnTowing_enable = new DataColumn("Towing_enable", typeof(byte)));
                base.Columns.Add(this.columnBurstTime = new DataColumn("BurstTime", typeof(byte)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public CameraRow NewCameraRow() { return ((CameraRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CameraRow(builder); }

            protected override Type GetRowType() { return typeof(CameraRow); }
        }

        public partial class MobileyeDataTable : TypedTableBase<MobileyeRow> {

            private DataColumn columnMobileyeId;
            private DataColumn columnProfileNumber;
            private DataColumn columnPriority;
            private DataColumn columnHighLevel;
            private DataColumn columnLowLevel;
            private DataColumn columnGenerateEvent;
            private DataColumn columnAvgCounter;

            internal MobileyeDataTable() {
                this.TableName = "Mobileye";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal MobileyeDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn MobileyeIdColumn { get { return this.columnMobileyeId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn HighLevelColumn { get { return this.columnHighLevel; } }
            public DataColumn LowLevelColumn { get { return this.columnLowLevel; } }
            public DataColumn GenerateEventColumn { get { return this.columnGenerateEvent; } }
            public DataColumn AvgCounterColumn { get { return this.columnAvgCounter; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public MobileyeRow this[int index] { get { return ((MobileyeRow)(this.Rows[index])); } }

            public void AddMobileyeRow(MobileyeRow row) { this.Rows.Add(row); }

            public MobileyeRow FindByMobileyeIdProfileNumber(int MobileyeId, int ProfileNumber) {
                return ((MobileyeRow)(this.Rows.Find(new object[] { MobileyeId, ProfileNumber })));
            }

            public override DataTable Clone() {
                MobileyeDataTable cln = ((MobileyeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new MobileyeDataTable(); }

            internal void InitVars() {
                this.columnMobileyeId = base.Columns["MobileyeId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnPriority = base.Columns["Priority"];
                this.columnHighLevel = base.Columns["HighLevel"];
                this.columnLowLevel = base.Columns["LowLevel"];
                this.columnGenerateEvent = base.Columns["GenerateEvent"];
                this.columnAvgCounter = base.Columns["AvgCounter"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnMobileyeId = new DataColumn("MobileyeId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnPriority = new DataColumn("Priority", typeof(byte)));
                base.Columns.Add(this.columnHighLevel = new DataColumn("HighLevel", typeof(int)));
                base.Columns.Add(this.columnLowLevel = new DataColumn("LowLevel", typeof(int)));
                base.Columns.Add(this.columnGenerateEvent = new DataColumn("GenerateEvent", typeof(byte)));
                base.Columns.Add(this.columnAvgCounter = new DataColumn("AvgCounter", typeof(ushort)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnMobileyeId, this.columnProfileNumber }, true));
                this.columnMobileyeId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public MobileyeRow NewMobileyeRow() { return ((MobileyeRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new MobileyeRow(builder); }

            protected override Type GetRowType() { return typeof(MobileyeRow); }
        }

        public partial class IboxDataTable : TypedTableBase<IboxRow> {

            private DataColumn columnIboxId;
            private DataColumn columnProfileNumber;
            private DataColumn columnPriority;
            private DataColumn columnHighLevel;
            private DataColumn columnLowLevel;
            private DataColumn columnGenerateEvent;
            private DataColumn columnAvgCounter;

            internal IboxDataTable() {
                this.TableName = "Ibox";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IboxDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn IboxIdColumn { get { return this.columnIboxId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn HighLevelColumn { get { return this.columnHighLevel; } }
            public DataColumn LowLevelColumn { get { return this.columnLowLevel; } }
            public DataColumn GenerateEventColumn { get { return this.columnGenerateEvent; } }
            public DataColumn AvgCounterColumn { get { return this.columnAvgCounter; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public IboxRow this[int index] { get { return ((IboxRow)(this.Rows[index])); } }

            public void AddIboxRow(IboxRow row) { this.Rows.Add(row); }

            public IboxRow FindByIboxIdProfileNumber(int IboxId, int ProfileNumber) {
                return ((IboxRow)(this.Rows.Find(new object[] { IboxId, ProfileNumber })));
            }

            public override DataTable Clone() {
                IboxDataTable cln = ((IboxDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new IboxDataTable(); }

            internal void InitVars() {
                this.columnIboxId = base.Columns["IboxId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnPriority = base.Columns["Priority"];
                this.columnHighLevel = base.Columns["HighLevel"];
                this.columnLowLevel = base.Columns["LowLevel"];
                this.columnGenerateEvent = base.Columns["GenerateEvent"];
                this.columnAvgCounter = base.Columns["AvgCounter"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnIboxId = new DataColumn("IboxId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnPriority = new DataColumn("Priority", typeof(byte)));
                base.Columns.Add(this.columnHighLevel = new DataColumn("HighLevel", typeof(int)));
                base.Columns.Add(this.columnLowLevel = new DataColumn("LowLevel", typeof(int)));
                base.Columns.Add(this.columnGenerateEvent = new DataColumn("GenerateEvent", typeof(byte)));
                base.Columns.Add(this.columnAvgCounter = new DataColumn("AvgCounter", typeof(ushort)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnIboxId, this.columnProfileNumber }, true));
                this.columnIboxId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public IboxRow NewIboxRow() { return ((IboxRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IboxRow(builder); }

            protected override Type GetRowType() { return typeof(IboxRow); }
        }

        public partial class TowingDataTable : TypedTableBase<TowingRow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnTowingDetectionPrio;
            private DataColumn columnTowingActivateTmo;
            private DataColumn columnTowingEvtTmo;
            private DataColumn columnTowingDuration;
            private DataColumn columnTowingThreshold;
            private DataColumn columnTowingAngle;
            private DataColumn columnTowingCallNr;

            internal TowingDataTable() {
                this.TableName = "Towing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TowingDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn TowingDetectionPrioColumn { get { return this.columnTowingDetectionPrio; } }
            public DataColumn TowingActivateTmoColumn { get { return this.columnTowingActivateTmo; } }
            public DataColumn TowingEvtTmoColumn { get { return this.columnTowingEvtTmo; } }
            public DataColumn TowingDurationColumn { get { return this.columnTowingDuration; } }
            public DataColumn TowingThresholdColumn { get { return this.columnTowingThreshold; } }
            public DataColumn TowingAngleColumn { get { return this.columnTowingAngle; } }
            public DataColumn TowingCallNrColumn { get { return this.columnTowingCallNr; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TowingRow this[int index] { get { return ((TowingRow)(this.Rows[index])); } }

            public void AddTowingRow(TowingRow row) { this.Rows.Add(row); }

            public TowingRow FindByProfileNumber(int ProfileNumber) {
                return ((TowingRow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                TowingDataTable cln = ((TowingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new TowingDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnTowingDetectionPrio = base.Columns["TowingDetectionPrio"];
                this.columnTowingActivateTmo = base.Columns["TowingActivateTmo"];
                this.columnTowingEvtTmo = base.Columns["TowingEvtTmo"];
                this.columnTowingDuration = base.Columns["TowingDuration"];
                this.columnTowingThreshold = base.Columns["TowingThreshold"];
                this.columnTowingAngle = base.Columns["TowingAngle"];
                this.columnTowingCallNr = base.Columns["TowingCallNr"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnTowingDetectionPrio = new DataColumn("TowingDetectionPrio", typeof(byte)));
                base.Columns.Add(this.columnTowingActivateTmo = new DataColumn("TowingActivateTmo", typeof(uint)));
                base.Columns.Add(this.columnTowingEvtTmo = new DataColumn("TowingEvtTmo", typeof(ushort)));
                base.Columns.Add(this.columnTowingDuration = new DataColumn("TowingDuration", typeof(ushort)));
                base.Columns.Add(this.columnTowingThreshold = new DataColumn("TowingThreshold", typeof(double)));
                base.Columns.Add(this.columnTowingAngle = new DataColumn("TowingAngle", typeof(double)));
                base.Columns.Add(this.columnTowingCallNr = new DataColumn("TowingCallNr", typeof(byte)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public TowingRow NewTowingRow() { return ((TowingRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TowingRow(builder); }

            protected override Type GetRowType() { return typeof(TowingRow); }
        }

        public partial class KLINEDataTable : TypedTableBase<KLINERow> {

            private DataColumn columnProfileNumber;
            private DataColumn columnMinPeriod;
            private DataColumn columnKLinePriority;
            private DataColumn columnFmsPriority;
            private DataColumn columnTachoCanPriority;
            private DataColumn columnAllCanPriority;

            internal KLINEDataTable() {
                this.TableName = "KLINE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal KLINEDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn MinPeriodColumn { get { return this.columnMinPeriod; } }
            public DataColumn KLinePriorityColumn { get { return this.columnKLinePriority; } }
            public DataColumn FmsPriorityColumn { get { return this.columnFmsPriority; } }
            public DataColumn TachoCanPriorityColumn { get { return this.columnTachoCanPriority; } }
            public DataColumn AllCanPriorityColumn { get { return this.columnAllCanPriority; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public KLINERow this[int index] { get { return ((KLINERow)(this.Rows[index])); } }

            public void AddKLINERow(KLINERow row) { this.Rows.Add(row); }

            public KLINERow FindByProfileNumber(int ProfileNumber) {
                return ((KLINERow)(this.Rows.Find(new object[] { ProfileNumber })));
            }

            public override DataTable Clone() {
                KLINEDataTable cln = ((KLINEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new KLINEDataTable(); }

            internal void InitVars() {
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnMinPeriod = base.Columns["MinPeriod"];
                this.columnKLinePriority = base.Columns["KLinePriority"];
                this.columnFmsPriority = base.Columns["FmsPriority"];
                this.columnTachoCanPriority = base.Columns["TachoCanPriority"];
                this.columnAllCanPriority = base.Columns["AllCanPriority"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnMinPeriod = new DataColumn("MinPeriod", typeof(uint)));
                base.Columns.Add(this.columnKLinePriority = new DataColumn("KLinePriority", typeof(byte)));
                base.Columns.Add(this.columnFmsPriority = new DataColumn("FmsPriority", typeof(byte)));
                base.Columns.Add(this.columnTachoCanPriority = new DataColumn("TachoCanPriority", typeof(byte)));
                base.Columns.Add(this.columnAllCanPriority = new DataColumn("AllCanPriority", typeof(byte)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnProfileNumber }, true));
                this.columnProfileNumber.AllowDBNull = false;
                this.columnProfileNumber.Unique = true;
            }

            public KLINERow NewKLINERow() { return ((KLINERow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new KLINERow(builder); }

            protected override Type GetRowType() { return typeof(KLINERow); }
        }

        public partial class GlobalParametersDataTable : TypedTableBase<GlobalParametersRow> {

            private DataColumn columnId;
            private DataColumn columnValue;

            internal GlobalParametersDataTable() {
                this.TableName = "GlobalParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GlobalParametersDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn IdColumn { get { return this.columnId; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public GlobalParametersRow this[int index] { get { return ((GlobalParametersRow)(this.Rows[index])); } }

            public void AddGlobalParametersRow(GlobalParametersRow row) { this.Rows.Add(row); }

            public GlobalParametersRow FindById(string Id) {
                return ((GlobalParametersRow)(this.Rows.Find(new object[] { Id })));
            }

            public override DataTable Clone() {
                GlobalParametersDataTable cln = ((GlobalParametersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new GlobalParametersDataTable(); }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnValue = base.Columns["Value"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnId = new DataColumn("Id", typeof(string)));
                base.Columns.Add(this.columnValue = new DataColumn("Value", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnId }, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            public GlobalParametersRow NewGlobalParametersRow() { return ((GlobalParametersRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GlobalParametersRow(builder); }

            protected override Type GetRowType() { return typeof(GlobalParametersRow); }
        }

        public partial class FMSDatDataTable : TypedTableBase<FMSDatRow> {

            private DataColumn columnFMSDatId;
            private DataColumn columnValue;

            internal FMSDatDataTable() {
                this.TableName = "FMSDat";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal FMSDatDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn FMSDatIdColumn { get { return this.columnFMSDatId; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public FMSDatRow this[int index] { get { return ((FMSDatRow)(this.Rows[index])); } }

            public void AddFMSDatRow(FMSDatRow row) { this.Rows.Add(row); }

            public FMSDatRow FindByFMSDatId(int FMSDatId) {
                return ((FMSDatRow)(this.Rows.Find(new object[] { FMSDatId })));
            }

            public override DataTable Clone() {
                FMSDatDataTable cln = ((FMSDatDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new FMSDatDataTable(); }

            internal void InitVars() {
                this.columnFMSDatId = base.Columns["FMSDatId"];
                this.columnValue = base.Columns["Value"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnFMSDatId = new DataColumn("FMSDatId", typeof(int)));
                base.Columns.Add(this.columnValue = new DataColumn("Value", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnFMSDatId }, true));
                this.columnFMSDatId.AllowDBNull = false;
                this.columnFMSDatId.Unique = true;
            }

            public FMSDatRow NewFMSDatRow() { return ((FMSDatRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FMSDatRow(builder); }

            protected override Type GetRowType() { return typeof(FMSDatRow); }
        }

        public partial class SmsEventDataTable : TypedTableBase<SmsEventRow> {

            private DataColumn columnEventId;
            private DataColumn columnEvent_ID;
            private DataColumn columnNumberIndex;
            private DataColumn columnText;

            internal SmsEventDataTable() {
                this.TableName = "SmsEvent";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SmsEventDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn EventIdColumn { get { return this.columnEventId; } }
            public DataColumn Event_IDColumn { get { return this.columnEvent_ID; } }
            public DataColumn NumberIndexColumn { get { return this.columnNumberIndex; } }
            public DataColumn TextColumn { get { return this.columnText; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public SmsEventRow this[int index] { get { return ((SmsEventRow)(this.Rows[index])); } }

            public void AddSmsEventRow(SmsEventRow row) { this.Rows.Add(row); }

            public SmsEventRow FindByEventId(int EventId) {
                return ((SmsEventRow)(this.Rows.Find(new object[] { EventId })));
            }

            public override DataTable Clone() {
                SmsEventDataTable cln = ((SmsEventDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new SmsEventDataTable(); }

            internal void InitVars() {
                this.columnEventId = base.Columns["EventId"];
                this.columnEvent_ID = base.Columns["Event_ID"];
                this.columnNumberIndex = base.Columns["NumberIndex"];
                this.columnText = base.Columns["Text"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnEventId = new DataColumn("EventId", typeof(int)));
                base.Columns.Add(this.columnEvent_ID = new DataColumn("Event_ID", typeof(ushort)));
                base.Columns.Add(this.columnNumberIndex = new DataColumn("NumberIndex", typeof(byte)));
                base.Columns.Add(this.columnText = new DataColumn("Text", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnEventId }, true));
                this.columnEventId.AllowDBNull = false;
                this.columnEventId.Unique = true;
            }

            public SmsEventRow NewSmsEventRow() { return ((SmsEventRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SmsEventRow(builder); }

            protected override Type GetRowType() { return typeof(SmsEventRow); }
        }

        public partial class EventnumDataTable : TypedTableBase<EventnumRow> {

            private DataColumn columnEventnumId;
            private DataColumn columnAuthPhoneNum;

            internal EventnumDataTable() {
                this.TableName = "Eventnum";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EventnumDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn EventnumIdColumn { get { return this.columnEventnumId; } }
            public DataColumn AuthPhoneNumColumn { get { return this.columnAuthPhoneNum; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public EventnumRow this[int index] { get { return ((EventnumRow)(this.Rows[index])); } }

            public void AddEventnumRow(EventnumRow row) { this.Rows.Add(row); }

            public EventnumRow FindByEventnumId(int EventnumId) {
                return ((EventnumRow)(this.Rows.Find(new object[] { EventnumId })));
            }

            public override DataTable Clone() {
                EventnumDataTable cln = ((EventnumDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new EventnumDataTable(); }

            internal void InitVars() {
                this.columnEventnumId = base.Columns["EventnumId"];
                this.columnAuthPhoneNum = base.Columns["AuthPhoneNum"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnEventnumId = new DataColumn("EventnumId", typeof(int)));
                base.Columns.Add(this.columnAuthPhoneNum = new DataColumn("AuthPhoneNum", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnEventnumId }, true));
                this.columnEventnumId.AutoIncrement = true;
                this.columnEventnumId.AllowDBNull = false;
                this.columnEventnumId.Unique = true;
            }

            public EventnumRow NewEventnumRow() { return ((EventnumRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EventnumRow(builder); }

            protected override Type GetRowType() { return typeof(EventnumRow); }
        }

        public partial class IButtonListDataTable : TypedTableBase<IButtonListRow> {

            private DataColumn columnIButtonListId;
            private DataColumn columnIButtonId;

            internal IButtonListDataTable() {
                this.TableName = "IButtonList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IButtonListDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn IButtonListIdColumn { get { return this.columnIButtonListId; } }
            public DataColumn IButtonIdColumn { get { return this.columnIButtonId; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public IButtonListRow this[int index] { get { return ((IButtonListRow)(this.Rows[index])); } }

            public void AddIButtonListRow(IButtonListRow row) { this.Rows.Add(row); }

            public IButtonListRow FindByIButtonListId(int IButtonListId) {
                return ((IButtonListRow)(this.Rows.Find(new object[] { IButtonListId })));
            }

            public override DataTable Clone() {
                IButtonListDataTable cln = ((IButtonListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new IButtonListDataTable(); }

            internal void InitVars() {
                this.columnIButtonListId = base.Columns["IButtonListId"];
                this.columnIButtonId = base.Columns["IButtonId"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnIButtonListId = new DataColumn("IButtonListId", typeof(int)));
                base.Columns.Add(this.columnIButtonId = new DataColumn("IButtonId", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnIButtonListId }, true));
                this.columnIButtonListId.AllowDBNull = false;
                this.columnIButtonListId.Unique = true;
            }

            public IButtonListRow NewIButtonListRow() { return ((IButtonListRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IButtonListRow(builder); }

            protected override Type GetRowType() { return typeof(IButtonListRow); }
        }

        public partial class ConfiguratorIDDataTable : TypedTableBase<ConfiguratorIDRow> {

            private DataColumn columnID;
            private DataColumn columnVersion;

            internal ConfiguratorIDDataTable() {
                this.TableName = "ConfiguratorID";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ConfiguratorIDDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn IDColumn { get { return this.columnID; } }
            public DataColumn VersionColumn { get { return this.columnVersion; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ConfiguratorIDRow this[int index] { get { return ((ConfiguratorIDRow)(this.Rows[index])); } }

            public void AddConfiguratorIDRow(ConfiguratorIDRow row) { this.Rows.Add(row); }

            public ConfiguratorIDRow FindByID(byte ID) {
                return ((ConfiguratorIDRow)(this.Rows.Find(new object[] { ID })));
            }

            public override DataTable Clone() {
                ConfiguratorIDDataTable cln = ((ConfiguratorIDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ConfiguratorIDDataTable(); }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnVersion = base.Columns["Version"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnID = new DataColumn("ID", typeof(byte)));
                base.Columns.Add(this.columnVersion = new DataColumn("Version", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            public ConfiguratorIDRow NewConfiguratorIDRow() { return ((ConfiguratorIDRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConfiguratorIDRow(builder); }

            protected override Type GetRowType() { return typeof(ConfiguratorIDRow); }
        }

        public partial class OperatorsBlackListDataTable : TypedTableBase<OperatorsBlackListRow> {

            private DataColumn columnOperatorId;
            private DataColumn columnProfileNumber;
            private DataColumn columnCode;

            internal OperatorsBlackListDataTable() {
                this.TableName = "OperatorsBlackList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal OperatorsBlackListDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn OperatorIdColumn { get { return this.columnOperatorId; } }
            public DataColumn ProfileNumberColumn { get { return this.columnProfileNumber; } }
            public DataColumn CodeColumn { get { return this.columnCode; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public OperatorsBlackListRow this[int index] { get { return ((OperatorsBlackListRow)(this.Rows[index])); } }

            public void AddOperatorsBlackListRow(OperatorsBlackListRow row) { this.Rows.Add(row); }

            public OperatorsBlackListRow FindByOperatorIdProfileNumber(int OperatorId, int ProfileNumber) {
                return ((OperatorsBlackListRow)(this.Rows.Find(new object[] { OperatorId, ProfileNumber })));
            }

            public override DataTable Clone() {
                OperatorsBlackListDataTable cln = ((OperatorsBlackListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new OperatorsBlackListDataTable(); }

            internal void InitVars() {
                this.columnOperatorId = base.Columns["OperatorId"];
                this.columnProfileNumber = base.Columns["ProfileNumber"];
                this.columnCode = base.Columns["Code"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnOperatorId = new DataColumn("OperatorId", typeof(int)));
                base.Columns.Add(this.columnProfileNumber = new DataColumn("ProfileNumber", typeof(int)));
                base.Columns.Add(this.columnCode = new DataColumn("Code", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnOperatorId, this.columnProfileNumber }, true));
                this.columnOperatorId.AllowDBNull = false;
                this.columnProfileNumber.AllowDBNull = false;
            }

            public OperatorsBlackListRow NewOperatorsBlackListRow() { return ((OperatorsBlackListRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OperatorsBlackListRow(builder); }

            protected override Type GetRowType() { return typeof(OperatorsBlackListRow); }
        }

        public partial class LvCanDataDataTable : TypedTableBase<LvCanDataRow> {

            private DataColumn columnLvCanDataId;
            private DataColumn columnValue;

            internal LvCanDataDataTable() {
                this.TableName = "LvCanData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal LvCanDataDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn LvCanDataIdColumn { get { return this.columnLvCanDataId; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public LvCanDataRow this[int index] { get { return ((LvCanDataRow)(this.Rows[index])); } }

            public void AddLvCanDataRow(LvCanDataRow row) { this.Rows.Add(row); }

            public LvCanDataRow FindByLvCanDataId(int LvCanDataId) {
                return ((LvCanDataRow)(this.Rows.Find(new object[] { LvCanDataId })));
            }

            public override DataTable Clone() {
                LvCanDataDataTable cln = ((LvCanDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new LvCanDataDataTable(); }

            internal void InitVars() {
                this.columnLvCanDataId = base.Columns["LvCanDataId"];
                this.columnValue = base.Columns["Value"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnLvCanDataId = new DataColumn("LvCanDataId", typeof(int)));
                base.Columns.Add(this.columnValue = new DataColumn("Value", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnLvCanDataId }, true));
                this.columnLvCanDataId.AllowDBNull = false;
                this.columnLvCanDataId.Unique = true;
            }

            public LvCanDataRow NewLvCanDataRow() { return ((LvCanDataRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LvCanDataRow(builder); }

            protected override Type GetRowType() { return typeof(LvCanDataRow); }
        }

        public partial class IboxDataDataTable : TypedTableBase<IboxDataRow> {

            private DataColumn columnIboxDataId;
            private DataColumn columnValue;

            internal IboxDataDataTable() {
                this.TableName = "IboxData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IboxDataDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) { this.CaseSensitive = table.CaseSensitive; }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) { this.Locale = table.Locale; }
                if ((table.Namespace != table.DataSet.Namespace)) { this.Namespace = table.Namespace; }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn IboxDataIdColumn { get { return this.columnIboxDataId; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }

            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public IboxDataRow this[int index] { get { return ((IboxDataRow)(this.Rows[index])); } }

            public void AddIboxDataRow(IboxDataRow row) { this.Rows.Add(row); }

            public IboxDataRow FindByIboxDataId(int IboxDataId) {
                return ((IboxDataRow)(this.Rows.Find(new object[] { IboxDataId })));
            }

            public override DataTable Clone() {
                IboxDataDataTable cln = ((IboxDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new IboxDataDataTable(); }

            internal void InitVars() {
                this.columnIboxDataId = base.Columns["IboxDataId"];
                this.columnValue = base.Columns["Value"];
            }

            private void InitClass() {
                base.Columns.Add(this.columnIboxDataId = new DataColumn("IboxDataId", typeof(int)));
                base.Columns.Add(this.columnValue = new DataColumn("Value", typeof(string)));
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnIboxDataId }, true));
                this.columnIboxDataId.AllowDBNull = false;
                this.columnIboxDataId.Unique = true;
            }

            public IboxDataRow NewIboxDataRow() { return ((IboxDataRow)(this.NewRow())); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IboxDataRow(builder); }

            protected override Type GetRowType() { return typeof(IboxDataRow); }
        }

        public partial class ProfileRow : DataRow {

            private ProfileDataTable tableProfile;

            internal ProfileRow(DataRowBuilder rb) : base(rb) { this.tableProfile = ((ProfileDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableProfile.ProfileNumberColumn])); } set { this[this.tableProfile.ProfileNumberColumn] = value; } }
        }

        public partial class SystemRow : DataRow {

            private SystemDataTable tableSystem;

            internal SystemRow(DataRowBuilder rb) : base(rb) { this.tableSystem = ((SystemDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableSystem.ProfileNumberColumn])); } set { this[this.tableSystem.ProfileNumberColumn] = value; } }
            public byte DeepSleepEnable { get { return ((byte)(this[this.tableSystem.DeepSleepEnableColumn])); } set { this[this.tableSystem.DeepSleepEnableColumn] = value; } }
            public ushort SleepTmo { get { return ((ushort)(this[this.tableSystem.SleepTmoColumn])); } set { this[this.tableSystem.SleepTmoColumn] = value; } }
            public byte IgnitionSource { get { return ((byte)(this[this.tableSystem.IgnitionSourceColumn])); } set { this[this.tableSystem.IgnitionSourceColumn] = value; } }
            public ushort HighVoltageLevel { get { return ((ushort)(this[this.tableSystem.HighVoltageLevelColumn])); } set { this[this.tableSystem.HighVoltageLevelColumn] = value; } }
            public ushort LowVoltageLevel { get { return ((ushort)(this[this.tableSystem.LowVoltageLevelColumn])); } set { this[this.tableSystem.LowVoltageLevelColumn] = value; } }
            public byte PowerMode { get { return ((byte)(this[this.tableSystem.PowerModeColumn])); } set { this[this.tableSystem.PowerModeColumn] = value; } }
        }

        public partial class sModesRow : DataRow {

            private sModesDataTable tablesModes;

            internal sModesRow(DataRowBuilder rb) : base(rb) { this.tablesModes = ((sModesDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tablesModes.ProfileNumberColumn])); } set { this[this.tablesModes.ProfileNumberColumn] = value; } }
            public uint MinPeriod { get { return ((uint)(this[this.tablesModes.MinPeriodColumn])); } set { this[this.tablesModes.MinPeriodColumn] = value; } }
            public uint MinDistance { get { return ((uint)(this[this.tablesModes.MinDistanceColumn])); } set { this[this.tablesModes.MinDistanceColumn] = value; } }
            public ushort MinAngle { get { return ((ushort)(this[this.tablesModes.MinAngleColumn])); } set { this[this.tablesModes.MinAngleColumn] = value; } }
            public ushort MinSpeed { get { return ((ushort)(this[this.tablesModes.MinSpeedColumn])); } set { this[this.tablesModes.MinSpeedColumn] = value; } }
            public byte MinSpeedSource { get { return ((byte)(this[this.tablesModes.MinSpeedSourceColumn])); } set { this[this.tablesModes.MinSpeedSourceColumn] = value; } }
            public byte MinSavedRecords { get { return ((byte)(this[this.tablesModes.MinSavedRecordsColumn])); } set { this[this.tablesModes.MinSavedRecordsColumn] = value; } }
            public uint SendPeriod { get { return ((uint)(this[this.tablesModes.SendPeriodColumn])); } set { this[this.tablesModes.SendPeriodColumn] = value; } }
            public string SmsWeekTime { get { return ((string)(this[this.tablesModes.SmsWeekTimeColumn])); } set { this[this.tablesModes.SmsWeekTimeColumn] = value; } }
        }

        public partial class GeofencingRow : DataRow {

            private GeofencingDataTable tableGeofencing;

            internal GeofencingRow(DataRowBuilder rb) : base(rb) { this.tableGeofencing = ((GeofencingDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableGeofencing.ProfileNumberColumn])); } set { this[this.tableGeofencing.ProfileNumberColumn] = value; } }
            public uint FrameBorderSize { get { return ((uint)(this[this.tableGeofencing.FrameBorderSizeColumn])); } set { this[this.tableGeofencing.FrameBorderSizeColumn] = value; } }
            public byte geo_ovs_dout { get { return ((byte)(this[this.tableGeofencing.geo_ovs_doutColumn])); } set { this[this.tableGeofencing.geo_ovs_doutColumn] = value; } }
        }

        public partial class FrameRow : DataRow {

            private FrameDataTable tableFrame;

            internal FrameRow(DataRowBuilder rb) : base(rb) { this.tableFrame = ((FrameDataTable)(this.Table)); }

            public int FrameId { get { return ((int)(this[this.tableFrame.FrameIdColumn])); } set { this[this.tableFrame.FrameIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableFrame.ProfileNumberColumn])); } set { this[this.tableFrame.ProfileNumberColumn] = value; } }
            public byte ShapeType { get { return ((byte)(this[this.tableFrame.ShapeTypeColumn])); } set { this[this.tableFrame.ShapeTypeColumn] = value; } }
            public byte Priority { get { return ((byte)(this[this.tableFrame.PriorityColumn])); } set { this[this.tableFrame.PriorityColumn] = value; } }
            public byte Event { get { return ((byte)(this[this.tableFrame.EventColumn])); } set { this[this.tableFrame.EventColumn] = value; } }
            public double X1 { get { return ((double)(this[this.tableFrame.X1Column])); } set { this[this.tableFrame.X1Column] = value; } }
            public double Y1 { get { return ((double)(this[this.tableFrame.Y1Column])); } set { this[this.tableFrame.Y1Column] = value; } }
            public double X2 { get { return ((double)(this[this.tableFrame.X2Column])); } set { this[this.tableFrame.X2Column] = value; } }
            public double Y2 { get { return ((double)(this[this.tableFrame.Y2Column])); } set { this[this.tableFrame.Y2Column] = value; } }
            public ushort geo_ovs_speed_val { get { return ((ushort)(this[this.tableFrame.geo_ovs_speed_valColumn])); } set { this[this.tableFrame.geo_ovs_speed_valColumn] = value; } }
        }

        public partial class SmsRow : DataRow {

            private SmsDataTable tableSms;

            internal SmsRow(DataRowBuilder rb) : base(rb) { this.tableSms = ((SmsDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableSms.ProfileNumberColumn])); } set { this[this.tableSms.ProfileNumberColumn] = value; } }
            public byte SmsEnable { get { return ((byte)(this[this.tableSms.SmsEnableColumn])); } set { this[this.tableSms.SmsEnableColumn] = value; } }
            public string SmsLogin { get { return ((string)(this[this.tableSms.SmsLoginColumn])); } set { this[this.tableSms.SmsLoginColumn] = value; } }
            public string SmsPassword { get { return ((string)(this[this.tableSms.SmsPasswordColumn])); } set { this[this.tableSms.SmsPasswordColumn] = value; } }
            public short SmsEvtTimeZone { get { return ((short)(this[this.tableSms.SmsEvtTimeZoneColumn])); } set { this[this.tableSms.SmsEvtTimeZoneColumn] = value; } }
        }

        public partial class ScenariosRow : DataRow {

            private ScenariosDataTable tableScenarios;

            internal ScenariosRow(DataRowBuilder rb) : base(rb) { this.tableScenarios = ((ScenariosDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableScenarios.ProfileNumberColumn])); } set { this[this.tableScenarios.ProfileNumberColumn] = value; } }
            public byte EcoDriving { get { return ((byte)(this[this.tableScenarios.EcoDrivingColumn])); } set { this[this.tableScenarios.EcoDrivingColumn] = value; } }
            public byte EcoSource { get { return ((byte)(this[this.tableScenarios.EcoSourceColumn])); } set { this[this.tableScenarios.EcoSourceColumn] = value; } }
            public ushort MaxAccelerationForce { get { return ((ushort)(this[this.tableScenarios.MaxAccelerationForceColumn])); } set { this[this.tableScenarios.MaxAccelerationForceColumn] = value; } }
            public ushort MaxBrakingForce { get { return ((ushort)(this[this.tableScenarios.MaxBrakingForceColumn])); } set { this[this.tableScenarios.MaxBrakingForceColumn] = value; } }
            public ushort MaxCorneringAngle { get { return ((ushort)(this[this.tableScenarios.MaxCorneringAngleColumn])); } set { this[this.tableScenarios.MaxCorneringAngleColumn] = value; } }
            public ushort AccelerationActiveOutputDuration { get { return ((ushort)(this[this.tableScenarios.AccelerationActiveOutputDurationColumn])); } set { this[this.tableScenarios.AccelerationActiveOutputDurationColumn] = value; } }
            public ushort BrakingActiveOutputDuration { get { return ((ushort)(this[this.tableScenarios.BrakingActiveOutputDurationColumn])); } set { this[this.tableScenarios.BrakingActiveOutputDurationColumn] = value; } }
            public ushort CorneringActiveOutputDuration { get { return ((ushort)(this[this.tableScenarios.CorneringActiveOutputDurationColumn])); } set { this[this.tableScenarios.CorneringActiveOutputDurationColumn] = value; } }
            public byte Overspeeding { get { return ((byte)(this[this.tableScenarios.OverspeedingColumn])); } set { this[this.tableScenarios.OverspeedingColumn] = value; } }
            public ushort MaxAllowedSpeed { get { return ((ushort)(this[this.tableScenarios.MaxAllowedSpeedColumn])); } set { this[this.tableScenarios.MaxAllowedSpeedColumn] = value; } }
            public byte Immobilizer { get { return ((byte)(this[this.tableScenarios.ImmobilizerColumn])); } set { this[this.tableScenarios.ImmobilizerColumn] = value; } }
            public byte iButtonCheck { get { return ((byte)(this[this.tableScenarios.iButtonCheckColumn])); } set { this[this.tableScenarios.iButtonCheckColumn] = value; } }
            public ushort immoTmo { get { return ((ushort)(this[this.tableScenarios.immoTmoColumn])); } set { this[this.tableScenarios.immoTmoColumn] = value; } }
            public ushort AuthTmo { get { return ((ushort)(this[this.tableScenarios.AuthTmoColumn])); } set { this[this.tableScenarios.AuthTmoColumn] = value; } }
            public byte JammingDetection { get { return ((byte)(this[this.tableScenarios.JammingDetectionColumn])); } set { this[this.tableScenarios.JammingDetectionColumn] = value; } }
            public byte JammingSensitivity { get { return ((byte)(this[this.tableScenarios.JammingSensitivityColumn])); } set { this[this.tableScenarios.JammingSensitivityColumn] = value; } }
            public ushort JammingTimeout { get { return ((ushort)(this[this.tableScenarios.JammingTimeoutColumn])); } set { this[this.tableScenarios.JammingTimeoutColumn] = value; } }
            public ushort JammingDoutDuration { get { return ((ushort)(this[this.tableScenarios.JammingDoutDurationColumn])); } set { this[this.tableScenarios.JammingDoutDurationColumn] = value; } }
            public byte EIdling_en { get { return ((byte)(this[this.tableScenarios.EIdling_enColumn])); } set { this[this.tableScenarios.EIdling_enColumn] = value; } }
            public byte EIdling_to_stationary { get { return ((byte)(this[this.tableScenarios.EIdling_to_stationaryColumn])); } set { this[this.tableScenarios.EIdling_to_stationaryColumn] = value; } }
            public byte EIdling_to_movement { get { return ((byte)(this[this.tableScenarios.EIdling_to_movementColumn])); } set { this[this.tableScenarios.EIdling_to_movementColumn] = value; } }
            public byte IBNotification_en { get { return ((byte)(this[this.tableScenarios.IBNotification_enColumn])); } set { this[this.tableScenarios.IBNotification_enColumn] = value; } }
            public ushort IBNotification_tmo { get { return ((ushort)(this[this.tableScenarios.IBNotification_tmoColumn])); } set { this[this.tableScenarios.IBNotification_tmoColumn] = value; } }
            public byte CrashDetection { get { return ((byte)(this[this.tableScenarios.CrashDetectionColumn])); } set { this[this.tableScenarios.CrashDetectionColumn] = value; } }
            public ushort CrashThreshold { get { return ((ushort)(this[this.tableScenarios.CrashThresholdColumn])); } set { this[this.tableScenarios.CrashThresholdColumn] = value; } }
            public ushort CrashDuration { get { return ((ushort)(this[this.tableScenarios.CrashDurationColumn])); } set { this[this.tableScenarios.CrashDurationColumn] = value; } }
        }

        public partial class TripRow : DataRow {

            private TripDataTable tableTrip;

            internal TripRow(DataRowBuilder rb) : base(rb) { this.tableTrip = ((TripDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableTrip.ProfileNumberColumn])); } set { this[this.tableTrip.ProfileNumberColumn] = value; } }
            public byte Enable { get { return ((byte)(this[this.tableTrip.EnableColumn])); } set { this[this.tableTrip.EnableColumn] = value; } }
            public byte StartStopSpeed { get { return ((byte)(this[this.tableTrip.StartStopSpeedColumn])); } set { this[this.tableTrip.StartStopSpeedColumn] = value; } }
            public ushort Timeout { get { return ((ushort)(this[this.tableTrip.TimeoutColumn])); } set { this[this.tableTrip.TimeoutColumn] = value; } }
            public byte ContinuousCounting { get { return ((byte)(this[this.tableTrip.ContinuousCountingColumn])); } set { this[this.tableTrip.ContinuousCountingColumn] = value; } }
            public byte RememberIButton { get { return ((byte)(this[this.tableTrip.RememberIButtonColumn])); } set { this[this.tableTrip.RememberIButtonColumn] = value; } }
        }

        public partial class SecurnumRow : DataRow {

            private SecurnumDataTable tableSecurnum;

            internal SecurnumRow(DataRowBuilder rb) : base(rb) { this.tableSecurnum = ((SecurnumDataTable)(this.Table)); }

            public int SecurnumId { get { return ((int)(this[this.tableSecurnum.SecurnumIdColumn])); } set { this[this.tableSecurnum.SecurnumIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableSecurnum.ProfileNumberColumn])); } set { this[this.tableSecurnum.ProfileNumberColumn] = value; } }
            public string AuthPhoneNum { get { return ((string)(this[this.tableSecurnum.AuthPhoneNumColumn])); } set { this[this.tableSecurnum.AuthPhoneNumColumn] = value; } }
        }

        public partial class AutoGeofencingRow : DataRow {

            private AutoGeofencingDataTable tableAutoGeofencing;

            internal AutoGeofencingRow(DataRowBuilder rb) : base(rb) { this.tableAutoGeofencing = ((AutoGeofencingDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableAutoGeofencing.ProfileNumberColumn])); } set { this[this.tableAutoGeofencing.ProfileNumberColumn] = value; } }
            public byte DeactivateBy { get { return ((byte)(this[this.tableAutoGeofencing.DeactivateByColumn])); } set { this[this.tableAutoGeofencing.DeactivateByColumn] = value; } }
            public ushort ActivationTimeout { get { return ((ushort)(this[this.tableAutoGeofencing.ActivationTimeoutColumn])); } set { this[this.tableAutoGeofencing.ActivationTimeoutColumn] = value; } }
            public byte Priority { get { return ((byte)(this[this.tableAutoGeofencing.PriorityColumn])); } set { this[this.tableAutoGeofencing.PriorityColumn] = value; } }
            public byte Event { get { return ((byte)(this[this.tableAutoGeofencing.EventColumn])); } set { this[this.tableAutoGeofencing.EventColumn] = value; } }
            public uint Radius { get { return ((uint)(this[this.tableAutoGeofencing.RadiusColumn])); } set { this[this.tableAutoGeofencing.RadiusColumn] = value; } }
            public byte Reserved1 { get { return ((byte)(this[this.tableAutoGeofencing.Reserved1Column])); } set { this[this.tableAutoGeofencing.Reserved1Column] = value; } }
            public byte Reserved2 { get { return ((byte)(this[this.tableAutoGeofencing.Reserved2Column])); } set { this[this.tableAutoGeofencing.Reserved2Column] = value; } }
        }

        public partial class OperatorsListRow : DataRow {

            private OperatorsListDataTable tableOperatorsList;

            internal OperatorsListRow(DataRowBuilder rb) : base(rb) { this.tableOperatorsList = ((OperatorsListDataTable)(this.Table)); }

            public int OperatorId { get { return ((int)(this[this.tableOperatorsList.OperatorIdColumn])); } set { this[this.tableOperatorsList.OperatorIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableOperatorsList.ProfileNumberColumn])); } set { this[this.tableOperatorsList.ProfileNumberColumn] = value; } }
            public string Code { get { return ((string)(this[this.tableOperatorsList.CodeColumn])); } set { this[this.tableOperatorsList.CodeColumn] = value; } }
        }

        public partial class OperatorTimeStepRow : DataRow {

            private OperatorTimeStepDataTable tableOperatorTimeStep;

            internal OperatorTimeStepRow(DataRowBuilder rb) : base(rb) { this.tableOperatorTimeStep = ((OperatorTimeStepDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableOperatorTimeStep.ProfileNumberColumn])); } set { this[this.tableOperatorTimeStep.ProfileNumberColumn] = value; } }
            public uint TimeStep { get { return ((uint)(this[this.tableOperatorTimeStep.TimeStepColumn])); } set { this[this.tableOperatorTimeStep.TimeStepColumn] = value; } }
        }

        public partial class LvCanRow : DataRow {

            private LvCanDataTable tableLvCan;

            internal LvCanRow(DataRowBuilder rb) : base(rb) { this.tableLvCan = ((LvCanDataTable)(this.Table)); }

            public int IOId { get { return ((int)(this[this.tableLvCan.IOIdColumn])); } set { this[this.tableLvCan.IOIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableLvCan.ProfileNumberColumn])); } set { this[this.tableLvCan.ProfileNumberColumn] = value; } }
            public byte Priority { get { return ((byte)(this[this.tableLvCan.PriorityColumn])); } set { this[this.tableLvCan.PriorityColumn] = value; } }
            public int HighLevel { get { return ((int)(this[this.tableLvCan.HighLevelColumn])); } set { this[this.tableLvCan.HighLevelColumn] = value; } }
            public int LowLevel { get { return ((int)(this[this.tableLvCan.LowLevelColumn])); } set { this[this.tableLvCan.LowLevelColumn] = value; } }
            public byte GenerateEvent { get { return ((byte)(this[this.tableLvCan.GenerateEventColumn])); } set { this[this.tableLvCan.GenerateEventColumn] = value; } }
            public ushort AvgCounter { get { return ((ushort)(this[this.tableLvCan.AvgCounterColumn])); } set { this[this.tableLvCan.AvgCounterColumn] = value; } }
        }

        public partial class CanRow : DataRow {

            private CanDataTable tableCan;

            internal CanRow(DataRowBuilder rb) : base(rb) { this.tableCan = ((CanDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableCan.ProfileNumberColumn])); } set { this[this.tableCan.ProfileNumberColumn] = value; } }
            public int ProfileNumber_0 { get { return ((int)(this[this.tableCan.ProfileNumber_0Column])); } set { this[this.tableCan.ProfileNumber_0Column] = value; } }
            public byte can_send_zeroes_en { get { return ((byte)(this[this.tableCan.can_send_zeroes_enColumn])); } set { this[this.tableCan.can_send_zeroes_enColumn] = value; } }
            public byte can_data_type_par { get { return ((byte)(this[this.tableCan.can_data_type_parColumn])); } set { this[this.tableCan.can_data_type_parColumn] = value; } }
            public byte fms_fuel_high_res_select { get { return ((byte)(this[this.tableCan.fms_fuel_high_res_selectColumn])); } set { this[this.tableCan.fms_fuel_high_res_selectColumn] = value; } }
            public byte CanMode { get { return ((byte)(this[this.tableCan.CanModeColumn])); } set { this[this.tableCan.CanModeColumn] = value; } }
            public byte CanIOResetOnIgnOff { get { return ((byte)(this[this.tableCan.CanIOResetOnIgnOffColumn])); } set { this[this.tableCan.CanIOResetOnIgnOffColumn] = value; } }
        }

        public partial class VehicleRow : DataRow {

            private VehicleDataTable tableVehicle;

            internal VehicleRow(DataRowBuilder rb) : base(rb) { this.tableVehicle = ((VehicleDataTable)(this.Table)); }

            public int VehicleId { get { return ((int)(this[this.tableVehicle.VehicleIdColumn])); } set { this[this.tableVehicle.VehicleIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableVehicle.ProfileNumberColumn])); } set { this[this.tableVehicle.ProfileNumberColumn] = value; } }
            public byte Priority { get { return ((byte)(this[this.tableVehicle.PriorityColumn])); } set { this[this.tableVehicle.PriorityColumn] = value; } }
            public int HighLevel { get { return ((int)(this[this.tableVehicle.HighLevelColumn])); } set { this[this.tableVehicle.HighLevelColumn] = value; } }
            public int LowLevel { get { return ((int)(this[this.tableVehicle.LowLevelColumn])); } set { this[this.tableVehicle.LowLevelColumn] = value; } }
            public byte GenerateEvent { get { return ((byte)(this[this.tableVehicle.GenerateEventColumn])); } set { this[this.tableVehicle.GenerateEventColumn] = value; } }
            public ushort AverageTime { get { return ((ushort)(this[this.tableVehicle.AverageTimeColumn])); } set { this[this.tableVehicle.AverageTimeColumn] = value; } }
        }

        public partial class CANConfigRow : DataRow {

            private CANConfigDataTable tableCANConfig;

            internal CANConfigRow(DataRowBuilder rb) : base(rb) { this.tableCANConfig = ((CANConfigDataTable)(this.Table)); }

            public int CANConfigId { get { return ((int)(this[this.tableCANConfig.CANConfigIdColumn])); } set { this[this.tableCANConfig.CANConfigIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableCANConfig.ProfileNumberColumn])); } set { this[this.tableCANConfig.ProfileNumberColumn] = value; } }
            public byte Priority { get { return ((byte)(this[this.tableCANConfig.PriorityColumn])); } set { this[this.tableCANConfig.PriorityColumn] = value; } }
            public int HighLevel { get { return ((int)(this[this.tableCANConfig.HighLevelColumn])); } set { this[this.tableCANConfig.HighLevelColumn] = value; } }
            public int LowLevel { get { return ((int)(this[this.tableCANConfig.LowLevelColumn])); } set { this[this.tableCANConfig.LowLevelColumn] = value; } }
            public byte GenerateEvent { get { return ((byte)(this[this.tableCANConfig.GenerateEventColumn])); } set { this[this.tableCANConfig.GenerateEventColumn] = value; } }
            public byte AvgCounter { get { return ((byte)(this[this.tableCANConfig.AvgCounterColumn])); } set { this[this.tableCANConfig.AvgCounterColumn] = value; } }
            public byte ID_type { get { return ((byte)(this[this.tableCANConfig.ID_typeColumn])); } set { this[this.tableCANConfig.ID_typeColumn] = value; } }
            public byte Output_Data_Mask { get { return ((byte)(this[this.tableCANConfig.Output_Data_MaskColumn])); } set { this[this.tableCANConfig.Output_Data_MaskColumn] = value; } }
            public string CAN_ID { get { return ((string)(this[this.tableCANConfig.CAN_IDColumn])); } set { this[this.tableCANConfig.CAN_IDColumn] = value; } }
        }

        public partial class FMSRow : DataRow {

            private FMSDataTable tableFMS;

            internal FMSRow(DataRowBuilder rb) : base(rb) { this.tableFMS = ((FMSDataTable)(this.Table)); }

            public int FMSId { get { return ((int)(this[this.tableFMS.FMSIdColumn])); } set { this[this.tableFMS.FMSIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableFMS.ProfileNumberColumn])); } set { this[this.tableFMS.ProfileNumberColumn] = value; } }
            public byte Priority { get { return ((byte)(this[this.tableFMS.PriorityColumn])); } set { this[this.tableFMS.PriorityColumn] = value; } }
            public int HighLevel { get { return ((int)(this[this.tableFMS.HighLevelColumn])); } set { this[this.tableFMS.HighLevelColumn] = value; } }
            public int LowLevel { get { return ((int)(this[this.tableFMS.LowLevelColumn])); } set { this[this.tableFMS.LowLevelColumn] = value; } }
            public byte GenerateEvent { get { return ((byte)(this[this.tableFMS.GenerateEventColumn])); } set { this[this.tableFMS.GenerateEventColumn] = value; } }
            public ushort AvgCounter { get { return ((ushort)(this[this.tableFMS.AvgCounterColumn])); } set { this[this.tableFMS.AvgCounterColumn] = value; } }
        }

        public partial class IORow : DataRow {

            private IODataTable tableIO;

            internal IORow(DataRowBuilder rb) : base(rb) { this.tableIO = ((IODataTable)(this.Table)); }

            public int IOId { get { return ((int)(this[this.tableIO.IOIdColumn])); } set { this[this.tableIO.IOIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableIO.ProfileNumberColumn])); } set { this[this.tableIO.ProfileNumberColumn] = value; } }
            public byte Priority { get { return ((byte)(this[this.tableIO.PriorityColumn])); } set { this[this.tableIO.PriorityColumn] = value; } }
            public int HighLevel { get { return ((int)(this[this.tableIO.HighLevelColumn])); } set { this[this.tableIO.HighLevelColumn] = value; } }
            public int LowLevel { get { return ((int)(this[this.tableIO.LowLevelColumn])); } set { this[this.tableIO.LowLevelColumn] = value; } }
            public byte GenerateEvent { get { return ((byte)(this[this.tableIO.GenerateEventColumn])); } set { this[this.tableIO.GenerateEventColumn] = value; } }
            public ushort AvgCounter { get { return ((ushort)(this[this.tableIO.AvgCounterColumn])); } set { this[this.tableIO.AvgCounterColumn] = value; } }
        }

        public partial class GPRSRow : DataRow {

            private GPRSDataTable tableGPRS;

            internal GPRSRow(DataRowBuilder rb) : base(rb) { this.tableGPRS = ((GPRSDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableGPRS.ProfileNumberColumn])); } set { this[this.tableGPRS.ProfileNumberColumn] = value; } }
            public byte Enable { get { return ((byte)(this[this.tableGPRS.EnableColumn])); } set { this[this.tableGPRS.EnableColumn] = value; } }
            public string TargetServerIp { get { return ((string)(this[this.tableGPRS.TargetServerIpColumn])); } set { this[this.tableGPRS.TargetServerIpColumn] = value; } }
            public ushort TargetServerPort { get { return ((ushort)(this[this.tableGPRS.TargetServerPortColumn])); } set { this[this.tableGPRS.TargetServerPortColumn] = value; } }
            public byte Protocol { get { return ((byte)(this[this.tableGPRS.ProtocolColumn])); } set { this[this.tableGPRS.ProtocolColumn] = value; } }
            public int DataLimitInHome { get { return ((int)(this[this.tableGPRS.DataLimitInHomeColumn])); } set { this[this.tableGPRS.DataLimitInHomeColumn] = value; } }
            public byte SendSmsNumberHome { get { return ((byte)(this[this.tableGPRS.SendSmsNumberHomeColumn])); } set { this[this.tableGPRS.SendSmsNumberHomeColumn] = value; } }
            public int DataLimitInRoaming { get { return ((int)(this[this.tableGPRS.DataLimitInRoamingColumn])); } set { this[this.tableGPRS.DataLimitInRoamingColumn] = value; } }
            public byte SendSmsNumberRoaming { get { return ((byte)(this[this.tableGPRS.SendSmsNumberRoamingColumn])); } set { this[this.tableGPRS.SendSmsNumberRoamingColumn] = value; } }
            public int ServerResponseTmo { get { return ((int)(this[this.tableGPRS.ServerResponseTmoColumn])); } set { this[this.tableGPRS.ServerResponseTmoColumn] = value; } }
            public byte Enable2 { get { return ((byte)(this[this.tableGPRS.Enable2Column])); } set { this[this.tableGPRS.Enable2Column] = value; } }
            public string TargetServerIp2 { get { return ((string)(this[this.tableGPRS.TargetServerIp2Column])); } set { this[this.tableGPRS.TargetServerIp2Column] = value; } }
            public ushort TargetServerPort2 { get { return ((ushort)(this[this.tableGPRS.TargetServerPort2Column])); } set { this[this.tableGPRS.TargetServerPort2Column] = value; } }
            public byte Protocol2 { get { return ((byte)(this[this.tableGPRS.Protocol2Column])); } set { this[this.tableGPRS.Protocol2Column] = value; } }
        }

        public partial class SSMSWTimeRow : DataRow {

            private SSMSWTimeDataTable tableSSMSWTime;

            internal SSMSWTimeRow(DataRowBuilder rb) : base(rb) { this.tableSSMSWTime = ((SSMSWTimeDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableSSMSWTime.ProfileNumberColumn])); } set { this[this.tableSSMSWTime.ProfileNumberColumn] = value; } }
            public string WeekTime { get { return ((string)(this[this.tableSSMSWTime.WeekTimeColumn])); } set { this[this.tableSSMSWTime.WeekTimeColumn] = value; } }
        }

        public partial class GprsDataLimitRow : DataRow {

            private GprsDataLimitDataTable tableGprsDataLimit;

            internal GprsDataLimitRow(DataRowBuilder rb) : base(rb) { this.tableGprsDataLimit = ((GprsDataLimitDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableGprsDataLimit.ProfileNumberColumn])); } set { this[this.tableGprsDataLimit.ProfileNumberColumn] = value; } }
            public byte Enable { get { return ((byte)(this[this.tableGprsDataLimit.EnableColumn])); } set { this[this.tableGprsDataLimit.EnableColumn] = value; } }
            public int DataLimitInHome { get { return ((int)(this[this.tableGprsDataLimit.DataLimitInHomeColumn])); } set { this[this.tableGprsDataLimit.DataLimitInHomeColumn] = value; } }
            public int DataLimitInRoaming { get { return ((int)(this[this.tableGprsDataLimit.DataLimitInRoamingColumn])); } set { this[this.tableGprsDataLimit.DataLimitInRoamingColumn] = value; } }
        }

        public partial class CameraRow : DataRow {

            private CameraDataTable tableCamera;

            internal CameraRow(DataRowBuilder rb) : base(rb) { this.tableCamera = ((CameraDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableCamera.ProfileNumberColumn])); } set { this[this.tableCamera.ProfileNumberColumn] = value; } }
            public byte cam_power { get { return ((byte)(this[this.tableCamera.cam_powerColumn])); } set { this[this.tableCamera.cam_powerColumn] = value; } }
            public byte DIN1_enable { get { return ((byte)(this[this.tableCamera.DIN1_enableColumn])); } set { this[this.tableCamera.DIN1_enableColumn] = value; } }
            public byte DIN2_enable { get { return ((byte)(this[this.tableCamera.DIN2_enableColumn])); } set { this[this.tableCamera.DIN2_enableColumn] = value; } }
            public byte DIN3_enable { get { return ((byte)(this[this.tableCamera.DIN3_enableColumn])); } set { this[this.tableCamera.DIN3_enableColumn] = value; } }
            public byte DIN4_enable { get { return ((byte)(this[this.tableCamera.DIN4_enableColumn])); } set { this[this.tableCamera.DIN4_enableColumn] = value; } }
            public byte ECO_enable { get { return ((byte)(this[this.tableCamera.ECO_enableColumn])); } set { this[this.tableCamera.ECO_enableColumn] = value; } }
            public byte TMO_enable { get { return ((byte)(this[this.tableCamera.TMO_enableColumn])); } set { this[this.tableCamera.TMO_enableColumn] = value; } }
            public int TMO_value { get { return ((int)(this[this.tableCamera.TMO_valueColumn])); } set { this[this.tableCamera.TMO_valueColumn] = value; } }
            public byte CameraBurst { get { return ((byte)(this[this.tableCamera.CameraBurstColumn])); } set { this[this.tableCamera.CameraBurstColumn] = value; } }
            public byte EIDLING_enable { get { return ((byte)(this[this.tableCamera.EIDLING_enableColumn])); } set { this[this.tableCamera.EIDLING_enableColumn] = value; } }
            public byte OVERSPEED_enable { get { return ((byte)(this[this.tableCamera.OVERSPEED_enableColumn])); } set { this[this.tableCamera.OVERSPEED_enableColumn] = value; } }
            public byte ROAMING_send { get { return ((byte)(this[this.tableCamera.ROAMING_sendColumn])); } set { this[this.tableCamera.ROAMING_sendColumn] = value; } }
            public byte Crash_enable { get { return ((byte)(this[this.tableCamera.Crash_enableColumn])); } set { this[this.tableCamera.Crash_enableColumn] = value; } }
            public byte Towing_enable { get { return ((byte)(this[this.tableCamera.Towing_enableColumn])); } set { this[this.tableCamera.Towing_enableColumn] = value; } }
            public byte BurstTime { get { return ((byte)(this[this.tableCamera.BurstTimeColumn])); } set { this[this.tableCamera.BurstTimeColumn] = value; } }
        }

        public partial class MobileyeRow : DataRow {

            private MobileyeDataTable tableMobileye;

            internal MobileyeRow(DataRowBuilder rb) : base(rb) { this.tableMobileye = ((MobileyeDataTable)(this.Table)); }

            public int MobileyeId { get { return ((int)(this[this.tableMobileye.MobileyeIdColumn])); } set { this[this.tableMobileye.MobileyeIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableMobileye.ProfileNumberColumn])); } set { this[this.tableMobileye.ProfileNumberColumn] = value; } }
            public byte Priority { get { return ((byte)(this[this.tableMobileye.PriorityColumn])); } set { this[this.tableMobileye.PriorityColumn] = value; } }
            public int HighLevel { get { return ((int)(this[this.tableMobileye.HighLevelColumn])); } set { this[this.tableMobileye.HighLevelColumn] = value; } }
            public int LowLevel { get { return ((int)(this[this.tableMobileye.LowLevelColumn])); } set { this[this.tableMobileye.LowLevelColumn] = value; } }
            public byte GenerateEvent { get { return ((byte)(this[this.tableMobileye.GenerateEventColumn])); } set { this[this.tableMobileye.GenerateEventColumn] = value; } }
            public ushort AvgCounter { get { return ((ushort)(this[this.tableMobileye.AvgCounterColumn])); } set { this[this.tableMobileye.AvgCounterColumn] = value; } }
        }

        public partial class IboxRow : DataRow {

            private IboxDataTable tableIbox;

            internal IboxRow(DataRowBuilder rb) : base(rb) { this.tableIbox = ((IboxDataTable)(this.Table)); }

            public int IboxId { get { return ((int)(this[this.tableIbox.IboxIdColumn])); } set { this[this.tableIbox.IboxIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableIbox.ProfileNumberColumn])); } set { this[this.tableIbox.ProfileNumberColumn] = value; } }
            public byte Priority { get { return ((byte)(this[this.tableIbox.PriorityColumn])); } set { this[this.tableIbox.PriorityColumn] = value; } }
            public int HighLevel { get { return ((int)(this[this.tableIbox.HighLevelColumn])); } set { this[this.tableIbox.HighLevelColumn] = value; } }
            public int LowLevel { get { return ((int)(this[this.tableIbox.LowLevelColumn])); } set { this[this.tableIbox.LowLevelColumn] = value; } }
            public byte GenerateEvent { get { return ((byte)(this[this.tableIbox.GenerateEventColumn])); } set { this[this.tableIbox.GenerateEventColumn] = value; } }
            public ushort AvgCounter { get { return ((ushort)(this[this.tableIbox.AvgCounterColumn])); } set { this[this.tableIbox.AvgCounterColumn] = value; } }
        }

        public partial class TowingRow : DataRow {

            private TowingDataTable tableTowing;

            internal TowingRow(DataRowBuilder rb) : base(rb) { this.tableTowing = ((TowingDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableTowing.ProfileNumberColumn])); } set { this[this.tableTowing.ProfileNumberColumn] = value; } }
            public byte TowingDetectionPrio { get { return ((byte)(this[this.tableTowing.TowingDetectionPrioColumn])); } set { this[this.tableTowing.TowingDetectionPrioColumn] = value; } }
            public uint TowingActivateTmo { get { return ((uint)(this[this.tableTowing.TowingActivateTmoColumn])); } set { this[this.tableTowing.TowingActivateTmoColumn] = value; } }
            public ushort TowingEvtTmo { get { return ((ushort)(this[this.tableTowing.TowingEvtTmoColumn])); } set { this[this.tableTowing.TowingEvtTmoColumn] = value; } }
            public ushort TowingDuration { get { return ((ushort)(this[this.tableTowing.TowingDurationColumn])); } set { this[this.tableTowing.TowingDurationColumn] = value; } }
            public double TowingThreshold { get { return ((double)(this[this.tableTowing.TowingThresholdColumn])); } set { this[this.tableTowing.TowingThresholdColumn] = value; } }
            public double TowingAngle { get { return ((double)(this[this.tableTowing.TowingAngleColumn])); } set { this[this.tableTowing.TowingAngleColumn] = value; } }
            public byte TowingCallNr { get { return ((byte)(this[this.tableTowing.TowingCallNrColumn])); } set { this[this.tableTowing.TowingCallNrColumn] = value; } }
        }

        public partial class KLINERow : DataRow {

            private KLINEDataTable tableKLINE;

            internal KLINERow(DataRowBuilder rb) : base(rb) { this.tableKLINE = ((KLINEDataTable)(this.Table)); }

            public int ProfileNumber { get { return ((int)(this[this.tableKLINE.ProfileNumberColumn])); } set { this[this.tableKLINE.ProfileNumberColumn] = value; } }
            public uint MinPeriod { get { return ((uint)(this[this.tableKLINE.MinPeriodColumn])); } set { this[this.tableKLINE.MinPeriodColumn] = value; } }
            public byte KLinePriority { get { return ((byte)(this[this.tableKLINE.KLinePriorityColumn])); } set { this[this.tableKLINE.KLinePriorityColumn] = value; } }
            public byte FmsPriority { get { return ((byte)(this[this.tableKLINE.FmsPriorityColumn])); } set { this[this.tableKLINE.FmsPriorityColumn] = value; } }
            public byte TachoCanPriority { get { return ((byte)(this[this.tableKLINE.TachoCanPriorityColumn])); } set { this[this.tableKLINE.TachoCanPriorityColumn] = value; } }
            public byte AllCanPriority { get { return ((byte)(this[this.tableKLINE.AllCanPriorityColumn])); } set { this[this.tableKLINE.AllCanPriorityColumn] = value; } }
        }

        public partial class GlobalParametersRow : DataRow {

            private GlobalParametersDataTable tableGlobalParameters;

            internal GlobalParametersRow(DataRowBuilder rb) : base(rb) { this.tableGlobalParameters = ((GlobalParametersDataTable)(this.Table)); }

            public string Id { get { return ((string)(this[this.tableGlobalParameters.IdColumn])); } set { this[this.tableGlobalParameters.IdColumn] = value; } }
            public string Value { get { return ((string)(this[this.tableGlobalParameters.ValueColumn])); } set { this[this.tableGlobalParameters.ValueColumn] = value; } }
        }

        public partial class FMSDatRow : DataRow {

            private FMSDatDataTable tableFMSDat;

            internal FMSDatRow(DataRowBuilder rb) : base(rb) { this.tableFMSDat = ((FMSDatDataTable)(this.Table)); }

            public int FMSDatId { get { return ((int)(this[this.tableFMSDat.FMSDatIdColumn])); } set { this[this.tableFMSDat.FMSDatIdColumn] = value; } }
            public string Value { get { return ((string)(this[this.tableFMSDat.ValueColumn])); } set { this[this.tableFMSDat.ValueColumn] = value; } }
        }

        public partial class SmsEventRow : DataRow {

            private SmsEventDataTable tableSmsEvent;

            internal SmsEventRow(DataRowBuilder rb) : base(rb) { this.tableSmsEvent = ((SmsEventDataTable)(this.Table)); }

            public int EventId { get { return ((int)(this[this.tableSmsEvent.EventIdColumn])); } set { this[this.tableSmsEvent.EventIdColumn] = value; } }
            public ushort Event_ID { get { return ((ushort)(this[this.tableSmsEvent.Event_IDColumn])); } set { this[this.tableSmsEvent.Event_IDColumn] = value; } }
            public byte NumberIndex { get { return ((byte)(this[this.tableSmsEvent.NumberIndexColumn])); } set { this[this.tableSmsEvent.NumberIndexColumn] = value; } }
            public string Text { get { return ((string)(this[this.tableSmsEvent.TextColumn])); } set { this[this.tableSmsEvent.TextColumn] = value; } }
        }

        public partial class EventnumRow : DataRow {

            private EventnumDataTable tableEventnum;

            internal EventnumRow(DataRowBuilder rb) : base(rb) { this.tableEventnum = ((EventnumDataTable)(this.Table)); }

            public int EventnumId { get { return ((int)(this[this.tableEventnum.EventnumIdColumn])); } set { this[this.tableEventnum.EventnumIdColumn] = value; } }
            public string AuthPhoneNum { get { return ((string)(this[this.tableEventnum.AuthPhoneNumColumn])); } set { this[this.tableEventnum.AuthPhoneNumColumn] = value; } }
        }

        public partial class IButtonListRow : DataRow {

            private IButtonListDataTable tableIButtonList;

            internal IButtonListRow(DataRowBuilder rb) : base(rb) { this.tableIButtonList = ((IButtonListDataTable)(this.Table)); }

            public int IButtonListId { get { return ((int)(this[this.tableIButtonList.IButtonListIdColumn])); } set { this[this.tableIButtonList.IButtonListIdColumn] = value; } }
            public string IButtonId { get { return ((string)(this[this.tableIButtonList.IButtonIdColumn])); } set { this[this.tableIButtonList.IButtonIdColumn] = value; } }
        }

        public partial class ConfiguratorIDRow : DataRow {

            private ConfiguratorIDDataTable tableConfiguratorID;

            internal ConfiguratorIDRow(DataRowBuilder rb) : base(rb) { this.tableConfiguratorID = ((ConfiguratorIDDataTable)(this.Table)); }

            public byte ID { get { return ((byte)(this[this.tableConfiguratorID.IDColumn])); } set { this[this.tableConfiguratorID.IDColumn] = value; } }
            public string Version { get { return ((string)(this[this.tableConfiguratorID.VersionColumn])); } set { this[this.tableConfiguratorID.VersionColumn] = value; } }
        }

        public partial class OperatorsBlackListRow : DataRow {

            private OperatorsBlackListDataTable tableOperatorsBlackList;

            internal OperatorsBlackListRow(DataRowBuilder rb) : base(rb) { this.tableOperatorsBlackList = ((OperatorsBlackListDataTable)(this.Table)); }

            public int OperatorId { get { return ((int)(this[this.tableOperatorsBlackList.OperatorIdColumn])); } set { this[this.tableOperatorsBlackList.OperatorIdColumn] = value; } }
            public int ProfileNumber { get { return ((int)(this[this.tableOperatorsBlackList.ProfileNumberColumn])); } set { this[this.tableOperatorsBlackList.ProfileNumberColumn] = value; } }
            public string Code { get { return ((string)(this[this.tableOperatorsBlackList.CodeColumn])); } set { this[this.tableOperatorsBlackList.CodeColumn] = value; } }
        }

        public partial class LvCanDataRow : DataRow {

            private LvCanDataDataTable tableLvCanData;

            internal LvCanDataRow(DataRowBuilder rb) : base(rb) { this.tableLvCanData = ((LvCanDataDataTable)(this.Table)); }

            public int LvCanDataId { get { return ((int)(this[this.tableLvCanData.LvCanDataIdColumn])); } set { this[this.tableLvCanData.LvCanDataIdColumn] = value; } }
            public string Value { get { return ((string)(this[this.tableLvCanData.ValueColumn])); } set { this[this.tableLvCanData.ValueColumn] = value; } }
        }

        public partial class IboxDataRow : DataRow {

            private IboxDataDataTable tableIboxData;

            internal IboxDataRow(DataRowBuilder rb) : base(rb) { this.tableIboxData = ((IboxDataDataTable)(this.Table)); }

            public int IboxDataId { get { return ((int)(this[this.tableIboxData.IboxDataIdColumn])); } set { this[this.tableIboxData.IboxDataIdColumn] = value; } }
            public string Value { get { return ((string)(this[this.tableIboxData.ValueColumn])); } set { this[this.tableIboxData.ValueColumn] = value; } }
        }
    }
}

#pragma warning restore 1591