using System.Diagnostics;
using System.Security.Cryptography;

namespace lanroVio;

/// <summary>
/// The members ErrorTracking uses that .NET Framework lacks, built under net48 only, so that
/// ErrorTracking reads the same on both frameworks.
/// </summary>
internal static class NetFrameworkExtensions
{
    extension(AppContext)
    {
        // AppContext.GetData on .NET Framework reads the AppDomain's data, so the value goes there.
        public static void SetData(string name, object? data) => AppDomain.CurrentDomain.SetData(name, data);
    }

    extension(Environment)
    {
        // Milliseconds of the monotonic clock, which unlike Environment.TickCount does not wrap.
        public static long TickCount64 => Stopwatch.GetTimestamp() / (Stopwatch.Frequency / 1000);
    }

    extension(Application)
    {
        // .NET Framework has no HighDpiMode: a window is DPI-unaware unless its manifest says otherwise.
        public static string HighDpiMode => "DpiUnaware";
    }

    extension(Guid)
    {
        /// <summary>
        /// A version-7 GUID: 48 bits of Unix milliseconds first, then the version, the variant
        /// and random bits, so that later GUIDs sort after earlier ones.
        /// </summary>
        public static Guid CreateVersion7()
        {
            byte[] bytes = new byte[16];

            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }

            long milliseconds = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

            for (int i = 0; i < 6; i++)
            {
                bytes[i] = (byte)(milliseconds >> (40 - 8 * i));
            }

            bytes[6] = (byte)(0x70 | (bytes[6] & 0x0F));
            bytes[8] = (byte)(0x80 | (bytes[8] & 0x3F));

            return new Guid((bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3],
                (short)((bytes[4] << 8) | bytes[5]), (short)((bytes[6] << 8) | bytes[7]), bytes.Skip(8).ToArray());
        }
    }
}
