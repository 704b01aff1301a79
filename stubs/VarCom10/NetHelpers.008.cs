// Stand-in for the host's control library (VarCom10): members the entry documents (parts 007, 008) use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public static partial class NetHelpers
    {
        /// <summary>True inside a forms designer; the program never runs in one.</summary>
        public static bool Designing() { return System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime; }
    }

    public static partial class TVMessageDialog
    {
        public static void ShowMessage(string text) { MessageDlg(text, MessageBoxIcon.Information, MessageBoxButtons.OK, 0); }
    }

    public partial class TTntStringList
    {
        /// <summary>The list's display strings.</summary>
        public List<string> Strings { get { return mStrings; } }
    }
}
