// A stand-in for GrapeCity InputMan's DateTimeEx (a third-party control library, not served by
// NuGet), written from its callers in src/DbAccess: only Parse(string) and ToString(format).
using System;

namespace GrapeCity.Win.Input
{
    public class DateTimeEx
    {
        private readonly DateTime _value;

        private DateTimeEx(DateTime value)
        {
            _value = value;
        }

        // Reads the text as DateTime.Parse does under the current culture.
        public static DateTimeEx Parse(string s)
        {
            return new DateTimeEx(DateTime.Parse(s));
        }

        public string ToString(string format)
        {
            return _value.ToString(format);
        }
    }
}
