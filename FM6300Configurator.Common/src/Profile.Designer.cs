namespace FM6300Configurator.Common {
    using Jalterex.Configurator.Mapping;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    
    
    public partial class Profile : DataSet, IProfile {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public EventnumDataTable Eventnum {
            get {
                return this.tableEventnum;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IButtonListDataTable IButtonList {
            get {
                return this.tableIButtonList;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConfiguratorIDDataTable ConfiguratorID {
            get {
                return this.tableConfiguratorID;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OperatorsBlackListDataTable OperatorsBlackList {
            get {
                return this.tableOperatorsBlackList;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LvCanDataDataTable LvCanData {
            get {
                return this.tableLvCanData;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IboxDataDataTable IboxData {
            get {
                return this.tableIboxData;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override DataSet Clone() {
            Profile cln = ((Profile)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Profile"] != null)) {
                    base.Tables.Add(new ProfileDataTable(ds.Tables["Profile"]));
                }
                if ((ds.Tables["System"] != null)) {
                    base.Tables.Add(new SystemDataTable(ds.Tables["System"]));
                }
                if ((ds.Tables["sModes"] != null)) {
                    base.Tables.Add(new sModesDataTable(ds.Tables["sModes"]));
                }
                if ((ds.Tables["Geofencing"] != null)) {
                    base.Tables.Add(new GeofencingDataTable(ds.Tables["Geofencing"]));
                }
                if ((ds.Tables["Frame"] != null)) {
                    base.Tables.Add(new FrameDataTable(ds.Tables["Frame"]));
                }
                if ((ds.Tables["Sms"] != null)) {
                    base.Tables.Add(new SmsDataTable(ds.Tables["Sms"]));
                }
                if ((ds.Tables["Scenarios"] != null)) {
                    base.Tables.Add(new ScenariosDataTable(ds.Tables["Scenarios"]));
                }
                if ((ds.Tables["Trip"] != null)) {
                    base.Tables.Add(new TripDataTable(ds.Tables["Trip"]));
                }
                if ((ds.Tables["Securnum"] != null)) {
                    base.Tables.Add(new SecurnumDataTable(ds.Tables["Securnum"]));
                }
                if ((ds.Tables["AutoGeofencing"] != null)) {
                    base.Tables.Add(new AutoGeofencingDataTable(ds.Tables["AutoGeofencing"]));
                }
                if ((ds.Tables["OperatorsList"] != null)) {
                    base.Tables.Add(new OperatorsListDataTable(ds.Tables["OperatorsList"]));
                }
                if ((ds.Tables["OperatorTimeStep"] != null)) {
                    base.Tables.Add(new OperatorTimeStepDataTable(ds.Tables["OperatorTimeStep"]));
                }
                if ((ds.Tables["LvCan"] != null)) {
                    base.Tables.Add(new LvCanDataTable(ds.Tables["LvCan"]));
                }
                if ((ds.Tables["Can"] != null)) {
                    base.Tables.Add(new CanDataTable(ds.Tables["Can"]));
                }
                if ((ds.Tables["Vehicle"] != null)) {
                    base.Tables.Add(new VehicleDataTable(ds.Tables["Vehicle"]));
                }
                if ((ds.Tables["CANConfig"] != null)) {
                    base.Tables.Add(new CANConfigDataTable(ds.Tables["CANConfig"]));
                }
                if ((ds.Tables["FMS"] != null)) {
                    base.Tables.Add(new FMSDataTable(ds.Tables["FMS"]));
                }
                if ((ds.Tables["IO"] != null)) {
                    base.Tables.Add(new IODataTable(ds.Tables["IO"]));
                }
                if ((ds.Tables["GPRS"] != null)) {
                    base.Tables.Add(new GPRSDataTable(ds.Tables["GPRS"]));
                }
                if ((ds.Tables["SSMSWTime"] != null)) {
                    base.Tables.Add(new SSMSWTimeDataTable(ds.Tables["SSMSWTime"]));
                }
                if ((ds.Tables["GprsDataLimit"] != null)) {
                    base.Tables.Add(new GprsDataLimitDataTable(ds.Tables["GprsDataLimit"]));
                }
                if ((ds.Tables["Camera"] != null)) {
                    base.Tables.Add(new CameraDataTable(ds.Tables["Camera"]));
                }
                if ((ds.Tables["Mobileye"] != null)) {
                    base.Tables.Add(new MobileyeDataTable(ds.Tables["Mobileye"]));
                }
                if ((ds.Tables["Ibox"] != null)) {
                    base.Tables.Add(new IboxDataTable(ds.Tables["Ibox"]));
                }
                if ((ds.Tables["Towing"] != null)) {
                    base.Tables.Add(new TowingDataTable(ds.Tables["Towing"]));
                }
                if ((ds.Tables["KLINE"] != null)) {
                    base.Tables.Add(new KLINEDataTable(ds.Tables["KLINE"]));
                }
                if ((ds.Tables["GlobalParameters"] != null)) {
                    base.Tables.Add(new GlobalParametersDataTable(ds.Tables["GlobalParameters"]));
                }
                if ((ds.Tables["FMSDat"] != null)) {
                    base.Tables.Add(new FMSDatDataTable(ds.Tables["FMSDat"]));
                }
                if ((ds.Tables["SmsEvent"] != null)) {
                    base.Tables.Add(new SmsEventDataTable(ds.Tables["SmsEvent"]));
                }
                if ((ds.Tables["Eventnum"] != null)) {
                    base.Tables.Add(new EventnumDataTable(ds.Tables["Eventnum"]));
                }
                if ((ds.Tables["IButtonList"] != null)) {
                    base.Tables.Add(new IButtonListDataTable(ds.Tables["IButtonList"]));
                }
                if ((ds.Tables["ConfiguratorID"] != null)) {
                    base.Tables.Add(new ConfiguratorIDDataTable(ds.Tables["ConfiguratorID"]));
                }
                if ((ds.Tables["OperatorsBlackList"] != null)) {
                    base.Tables.Add(new OperatorsBlackListDataTable(ds.Tables["OperatorsBlackList"]));
                }
                if ((ds.Tables["LvCanData"] != null)) {
                    base.Tables.Add(new LvCanDataDataTable(ds.Tables["LvCanData"]));
                }
                if ((ds.Tables["IboxData"] != null)) {
                    base.Tables.Add(new IboxDataDataTable(ds.Tables["IboxData"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableProfile = ((ProfileDataTable)(base.Tables["Profile"]));
            if ((initTable == true)) {
                if ((this.tableProfile != null)) {
                    this.tableProfile.InitVars();
                }
            }
            this.tableSystem = ((SystemDataTable)(base.Tables["System"]));
            if ((initTable == true)) {
                if ((this.tableSystem != null)) {
                    this.tableSystem.InitVars();
                }
            }
            this.tablesModes = ((sModesDataTable)(base.Tables["sModes"]));
            if ((initTable == true)) {
                if ((this.tablesModes != null)) {
                    this.tablesModes.InitVars();
                }
            }
            this.tableGeofencing = ((GeofencingDataTable)(base.Tables["Geofencing"]));
            if ((initTable == true)) {
                if ((this.tableGeofencing != null)) {
                    this.tableGeofencing.InitVars();
                }
            }
            this.tableFrame = ((FrameDataTable)(base.Tables["Frame"]));
            if ((initTable == true)) {
                if ((this.tableFrame != null)) {
                    this.tableFrame.InitVars();
                }
            }
            this.tableSms = ((SmsDataTable)(base.Tables["Sms"]));
            if ((initTable == true)) {
                if ((this.tableSms != null)) {
                    this.tableSms.InitVars();
                }
            }
            this.tableScenarios = ((ScenariosDataTable)(base.Tables["Scenarios"]));
            if ((initTable == true)) {
                if ((this.tableScenarios != null)) {
                    this.tableScenarios.InitVars();
                }
            }
            this.tableTrip = ((TripDataTable)(base.Tables["Trip"]));
            if ((initTable == true)) {
                if ((this.tableTrip != null)) {
                    this.tableTrip.InitVars();
                }
            }
            this.tableSecurnum = ((SecurnumDataTable)(base.Tables["Securnum"]));
            if ((initTable == true)) {
                if ((this.tableSecurnum != null)) {
                    this.tableSecurnum.InitVars();
                }
            }
            this.tableAutoGeofencing = ((AutoGeofencingDataTable)(base.Tables["AutoGeofencing"]));
            if ((initTable == true)) {
                if ((this.tableAutoGeofencing != null)) {
                    this.tableAutoGeofencing.InitVars();
                }
            }
            this.tableOperatorsList = ((OperatorsListDataTable)(base.Tables["OperatorsList"]));
            if ((initTable == true)) {
                if ((this.tableOperatorsList != null)) {
                    this.tableOperatorsList.InitVars();
                }
            }
            this.tableOperatorTimeStep = ((OperatorTimeStepDataTable)(base.Tables["OperatorTimeStep"]));
            if ((initTable == true)) {
                if ((this.tableOperatorTimeStep != null)) {
                    this.tableOperatorTimeStep.InitVars();
                }
            }
            this.tableLvCan = ((LvCanDataTable)(base.Tables["LvCan"]));
            if ((initTable == true)) {
                if ((this.tableLvCan != null)) {
                    this.tableLvCan.InitVars();
                }
            }
            this.tableCan = ((CanDataTable)(base.Tables["Can"]));
            if ((initTable == true)) {
                if ((this.tableCan != null)) {
                    this.tableCan.InitVars();
                }
            }
            this.tableVehicle = ((VehicleDataTable)(base.Tables["Vehicle"]));
            if ((initTable == true)) {
                if ((this.tableVehicle != null)) {
                    this.tableVehicle.InitVars();
                }
            }
            this.tableCANConfig = ((CANConfigDataTable)(base.Tables["CANConfig"]));
            if ((initTable == true)) {
                if ((this.tableCANConfig != null)) {
                    this.tableCANConfig.InitVars();
                }
            }
            this.tableFMS = ((FMSDataTable)(base.Tables["FMS"]));
            if ((initTable == true)) {
                if ((this.tableFMS != null)) {
                    this.tableFMS.InitVars();
                }
            }
            this.tableIO = ((IODataTable)(base.Tables["IO"]));
            if ((initTable == true)) {
                if ((this.tableIO != null)) {
                    this.tableIO.InitVars();
                }
            }
            this.tableGPRS = ((GPRSDataTable)(base.Tables["GPRS"]));
            if ((initTable == true)) {
                if ((this.tableGPRS != null)) {
                    this.tableGPRS.InitVars();
                }
            }
            this.tableSSMSWTime = ((SSMSWTimeDataTable)(base.Tables["SSMSWTime"]));
            if ((initTable == true)) {
                if ((this.tableSSMSWTime != null)) {
                    this.tableSSMSWTime.InitVars();
                }
            }
            this.tableGprsDataLimit = ((GprsDataLimitDataTable)(base.Tables["GprsDataLimit"]));
            if ((initTable == true)) {
                if ((this.tableGprsDataLimit != null)) {
                    this.tableGprsDataLimit.InitVars();
                }
            }
            this.tableCamera = ((CameraDataTable)(base.Tables["Camera"]));
            if ((initTable == true)) {
                if ((this.tableCamera != null)) {
                    this.tableCamera.InitVars();
                }
            }
            this.tableMobileye = ((MobileyeDataTable)(base.Tables["Mobileye"]));
            if ((initTable == true)) {
                if ((this.tableMobileye != null)) {
                    this.tableMobileye.InitVars();
                }
            }
            this.tableIbox = ((IboxDataTable)(base.Tables["Ibox"]));
            if ((initTable == true)) {
                if ((this.tableIbox != null)) {
                    this.tableIbox.InitVars();
                }
            }
            this.tableTowing = ((TowingDataTable)(base.Tables["Towing"]));
            if ((initTable == true)) {
                if ((this.tableTowing != null)) {
                    this.tableTowing.InitVars();
                }
            }
            this.tableKLINE = ((KLINEDataTable)(base.Tables["KLINE"]));
            if ((initTable == true)) {
                if ((this.tableKLINE != null)) {
                    this.tableKLINE.InitVars();
                }
            }
            this.tableGlobalParameters = ((GlobalParametersDataTable)(base.Tables["GlobalParameters"]));
            if ((initTable == true)) {
                if ((this.tableGlobalParameters != null)) {
                    this.tableGlobalParameters.InitVars();
                }
            }
            this.tableFMSDat = ((FMSDatDataTable)(base.Tables["FMSDat"]));
            if ((initTable == true)) {
                if ((this.tableFMSDat != null)) {
                    this.tableFMSDat.InitVars();
                }
            }
            this.tableSmsEvent = ((SmsEventDataTable)(base.Tables["SmsEvent"]));
            if ((initTable == true)) {
                if ((this.tableSmsEvent != null)) {
                    this.tableSmsEvent.InitVars();
                }
            }
            this.tableEventnum = ((EventnumDataTable)(base.Tables["Eventnum"]));
            if ((initTable == true)) {
                if ((this.tableEventnum != null)) {
                    this.tableEventnum.InitVars();
                }
            }
            this.tableIButtonList = ((IButtonListDataTable)(base.Tables["IButtonList"]));
            if ((initTable == true)) {
                if ((this.tableIButtonList != null)) {
                    this.tableIButtonList.InitVars();
                }
            }
            this.tableConfiguratorID = ((ConfiguratorIDDataTable)(base.Tables["ConfiguratorID"]));
            if ((initTable == true)) {
                if ((this.tableConfiguratorID != null)) {
                    this.tableConfiguratorID.InitVars();
                }
            }
            this.tableOperatorsBlackList = ((OperatorsBlackListDataTable)(base.Tables["OperatorsBlackList"]));
            if ((initTable == true)) {
                if ((this.tableOperatorsBlackList != null)) {
                    this.tableOperatorsBlackList.InitVars();
                }
            }
            this.tableLvCanData = ((LvCanDataDataTable)(base.Tables["LvCanData"]));
            if ((initTable == true)) {
                if ((this.tableLvCanData != null)) {
                    this.tableLvCanData.InitVars();
                }
            }
            this.tableIboxData = ((IboxDataDataTable)(base.Tables["IboxData"]));
            if ((initTable == true)) {
                if ((this.tableIboxData != null)) {
                    this.tableIboxData.InitVars();
                }
            }
            this.relationFK_Profile_System = this.Relations["FK_Profile_System"];
            this.relationFK_Profile_sModes = this.Relations["FK_Profile_sModes"];
            this.relationFK_Profile_Geofence = this.Relations["FK_Profile_Geofence"];
            this.relationFK_Geofencing_Frame = this.Relations["FK_Geofencing_Frame"];
            this.relationFK_Profile_Sms = this.Relations["FK_Profile_Sms"];
            this.relationFK_Profile_Scenarios = this.Relations["FK_Profile_Scenarios"];
            this.relationFK_Profile_Trip = this.Relations["FK_Profile_Trip"];
            this.relationFK_Profile_Securnum = this.Relations["FK_Profile_Securnum"];
            this.relationProfile_AutoGeofence = this.Relations["Profile_AutoGeofence"];
            this.relationFK_Profile_OperatorsList = this.Relations["FK_Profile_OperatorsList"];
            this.relationFK_Profile_OperatorTimeStep = this.Relations["FK_Profile_OperatorTimeStep"];
            this.relationFK_Profile_LvCan = this.Relations["FK_Profile_LvCan"];
            this.relationProfile_Can = this.Relations["Profile_Can"];
            this.relationFK_Profile_Can = this.Relations["FK_Profile_Can"];
            this.relationFK_Profile_Vehicle = this.Relations["FK_Profile_Vehicle"];
            this.relationFK_Profile_CANConfig = this.Relations["FK_Profile_CANConfig"];
            this.relationFK_Profile_FMS = this.Relations["FK_Profile_FMS"];
            this.relationFK_Profile_IO = this.Relations["FK_Profile_IO"];
            this.relationFK_Profile_Gprs = this.Relations["FK_Profile_Gprs"];
            this.relationFK_Profile_SmsWTime = this.Relations["FK_Profile_SmsWTime"];
            this.relationFK_Profile_GprsDataLimit = this.Relations["FK_Profile_GprsDataLimit"];
            this.relationFK_Profile_Camera = this.Relations["FK_Profile_Camera"];
            this.relationFK_Profile_Mobileye = this.Relations["FK_Profile_Mobileye"];
            this.relationFK_Profile_Ibox = this.Relations["FK_Profile_Ibox"];
            this.relationFK_Profile_Towing = this.Relations["FK_Profile_Towing"];
            this.relationFK_Profile_KLINE = this.Relations["FK_Profile_KLINE"];
            this.relationProfile_OperatorsBlackList = this.Relations["Profile_OperatorsBlackList"];
        }
    }
}

#pragma warning restore 1591
