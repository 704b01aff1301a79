// Stand-in for the host's GUI framework (VarCom10): TVMessageDialog.001.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public static partial class TVMessageDialog
    {
        public static void ShowMessage(string text) { MessageDlg(text, MessageBoxIcon.Information, MessageBoxButtons.OK, 0); }
    }
}
