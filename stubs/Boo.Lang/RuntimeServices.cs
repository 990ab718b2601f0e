// Stand-in for the Boo language runtime (Boo.Lang), which no package registry serves: only the member the game's
// scripts call.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Boo's number + string: the number's text followed by the string, so 3 and "" give "3".</summary>
        public static string op_Addition(object lhs, string rhs) => Convert.ToString(lhs, CultureInfo.InvariantCulture) + rhs;
    }
}
