namespace FM6300Configurator.Common {
    public partial class Profile : global::System.Data.DataSet, global::Jalterex.Configurator.Mapping.IProfile{
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitClass() {
			this.DataSetName = "Profile";
			this.Prefix = "";
			this.Namespace = "http://tracker.example/GpsConfigurator/Profile";
			this.Locale = new global::System.Globalization.CultureInfo("");
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableProfile = new ProfileDataTable();
			base.Tables.Add(this.tableProfile);
			this.tableSystem = new SystemDataTable();
			base.Tables.Add(this.tableSystem);
			this.tablesModes = new sModesDataTable();
			base.Tables.Add(this.tablesModes);
			this.tableGeofencing = new GeofencingDataTable();
			base.Tables.Add(this.tableGeofencing);
			this.tableFrame = new FrameDataTable();
			base.Tables.Add(this.tableFrame);
			this.tableSms = new SmsDataTable();
			base.Tables.Add(this.tableSms);
			this.tableScenarios = new ScenariosDataTable();
			base.Tables.Add(this.tableScenarios);
			this.tableTrip = new TripDataTable();
			base.Tables.Add(this.tableTrip);
			this.tableSecurnum = new SecurnumDataTable();
			base.Tables.Add(this.tableSecurnum);
			this.tableAutoGeofencing = new AutoGeofencingDataTable();
			base.Tables.Add(this.tableAutoGeofencing);
			this.tableOperatorsList = new OperatorsListDataTable();
			base.Tables.Add(this.tableOperatorsList);
			this.tableOperatorTimeStep = new OperatorTimeStepDataTable();
			base.Tables.Add(this.tableOperatorTimeStep);
			this.tableLvCan = new LvCanDataTable();
			base.Tables.Add(this.tableLvCan);
			this.tableCan = new CanDataTable();
			base.Tables.Add(this.tableCan);
			this.tableVehicle = new VehicleDataTable();
			base.Tables.Add(this.tableVehicle);
			this.tableCANConfig = new CANConfigDataTable();
			base.Tables.Add(this.tableCANConfig);
			this.tableFMS = new FMSDataTable();
			base.Tables.Add(this.tableFMS);
			this.tableIO = new IODataTable();
			base.Tables.Add(this.tableIO);
			this.tableGPRS = new GPRSDataTable();
			base.Tables.Add(this.tableGPRS);
			this.tableSSMSWTime = new SSMSWTimeDataTable();
			base.Tables.Add(this.tableSSMSWTime);
			this.tableGprsDataLimit = new GprsDataLimitDataTable();
			base.Tables.Add(this.tableGprsDataLimit);
			this.tableCamera = new CameraDataTable();
			base.Tables.Add(this.tableCamera);
			this.tableMobileye = new MobileyeDataTable();
			base.Tables.Add(this.tableMobileye);
			this.tableIbox = new IboxDataTable();
			base.Tables.Add(this.tableIbox);
			this.tableTowing = new TowingDataTable();
			base.Tables.Add(this.tableTowing);
			this.tableKLINE = new KLINEDataTable();
			base.Tables.Add(this.tableKLINE);
			this.tableGlobalParameters = new GlobalParametersDataTable();
			base.Tables.Add(this.tableGlobalParameters);
			this.tableFMSDat = new FMSDatDataTable();
			base.Tables.Add(this.tableFMSDat);
			this.tableSmsEvent = new SmsEventDataTable();
			base.Tables.Add(this.tableSmsEvent);
			this.tableEventnum = new EventnumDataTable();
			base.Tables.Add(this.tableEventnum);
			this.tableIButtonList = new IButtonListDataTable();
			base.Tables.Add(this.tableIButtonList);
			this.tableConfiguratorID = new ConfiguratorIDDataTable();
			base.Tables.Add(this.tableConfiguratorID);
			this.tableOperatorsBlackList = new OperatorsBlackListDataTable();
			base.Tables.Add(this.tableOperatorsBlackList);
			this.tableLvCanData = new LvCanDataDataTable();
			base.Tables.Add(this.tableLvCanData);
			this.tableIboxData = new IboxDataDataTable();
			base.Tables.Add(this.tableIboxData);
			global::System.Data.ForeignKeyConstraint fkc;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_System", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableSystem.ProfileNumberColumn});
			this.tableSystem.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_sModes", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tablesModes.ProfileNumberColumn});
			this.tablesModes.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Geofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableGeofencing.ProfileNumberColumn});
			this.tableGeofencing.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Geofencing_Frame", new global::System.Data.DataColumn[] {
                        this.tableGeofencing.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableFrame.ProfileNumberColumn});
			this.tableFrame.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Sms", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableSms.ProfileNumberColumn});
			this.tableSms.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Scenarios", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableScenarios.ProfileNumberColumn});
			this.tableScenarios.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Trip", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrip.ProfileNumberColumn});
			this.tableTrip.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Securnum", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableSecurnum.ProfileNumberColumn});
			this.tableSecurnum.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("Profile_AutoGeofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableAutoGeofencing.ProfileNumberColumn});
			this.tableAutoGeofencing.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_OperatorsList", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorsList.ProfileNumberColumn});
			this.tableOperatorsList.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_OperatorTimeStep", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorTimeStep.ProfileNumberColumn});
			this.tableOperatorTimeStep.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_LvCan", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableLvCan.ProfileNumberColumn});
			this.tableLvCan.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("Profile_Can", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableCan.ProfileNumber_0Column});
			this.tableCan.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Can", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableCan.ProfileNumberColumn});
			this.tableCan.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Vehicle", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableVehicle.ProfileNumberColumn});
			this.tableVehicle.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_CANConfig", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableCANConfig.ProfileNumberColumn});
			this.tableCANConfig.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_FMS", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableFMS.ProfileNumberColumn});
			this.tableFMS.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_IO", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableIO.ProfileNumberColumn});
			this.tableIO.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Gprs", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableGPRS.ProfileNumberColumn});
			this.tableGPRS.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_SmsWTime", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableSSMSWTime.ProfileNumberColumn});
			this.tableSSMSWTime.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_GprsDataLimit", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableGprsDataLimit.ProfileNumberColumn});
			this.tableGprsDataLimit.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Camera", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableCamera.ProfileNumberColumn});
			this.tableCamera.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Mobileye", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableMobileye.ProfileNumberColumn});
			this.tableMobileye.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Ibox", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableIbox.ProfileNumberColumn});
			this.tableIbox.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Towing", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableTowing.ProfileNumberColumn});
			this.tableTowing.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_KLINE", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableKLINE.ProfileNumberColumn});
			this.tableKLINE.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("Profile_OperatorsBlackList", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorsBlackList.ProfileNumberColumn});
			this.tableOperatorsBlackList.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			this.relationFK_Profile_System = new global::System.Data.DataRelation("FK_Profile_System", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableSystem.ProfileNumberColumn}, false);
			this.relationFK_Profile_System.Nested = true;
			this.Relations.Add(this.relationFK_Profile_System);
			this.relationFK_Profile_sModes = new global::System.Data.DataRelation("FK_Profile_sModes", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tablesModes.ProfileNumberColumn}, false);
			this.relationFK_Profile_sModes.Nested = true;
			this.Relations.Add(this.relationFK_Profile_sModes);
			this.relationFK_Profile_Geofence = new global::System.Data.DataRelation("FK_Profile_Geofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableGeofencing.ProfileNumberColumn}, false);
			this.relationFK_Profile_Geofence.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Geofence);
			this.relationFK_Geofencing_Frame = new global::System.Data.DataRelation("FK_Geofencing_Frame", new global::System.Data.DataColumn[] {
                        this.tableGeofencing.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableFrame.ProfileNumberColumn}, false);
			this.relationFK_Geofencing_Frame.Nested = true;
			this.Relations.Add(this.relationFK_Geofencing_Frame);
			this.relationFK_Profile_Sms = new global::System.Data.DataRelation("FK_Profile_Sms", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableSms.ProfileNumberColumn}, false);
			this.relationFK_Profile_Sms.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Sms);
			this.relationFK_Profile_Scenarios = new global::System.Data.DataRelation("FK_Profile_Scenarios", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableScenarios.ProfileNumberColumn}, false);
			this.relationFK_Profile_Scenarios.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Scenarios);
			this.relationFK_Profile_Trip = new global::System.Data.DataRelation("FK_Profile_Trip", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrip.ProfileNumberColumn}, false);
			this.relationFK_Profile_Trip.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Trip);
			this.relationFK_Profile_Securnum = new global::System.Data.DataRelation("FK_Profile_Securnum", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableSecurnum.ProfileNumberColumn}, false);
			this.relationFK_Profile_Securnum.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Securnum);
			this.relationProfile_AutoGeofence = new global::System.Data.DataRelation("Profile_AutoGeofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableAutoGeofencing.ProfileNumberColumn}, false);
			this.relationProfile_AutoGeofence.Nested = true;
			this.Relations.Add(this.relationProfile_AutoGeofence);
			this.relationFK_Profile_OperatorsList = new global::System.Data.DataRelation("FK_Profile_OperatorsList", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorsList.ProfileNumberColumn}, false);
			this.relationFK_Profile_OperatorsList.Nested = true;
			this.Relations.Add(this.relationFK_Profile_OperatorsList);
			this.relationFK_Profile_OperatorTimeStep = new global::System.Data.DataRelation("FK_Profile_OperatorTimeStep", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorTimeStep.ProfileNumberColumn}, false);
			this.relationFK_Profile_OperatorTimeStep.Nested = true;
			this.Relations.Add(this.relationFK_Profile_OperatorTimeStep);
			this.relationFK_Profile_LvCan = new global::System.Data.DataRelation("FK_Profile_LvCan", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableLvCan.ProfileNumberColumn}, false);
			this.relationFK_Profile_LvCan.Nested = true;
			this.Relations.Add(this.relationFK_Profile_LvCan);
			this.relationProfile_Can = new global::System.Data.DataRelation("Profile_Can", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableCan.ProfileNumber_0Column}, false);
			this.relationProfile_Can.Nested = true;
			this.Relations.Add(this.relationProfile_Can);
			this.relationFK_Profile_Can = new global::System.Data.DataRelation("FK_Profile_Can", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableCan.ProfileNumberColumn}, false);
			this.Relations.Add(this.relationFK_Profile_Can);
			this.relationFK_Profile_Vehicle = new global::System.Data.DataRelation("FK_Profile_Vehicle", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableVehicle.ProfileNumberColumn}, false);
			this.relationFK_Profile_Vehicle.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Vehicle);
			this.relationFK_Profile_CANConfig = new global::System.Data.DataRelation("FK_Profile_CANConfig", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableCANConfig.ProfileNumberColumn}, false);
			this.relationFK_Profile_CANConfig.Nested = true;
			this.Relations.Add(this.relationFK_Profile_CANConfig);
			this.relationFK_Profile_FMS = new global::System.Data.DataRelation("FK_Profile_FMS", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableFMS.ProfileNumberColumn}, false);
			this.relationFK_Profile_FMS.Nested = true;
			this.Relations.Add(this.relationFK_Profile_FMS);
			this.relationFK_Profile_IO = new global::System.Data.DataRelation("FK_Profile_IO", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableIO.ProfileNumberColumn}, false);
			this.relationFK_Profile_IO.Nested = true;
			this.Relations.Add(this.relationFK_Profile_IO);
			this.relationFK_Profile_Gprs = new global::System.Data.DataRelation("FK_Profile_Gprs", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableGPRS.ProfileNumberColumn}, false);
			this.relationFK_Profile_Gprs.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Gprs);
			this.relationFK_Profile_SmsWTime = new global::System.Data.DataRelation("FK_Profile_SmsWTime", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableSSMSWTime.ProfileNumberColumn}, false);
			this.relationFK_Profile_SmsWTime.Nested = true;
			this.Relations.Add(this.relationFK_Profile_SmsWTime);
			this.relationFK_Profile_GprsDataLimit = new global::System.Data.DataRelation("FK_Profile_GprsDataLimit", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableGprsDataLimit.ProfileNumberColumn}, false);
			this.relationFK_Profile_GprsDataLimit.Nested = true;
			this.Relations.Add(this.relationFK_Profile_GprsDataLimit);
			this.relationFK_Profile_Camera = new global::System.Data.DataRelation("FK_Profile_Camera", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableCamera.ProfileNumberColumn}, false);
			this.relationFK_Profile_Camera.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Camera);
			this.relationFK_Profile_Mobileye = new global::System.Data.DataRelation("FK_Profile_Mobileye", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableMobileye.ProfileNumberColumn}, false);
			this.relationFK_Profile_Mobileye.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Mobileye);
			this.relationFK_Profile_Ibox = new global::System.Data.DataRelation("FK_Profile_Ibox", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableIbox.ProfileNumberColumn}, false);
			this.relationFK_Profile_Ibox.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Ibox);
			this.relationFK_Profile_Towing = new global::System.Data.DataRelation("FK_Profile_Towing", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableTowing.ProfileNumberColumn}, false);
			this.relationFK_Profile_Towing.Nested = true;
			this.Relations.Add(this.relationFK_Profile_Towing);
			this.relationFK_Profile_KLINE = new global::System.Data.DataRelation("FK_Profile_KLINE", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableKLINE.ProfileNumberColumn}, false);
			this.relationFK_Profile_KLINE.Nested = true;
			this.Relations.Add(this.relationFK_Profile_KLINE);
			this.relationProfile_OperatorsBlackList = new global::System.Data.DataRelation("Profile_OperatorsBlackList", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileNumberColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorsBlackList.ProfileNumberColumn}, false);
			this.Relations.Add(this.relationProfile_OperatorsBlackList);
		}
    }
}

#pragma warning restore 1591
