using System;

namespace System {
    public static class ArgusLibExtensions {
        public static bool HasFlag(this Enum value, Enum flag) {
            // Negative underlying values make Convert.ToUInt64 throw OverflowException.
            var value_ulong = Convert.ToUInt64(value);
            var flag_ulong  = Convert.ToUInt64(flag);

            // All bits of flag must be set; a zero flag always matches.
            return (value_ulong & flag_ulong) == flag_ulong;
        }
    }
}
