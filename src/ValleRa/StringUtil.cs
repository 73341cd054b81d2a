/*
 * Compares strings by ordinal rules, ignoring case unless asked not to, and treats null and empty
 * as equal; Equals and Compare just forward to Equal.
 */
using System;

namespace ValleRa {

    public class StringUtil {
        public static bool Equal(string S0, string S1, bool CaseSensitive = false) {
            // For example, Equal(null, "") is true and Equal("", "a") is false.
            if (string.IsNullOrEmpty(S0))
                return string.IsNullOrEmpty(S1);
            if (CaseSensitive)
                return (S0.Equals(S1, StringComparison.Ordinal)); //case sensitive compare ex) tag.
            // If S1 is null here, the result is false because S0 is non-empty.
            return (S0.Equals(S1, StringComparison.OrdinalIgnoreCase)); //no case sensitive compare ex) tag.
        }

        public static bool Equals(string S0, string S1, bool CaseSensitive = false) {
            return Equal(S0, S1, CaseSensitive);
        }

        public static bool Compare(string S0, string S1, bool CaseSensitive = false) {
            return Equal(S0, S1, CaseSensitive);
        }
    }
}
