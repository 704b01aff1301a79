// Stand-in for the host's document framework (VarCom10): the host's dialogs, as tests and unattended runs see them.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVForm
    {
        /// <summary>Every dialog shown modally, newest last.</summary>
        public static readonly List<TVForm> ShownDialogs = new List<TVForm>();

        /// <summary>A modal dialog is noted; with HOST_NO_DIALOGS=1 it closes itself once shown, as if confirmed.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!Modal) return;
            ShownDialogs.Add(this);
            if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1") BeginInvoke((Action)(() => { DialogResult = DialogResult.OK; Close(); }));
        }
    }
}
