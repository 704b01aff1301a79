// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Controls): Delegates.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VWE.Framework.Base.Controls
{
    public delegate void DBGridSaveSettingsHandler(object sender, DBGridSaveSettingsEventArgs e);
    public delegate void CellDetailsEventHandler(object sender, CellDetailsEventArgs e);
    public delegate void CellInputRequiredHandler(object sender, EventArgs e);
    public delegate void CellValueNeededEventHandler(object sender, DataGridViewCellValueEventArgs e);
}
