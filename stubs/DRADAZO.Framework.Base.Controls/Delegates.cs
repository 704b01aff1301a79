// Stand-in for the host's data-bound grid library (second edition of the same grid) (DRADAZO.Framework.Base.Controls): Delegates.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRADAZO.Framework.Base.Controls
{
    public delegate void DBGridSaveSettingsHandler(object sender, DBGridSaveSettingsEventArgs e);
}
