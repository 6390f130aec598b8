using System.CodeDom.Compiler;
using System.Net.Security;
using System.ServiceModel;

namespace J2534TBAuth_CLIENT.J2534Auth {
    [ServiceContract(ConfigurationName="J2534Auth.IJ2534TBAuthSvc")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public interface IJ2534TBAuthSvc {
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/GetreCAPCHA", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/GetreCAPCHAResponse", ProtectionLevel=ProtectionLevel.Sign)]
        byte[] GetreCAPCHA(ref string Challenge);

        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/ValidatereCAPTCHA", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/ValidatereCAPTCHAResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool ValidatereCAPTCHA(string input, string _ChallengeKey);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/phpBBLogin", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/phpBBLoginResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool phpBBLogin(string Username, string Password, string input, string reCAPTCHA);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/ToolboxLogin", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/ToolboxLoginResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool ToolboxLogin(out string LoginFailedReason, string Username, string Password);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/AutoFill_Manufactuers", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/AutoFill_ManufactuersResponse", ProtectionLevel=ProtectionLevel.Sign)]
        string[] AutoFill_Manufactuers(string PurposedQuery);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/AutoFill_Interfaces", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/AutoFill_InterfacesResponse", ProtectionLevel=ProtectionLevel.Sign)]
        ObjectIDOfstring[] AutoFill_Interfaces(string PurposedQuery);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/AutoDetect_RegistryEntries", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/AutoDetect_RegistryEntriesResponse", ProtectionLevel=ProtectionLevel.Sign)]
        ObjectIDOfstring[] AutoDetect_RegistryEntries();
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/SubmitRegistration", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/SubmitRegistrationResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool SubmitRegistration(out string Result, RegistrationInfo RInfo, string input, string reCAPTCHA);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/AutoDetect_RegistryEntry", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/AutoDetect_RegistryEntryResponse", ProtectionLevel=ProtectionLevel.Sign)]
        DeviceInterface[] AutoDetect_RegistryEntry(string Vendor, string InterfaceName);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/IsUserNameAvailable", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/IsUserNameAvailableResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool IsUserNameAvailable(out string _ErrCode, string Username);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/GetSupVehicleYears", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/GetSupVehicleYearsResponse", ProtectionLevel=ProtectionLevel.Sign)]
        ObjectIDOfint[] GetSupVehicleYears(out string _ErrCode);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/GetSupVehicleManufacturers", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/GetSupVehicleManufacturersResponse", ProtectionLevel=ProtectionLevel.Sign)]
        ObjectIDOfint[] GetSupVehicleManufacturers(out string _ErrCode);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/GetSupVehicleSet", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/GetSupVehicleSetResponse", ProtectionLevel=ProtectionLevel.Sign)]
        ObjectIDOfint[] GetSupVehicleSet(out string _ErrCode, int Year, int ManufacID);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/GetSupVehicleEngineSet", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/GetSupVehicleEngineSetResponse", ProtectionLevel=ProtectionLevel.Sign)]
        ObjectIDOfint[] GetSupVehicleEngineSet(out string _ErrCode, int YearID, int ManuID, int NameID);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/GetRecallRecord", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/GetRecallRecordResponse", ProtectionLevel=ProtectionLevel.Sign)]
        ReportData[] GetRecallRecord(out string _ErrCode, int YearID, string YearVal, int ManufacID, int MakeID, int VehEngineID);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/GetPermissions", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/GetPermissionsResponse", ProtectionLevel=ProtectionLevel.Sign)]
        long GetPermissions(out string ExtendedPermissions, out string _ErrCode, int DeviceType, int SerialNumber);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/IsRegistered", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/IsRegisteredResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool IsRegistered(out string _ErrCode, int SerialNumber, int DeviceType);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/SubmitNewCar", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/SubmitNewCarResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool SubmitNewCar(out string _ErrCode, string Year, string Manufacturer, string VehicleName, string Engine, string UsernameSubmitted);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/GetUserDeviceRights", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/GetUserDeviceRightsResponse", ProtectionLevel=ProtectionLevel.Sign)]
        UserDeviceRight[] GetUserDeviceRights(out bool Successfull, string Username);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/WriteVehicleCheckInformation", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/WriteVehicleCheckInformationResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool WriteVehicleCheckInformation(out string _ErrCode, string Username, int VehicleID, int[] DataSet, string VIN, string OBD2_Protocol);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/RegisterNewDevice", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/RegisterNewDeviceResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool RegisterNewDevice(out string _ErrCode, string Username, int SerialNumber, int DeviceType, SysObject VCode);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/WriteDataCaptureInformation", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/WriteDataCaptureInformationResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool WriteDataCaptureInformation(out string _ErrCode, string Username, string ProtocolID, int Method, int VehicleID, string aVIN, int[] M1D, int[] M9D, PIDValue[] M9V, DTC[] M37V);
        
        [OperationContract(Action="http://tempuri.org/IJ2534TBAuthSvc/ActivateForgottenPassword", ReplyAction="http://tempuri.org/IJ2534TBAuthSvc/ActivateForgottenPasswordResponse", ProtectionLevel=ProtectionLevel.Sign)]
        bool ActivateForgottenPassword(out string _ErrCode, string nPassword, string ActivationCode);
    }
}
