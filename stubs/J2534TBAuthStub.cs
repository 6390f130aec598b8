// A plain stand-in for the J2534 auth service, which can't be had, answering from what it keeps in memory:
// no captcha picture (the code's bytes instead), no e-mail, no permissions, sample interfaces and recalls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using J2534TBAuth_CLIENT.J2534Auth;

[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
public class J2534TBAuthStub : IJ2534TBAuthSvc {
    // DeviceType: the place here, from 1
    static readonly ObjectIDOfstring[] Interfaces = {
        new ObjectIDOfstring { ID = "Acme Diagnostics", Value = "AcmeLink" },
        new ObjectIDOfstring { ID = "Boltwerk Tools", Value = "BoltPass" }
    };
    // year, manufacturer, vehicle, component, summary
    static readonly string[][] Recalls = { new[] { "2005", "Zeta", "Z1", "Brake hose", "The hose may leak." } };
    readonly Dictionary<string, string> captchas = new Dictionary<string, string>(), accounts = new Dictionary<string, string>(),
        activations = new Dictionary<string, string>();
    readonly List<(string User, UserDeviceRight Right)> devices = new List<(string, UserDeviceRight)>();
    // year, manufacturer, vehicle name, engine; VehicleID: the place here, from 1
    readonly List<string[]> cars = new List<string[]>();

    static string NewKey() => Guid.NewGuid().ToString("N");

    static bool Fail(out string reason, string why) { reason = why; return false; }

    static bool NoError(out string reason) { reason = null; return true; }

    public byte[] GetreCAPCHA(ref string Challenge) {
        captchas[Challenge = NewKey()] = NewKey().Substring(0, 6);
        return Encoding.ASCII.GetBytes(captchas[Challenge]);
    }

    public bool ValidatereCAPTCHA(string input, string _ChallengeKey) => captchas.TryGetValue(_ChallengeKey, out var code) && code == input;

    public bool IsUserNameAvailable(out string _ErrCode, string Username) => NoError(out _ErrCode) && !accounts.ContainsKey(Username);

    public bool SubmitRegistration(out string Result, RegistrationInfo RInfo, string input, string reCAPTCHA) {
        if (!ValidatereCAPTCHA(input, reCAPTCHA)) return Fail(out Result, "Wrong code");
        if (!IsUserNameAvailable(out Result, RInfo.Username)) return Fail(out Result, "Name taken");
        accounts[RInfo.Username] = RInfo.Password;
        activations[Result = NewKey()] = RInfo.Username;
        return true;
    }

    public bool ToolboxLogin(out string LoginFailedReason, string Username, string Password) => accounts.TryGetValue(Username, out var kept) && kept == Password ? NoError(out LoginFailedReason) : Fail(out LoginFailedReason, "Wrong name or password");

    public bool phpBBLogin(string Username, string Password, string input, string reCAPTCHA) => ValidatereCAPTCHA(input, reCAPTCHA) && ToolboxLogin(out _, Username, Password);

    public bool ActivateForgottenPassword(out string _ErrCode, string nPassword, string ActivationCode) {
        if (!activations.TryGetValue(ActivationCode, out var user)) return Fail(out _ErrCode, "Unknown code");
        accounts[user] = nPassword;
        return NoError(out _ErrCode);
    }

    public string[] AutoFill_Manufactuers(string PurposedQuery) => Interfaces.Select(i => i.ID).Where(v => v.StartsWith(PurposedQuery)).ToArray();

    public ObjectIDOfstring[] AutoFill_Interfaces(string PurposedQuery) => Interfaces.Where(i => i.Value.StartsWith(PurposedQuery)).ToArray();

    public ObjectIDOfstring[] AutoDetect_RegistryEntries() => Interfaces;

    public DeviceInterface[] AutoDetect_RegistryEntry(string Vendor, string InterfaceName) => Interfaces.Where(i => i.ID == Vendor && i.Value == InterfaceName)
        .Select(i => new DeviceInterface { DeviceType = Array.IndexOf(Interfaces, i) + 1, Vendor = Vendor, Name = InterfaceName }).ToArray();

    public bool RegisterNewDevice(out string _ErrCode, string Username, int SerialNumber, int DeviceType, SysObject VCode) {
        if (!accounts.ContainsKey(Username)) return Fail(out _ErrCode, "Unknown user");
        if (IsRegistered(out _ErrCode, SerialNumber, DeviceType)) return Fail(out _ErrCode, "Already registered");
        devices.Add((Username, new UserDeviceRight { SerialNumber = SerialNumber, DeviceType = DeviceType }));
        return true;
    }

    public bool IsRegistered(out string _ErrCode, int SerialNumber, int DeviceType) => NoError(out _ErrCode) && devices.Any(d => d.Right.SerialNumber == SerialNumber && d.Right.DeviceType == DeviceType);

    public UserDeviceRight[] GetUserDeviceRights(out bool Successfull, string Username) {
        Successfull = accounts.ContainsKey(Username);
        return devices.Where(d => d.User == Username).Select(d => d.Right).ToArray();
    }

    // a licence check: always refused
    public long GetPermissions(out string ExtendedPermissions, out string _ErrCode, int DeviceType, int SerialNumber) {
        ExtendedPermissions = "";
        _ErrCode = IsRegistered(out _, SerialNumber, DeviceType) ? "Refused" : "Not registered";
        return 0;
    }

    public bool SubmitNewCar(out string _ErrCode, string Year, string Manufacturer, string VehicleName, string Engine, string UsernameSubmitted) {
        if (!accounts.ContainsKey(UsernameSubmitted)) return Fail(out _ErrCode, "Unknown user");
        cars.Add(new[] { Year, Manufacturer, VehicleName, Engine });
        return NoError(out _ErrCode);
    }

    // distinct values in a column of matching cars, with the number of the first car that has it
    ObjectIDOfint[] List(out string _ErrCode, int column, Func<string[], bool> match) {
        _ErrCode = null;
        return Enumerable.Range(0, cars.Count).Where(n => match(cars[n])).GroupBy(n => cars[n][column])
            .Select(g => new ObjectIDOfint { ID = g.First() + 1, Value = g.Key }).ToArray();
    }

    bool Is(string[] car, int ID, int column) => car[column] == cars[ID - 1][column];

    public ObjectIDOfint[] GetSupVehicleYears(out string _ErrCode) => List(out _ErrCode, 0, c => true);

    public ObjectIDOfint[] GetSupVehicleManufacturers(out string _ErrCode) => List(out _ErrCode, 1, c => true);

    public ObjectIDOfint[] GetSupVehicleSet(out string _ErrCode, int Year, int ManufacID) => List(out _ErrCode, 2, c => Is(c, Year, 0) && Is(c, ManufacID, 1));

    public ObjectIDOfint[] GetSupVehicleEngineSet(out string _ErrCode, int YearID, int ManuID, int NameID) => List(out _ErrCode, 3, c => Is(c, YearID, 0) && Is(c, ManuID, 1) && Is(c, NameID, 2));

    public ReportData[] GetRecallRecord(out string _ErrCode, int YearID, string YearVal, int ManufacID, int MakeID, int VehEngineID) {
        _ErrCode = null;
        return Recalls.Where(r => r[0] == YearVal && Is(r, ManufacID, 1) && Is(r, MakeID, 2))
            .Select(r => new ReportData { Component = r[3], Summary = r[4] }).ToArray();
    }

    bool KnownCar(out string _ErrCode, int VehicleID) => VehicleID >= 1 && VehicleID <= cars.Count ? NoError(out _ErrCode) : Fail(out _ErrCode, "Unknown vehicle");

    public bool WriteVehicleCheckInformation(out string _ErrCode, string Username, int VehicleID, int[] DataSet, string VIN, string OBD2_Protocol) => KnownCar(out _ErrCode, VehicleID);

    public bool WriteDataCaptureInformation(out string _ErrCode, string Username, string ProtocolID, int Method, int VehicleID, string aVIN, int[] M1D, int[] M9D, PIDValue[] M9V, DTC[] M37V) => KnownCar(out _ErrCode, VehicleID);

    public static void Open(string url) {
        var host = new ServiceHost(new J2534TBAuthStub(), new Uri(url));
        host.AddServiceEndpoint(typeof(IJ2534TBAuthSvc), new BasicHttpBinding(), "");
        host.Open();
    }

    static void Main(string[] args) {
        Open(args[0]);
        Thread.Sleep(Timeout.Infinite);
    }
}
