/*
 * Plain data-contract classes exchanged with the auth service: each holds only public fields
 * marked DataMember, so DataContractSerializer writes and reads them, and nothing else checks
 * their values.
 */
using System.Runtime.Serialization;

namespace J2534TBAuth_CLIENT.J2534Auth {
    [DataContract] public class ObjectIDOfstring { [DataMember] public string ID, Value; }
    /// <summary>
    /// ID is numeric here; the stub fills it with the 1-based row number of a submitted car.
    /// </summary>
    [DataContract] public class ObjectIDOfint { [DataMember] public int ID; [DataMember] public string Value; }
    [DataContract] public class RegistrationInfo { [DataMember] public string Username, Password; }
    [DataContract] public class DeviceInterface { [DataMember] public int DeviceType; [DataMember] public string Vendor, Name; }
    [DataContract] public class ReportData { [DataMember] public string Component, Summary; }
    [DataContract] public class UserDeviceRight { [DataMember] public int SerialNumber, DeviceType; [DataMember] public long Permissions; }
    [DataContract] public class SysObject { [DataMember] public string HardwareID; }
    [DataContract] public class PIDValue { [DataMember] public int PID; [DataMember] public string Value; }
    [DataContract] public class DTC { [DataMember] public string Code; }
}
