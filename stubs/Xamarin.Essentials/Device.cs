// Stands in for the phone's side of Xamarin.Essentials: each call prints what the phone would do.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task<bool> TryOpenAsync(string uri)
        {
            Console.WriteLine($"open {uri}");
            return Task.FromResult(true);
        }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            Console.WriteLine($"share {request.Uri}");
            return Task.CompletedTask;
        }
    }

    public class ShareTextRequest
    {
        public string Uri { get; set; }
    }

    public static class PhoneDialer
    {
        // False stands for a device that cannot place calls, such as a tablet; only a test sets it.
        public static bool CanPlaceCalls { get; set; } = true;

        public static void Open(string number)
        {
            if (!CanPlaceCalls)
                throw new FeatureNotSupportedException();
            Console.WriteLine($"dial {number}");
        }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
    }
}
