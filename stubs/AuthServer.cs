// Stand-in for the second level authentication server: each OTP is written to the console in place of the registered Mobile/e-mail.
using System;

public static class AuthServer
{
    static readonly Random Digits = new Random();
    static string last = "", previous = "";

    public static void SendOtp()
    {
        lock (Digits)
        {
            previous = last;
            last = Digits.Next(1000000).ToString("D6");
        }
        Console.WriteLine("OTP: " + last);
    }

    public static bool Check(string otp) { return otp == last; }

    public static bool Sync(string otp1, string otp2) { return otp1 == previous && otp2 == last; }
}
