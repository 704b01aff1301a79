// Stand-in for the host's data-bound grid library (second edition of the same grid) (DRADAZO.Framework.Base.Controls): DBGridSaveSettingsEventArgs.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRADAZO.Framework.Base.Controls
{
    public partial class DBGridSaveSettingsEventArgs : EventArgs
    {
        public string SettingID;
    }
}
