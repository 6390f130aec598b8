/*
 * xUnit tests that host the stub on a fixed local port and call it through a WCF channel. All
 * tests share the one static channel and stub instance, whose accounts, devices and cars persist
 * between tests, so each test uses its own username.
 */
using System.Linq;
using System.ServiceModel;
using System.Text;
using J2534TBAuth_CLIENT.J2534Auth;
using Xunit;

public class J2534TBAuthTests {
    static readonly IJ2534TBAuthSvc Svc = Open("http://127.0.0.1:8734/");

    static IJ2534TBAuthSvc Open(string url) {
        J2534TBAuthStub.Open(url);
        return new ChannelFactory<IJ2534TBAuthSvc>(new BasicHttpBinding(), url).CreateChannel();
    }

    static string Captcha(out string key) {
        key = null;
        return Encoding.ASCII.GetString(Svc.GetreCAPCHA(ref key));
    }

    /// <summary>
    /// Gets a fresh captcha and answers it correctly, so a false result means the name check
    /// failed.
    /// </summary>
    static bool SignUp(RegistrationInfo RInfo) => Svc.SubmitRegistration(out _, RInfo, Captcha(out var key), key);

    static string Ids(ObjectIDOfint[] list) => string.Join(" ", list.Select(o => o.ID + ":" + o.Value));

    [Fact]
    public void Accounts() {
        var code = Captcha(out var key);
        var info = new RegistrationInfo { Username = "al", Password = "pw" };
        Assert.True(Svc.ValidatereCAPTCHA(code, key));
        Assert.True(Svc.SubmitRegistration(out var activation, info, code, key));
        Assert.False(Svc.IsUserNameAvailable(out _, "al") || SignUp(info));
        // The first captcha still validates because the stub never removes used codes.
        Assert.True(Svc.phpBBLogin("al", "pw", code, key));
        Assert.False(Svc.phpBBLogin("al", "pw", "bad", key));
        // The activation key returned by registration maps back to al, so this call replaces the
        // password.
        Assert.True(Svc.ActivateForgottenPassword(out _, "new", activation));
        Assert.True(Svc.ToolboxLogin(out _, "al", "new"));
        Assert.False(Svc.ToolboxLogin(out _, "al", "pw"));
    }

    [Fact]
    public void InterfacesAndDevices() {
        Assert.Equal("Acme Diagnostics", Svc.AutoFill_Manufactuers("A").Single());
        Assert.Equal("Boltwerk Tools", Svc.AutoFill_Interfaces("B").Single().ID);
        var last = Svc.AutoDetect_RegistryEntries()[1];
        Assert.Equal(2, Svc.AutoDetect_RegistryEntry(last.ID, last.Value).Single().DeviceType);
        SignUp(new RegistrationInfo { Username = "bo" });
        Assert.True(Svc.RegisterNewDevice(out _, "bo", 7, 2, new SysObject()));
        Assert.True(Svc.IsRegistered(out _, 7, 2));
        Assert.Equal(7, Svc.GetUserDeviceRights(out _, "bo").Single().SerialNumber);
        // The arguments here are type 2 then serial 7, the reverse of IsRegistered; the stub
        // answers 0 even for this registered device.
        Assert.Equal(0, Svc.GetPermissions(out var extended, out _, 2, 7));
        Assert.Equal("", extended);
    }

    [Fact]
    public void Vehicles() {
        SignUp(new RegistrationInfo { Username = "cy" });
        Svc.SubmitNewCar(out _, "2005", "Zeta", "Z1", "2.0L", "cy");
        Svc.SubmitNewCar(out _, "2006", "Zeta", "Z2", "1.6L", "cy");
        Svc.SubmitNewCar(out _, "2005", "Zeta", "Z1", "3.0L", "cy");
        // IDs are 1-based car rows: 2005 first appears in car 1 and 2006 in car 2, while car 3
        // repeats 2005 and is grouped away.
        Assert.Equal("1:2005 2:2006", Ids(Svc.GetSupVehicleYears(out _)));
        Assert.Equal("1:Zeta", Ids(Svc.GetSupVehicleManufacturers(out _)));
        Assert.Equal("1:Z1", Ids(Svc.GetSupVehicleSet(out _, 1, 1)));
        Assert.Equal("1:2.0L 3:3.0L", Ids(Svc.GetSupVehicleEngineSet(out _, 1, 1, 1)));
        // The year is matched as text, and IDs 1 pick Zeta and Z1 from car 1; the engine ID is not
        // checked.
        Assert.Equal("Brake hose", Svc.GetRecallRecord(out _, 1, "2005", 1, 1, 3).Single().Component);
        Assert.False(Svc.WriteVehicleCheckInformation(out _, "cy", 4, null, "", ""));
        Assert.True(Svc.WriteDataCaptureInformation(out _, "cy", "", 1, 3, "", null, null, new[] { new PIDValue() }, new[] { new DTC() }));
    }
}
