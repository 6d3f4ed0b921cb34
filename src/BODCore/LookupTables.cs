/*
 * Seven shared static string-to-int dictionaries, none created here.
 */
using System.Collections.Generic;

namespace BODCore {
    internal class LookupTables {
        internal static Dictionary<string, int> First, Second, Third, Fourth, Fifth, Sixth, Seventh;
    }
}
