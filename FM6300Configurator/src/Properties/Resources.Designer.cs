namespace FM6300Configurator.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FM6300Configurator.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ActualProfile_Format { get { return ResourceManager.GetString("ActualProfile_Format", resourceCulture); } }
        internal static string BinFile { get { return ResourceManager.GetString("BinFile", resourceCulture); } }
        internal static string BrandedConfiguratorTitle_Format { get { return ResourceManager.GetString("BrandedConfiguratorTitle_Format", resourceCulture); } }
        internal static string CannotConnectSuggestions_Format { get { return ResourceManager.GetString("CannotConnectSuggestions_Format", resourceCulture); } }
        internal static string CannotGetImeiPleaseRetry_Format { get { return ResourceManager.GetString("CannotGetImeiPleaseRetry_Format", resourceCulture); } }
        internal static string ConfigurationFileModuleTypeRestriction_Format { get { return ResourceManager.GetString("ConfigurationFileModuleTypeRestriction_Format", resourceCulture); } }
        internal static string ConfigurationFileVersionRestrictions_Format { get { return ResourceManager.GetString("ConfigurationFileVersionRestrictions_Format", resourceCulture); } }
        internal static string ConfiguratorTitle_Format { get { return ResourceManager.GetString("ConfiguratorTitle_Format", resourceCulture); } }
        internal static string Connect { get { return ResourceManager.GetString("Connect", resourceCulture); } }
        internal static string CouldNotReadDefaultProfile_Format { get { return ResourceManager.GetString("CouldNotReadDefaultProfile_Format", resourceCulture); } }
        internal static string DataReadErrorTitle { get { return ResourceManager.GetString("DataReadErrorTitle", resourceCulture); } }
        internal static byte[] default_config { get { return ((byte[])(ResourceManager.GetObject("default_config", resourceCulture))); } }
        internal static string DeviceFoundConnected_Format { get { return ResourceManager.GetString("DeviceFoundConnected_Format", resourceCulture); } }
        internal static string DeviceKeywordProtected_Format { get { return ResourceManager.GetString("DeviceKeywordProtected_Format", resourceCulture); } }
        internal static string DeviceLocked_Format { get { return ResourceManager.GetString("DeviceLocked_Format", resourceCulture); } }
        internal static string DeviceNotFound { get { return ResourceManager.GetString("DeviceNotFound", resourceCulture); } }
        internal static string DeviceNotFoundMsg { get { return ResourceManager.GetString("DeviceNotFoundMsg", resourceCulture); } }
        internal static string DeviceNotFoundTitle { get { return ResourceManager.GetString("DeviceNotFoundTitle", resourceCulture); } }
        internal static string DeviceReset { get { return ResourceManager.GetString("DeviceReset", resourceCulture); } }
        internal static string DeviceResetDone_Format { get { return ResourceManager.GetString("DeviceResetDone_Format", resourceCulture); } }
        internal static string Disconnect { get { return ResourceManager.GetString("Disconnect", resourceCulture); } }
        internal static string Disconnected { get { return ResourceManager.GetString("Disconnected", resourceCulture); } }
        internal static string Error { get { return ResourceManager.GetString("Error", resourceCulture); } }
        internal static string FailedDetailed_Format { get { return ResourceManager.GetString("FailedDetailed_Format", resourceCulture); } }
        internal static string FileNotFound { get { return ResourceManager.GetString("FileNotFound", resourceCulture); } }
        internal static string FileNotRecognized { get { return ResourceManager.GetString("FileNotRecognized", resourceCulture); } }
        internal static string FileValidButNoData { get { return ResourceManager.GetString("FileValidButNoData", resourceCulture); } }
        internal static string GettingActualProfile { get { return ResourceManager.GetString("GettingActualProfile", resourceCulture); } }
        internal static string Ibox { get { return ResourceManager.GetString("Ibox", resourceCulture); } }
        internal static string IboxScan_NoDataReceived { get { return ResourceManager.GetString("IboxScan_NoDataReceived", resourceCulture); } }
        internal static string LoadProfileFromFileTitle { get { return ResourceManager.GetString("LoadProfileFromFileTitle", resourceCulture); } }
        internal static string LoginCanceled { get { return ResourceManager.GetString("LoginCanceled", resourceCulture); } }
        internal static string LoginFailed_Format { get { return ResourceManager.GetString("LoginFailed_Format", resourceCulture); } }
        internal static string LoginSuccessful { get { return ResourceManager.GetString("LoginSuccessful", resourceCulture); } }
        internal static string LoginTimeout { get { return ResourceManager.GetString("LoginTimeout", resourceCulture); } }
        internal static string LostConnectionOnPort_Format { get { return ResourceManager.GetString("LostConnectionOnPort_Format", resourceCulture); } }
        internal static string LvCan { get { return ResourceManager.GetString("LvCan", resourceCulture); } }
        internal static string LvCanScan_NoDataReceived { get { return ResourceManager.GetString("LvCanScan_NoDataReceived", resourceCulture); } }
        internal static string NoData { get { return ResourceManager.GetString("NoData", resourceCulture); } }
        internal static string notEnoughSpaceProfile { get { return ResourceManager.GetString("notEnoughSpaceProfile", resourceCulture); } }
        internal static string PortNotOpened { get { return ResourceManager.GetString("PortNotOpened", resourceCulture); } }
        internal static string ProfileFile { get { return ResourceManager.GetString("ProfileFile", resourceCulture); } }
        internal static string ProfileLoaded { get { return ResourceManager.GetString("ProfileLoaded", resourceCulture); } }
        internal static string ProfileNotLoaded { get { return ResourceManager.GetString("ProfileNotLoaded", resourceCulture); } }
        internal static string ProfileNotReceived { get { return ResourceManager.GetString("ProfileNotReceived", resourceCulture); } }
        internal static string ProfileNotSavedToFlash { get { return ResourceManager.GetString("ProfileNotSavedToFlash", resourceCulture); } }
        internal static string ProfileReadErrorDetails { get { return ResourceManager.GetString("ProfileReadErrorDetails", resourceCulture); } }
        internal static string ProfileReadErrorTitle { get { return ResourceManager.GetString("ProfileReadErrorTitle", resourceCulture); } }
        internal static string ProfileReceived { get { return ResourceManager.GetString("ProfileReceived", resourceCulture); } }
        internal static string ProfileReceivedFailed { get { return ResourceManager.GetString("ProfileReceivedFailed", resourceCulture); } }
        internal static string ProfileSaved { get { return ResourceManager.GetString("ProfileSaved", resourceCulture); } }
        internal static string ProfileSavedToFlash { get { return ResourceManager.GetString("ProfileSavedToFlash", resourceCulture); } }
        internal static string ReadingProfileFromFlash { get { return ResourceManager.GetString("ReadingProfileFromFlash", resourceCulture); } }
        internal static string ResetingDevice { get { return ResourceManager.GetString("ResetingDevice", resourceCulture); } }
        internal static string SaveProfileToFileTitle { get { return ResourceManager.GetString("SaveProfileToFileTitle", resourceCulture); } }
        internal static string SavingProfileToFlash { get { return ResourceManager.GetString("SavingProfileToFlash", resourceCulture); } }
        internal static string SearchEnded { get { return ResourceManager.GetString("SearchEnded", resourceCulture); } }
        internal static string SearchingForDevice { get { return ResourceManager.GetString("SearchingForDevice", resourceCulture); } }
        internal static string SuccessDetailed_Format { get { return ResourceManager.GetString("SuccessDetailed_Format", resourceCulture); } }
        internal static string Timeout { get { return ResourceManager.GetString("Timeout", resourceCulture); } }
        internal static string TryingToLogin { get { return ResourceManager.GetString("TryingToLogin", resourceCulture); } }
        internal static string Unknown { get { return ResourceManager.GetString("Unknown", resourceCulture); } }
        internal static string UnlockCanceled { get { return ResourceManager.GetString("UnlockCanceled", resourceCulture); } }
        internal static string Unlocking { get { return ResourceManager.GetString("Unlocking", resourceCulture); } }
        internal static string UnlockSuccessful { get { return ResourceManager.GetString("UnlockSuccessful", resourceCulture); } }
        internal static string UnlockUnsuccessful { get { return ResourceManager.GetString("UnlockUnsuccessful", resourceCulture); } }
        internal static string VersionMismatch { get { return ResourceManager.GetString("VersionMismatch", resourceCulture); } }
        internal static string Warning { get { return ResourceManager.GetString("Warning", resourceCulture); } }
    }
}
