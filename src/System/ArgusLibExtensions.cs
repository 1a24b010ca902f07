/*
 * Gives any enum a HasFlag check that widens both values to 64 unsigned bits and compares them as
 * bit masks.
 */
using System;

namespace System {
    public static class ArgusLibExtensions {
        public static bool HasFlag(this Enum value, Enum flag) {
            // Signed underlying values are sign-extended, as Convert.ToUInt64 refuses negatives.
            var value_ulong = value.GetTypeCode() == TypeCode.UInt64 ? Convert.ToUInt64(value) : unchecked((ulong)Convert.ToInt64(value));
            var flag_ulong  = flag.GetTypeCode() == TypeCode.UInt64 ? Convert.ToUInt64(flag) : unchecked((ulong)Convert.ToInt64(flag));

            // For example, value 6 and flag 4 give 6 & 4 = 4, so the result is true; a zero flag
            // always passes.
            return (value_ulong & flag_ulong) == flag_ulong;
        }
    }
}
