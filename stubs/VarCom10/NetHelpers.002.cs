// Stand-in for the host's helpers (VarCom10): members the account statements part calls.
using System.ComponentModel;

namespace VarCom10
{
    public static partial class NetHelpers
    {
        /// <summary>Whether the code runs inside a forms designer.</summary>
        public static bool Designing() { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
    }
}
