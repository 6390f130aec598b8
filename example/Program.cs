/*
 * Registers the name and password from arguments two and three at the service URL given first,
 * using a typed captcha code, then tries to sign in with them.
 */
using System;
using System.IO;
using System.ServiceModel;
using J2534TBAuth_CLIENT.J2534Auth;

static class Program {
    static void Main(string[] args) {
        var svc = new ChannelFactory<IJ2534TBAuthSvc>(new BasicHttpBinding(), args[0]).CreateChannel();
        string key = null;
        File.WriteAllBytes("captcha", svc.GetreCAPCHA(ref key));
        Console.Write("Code shown in captcha: ");
        var info = new RegistrationInfo { Username = args[1], Password = args[2] };
        // Result is shown only when registration fails; login is tried either way.
        if (!svc.SubmitRegistration(out var Result, info, Console.ReadLine(), key)) Console.WriteLine(Result);
        Console.WriteLine(svc.ToolboxLogin(out var reason, args[1], args[2]) ? "Signed in" : reason);
    }
}
