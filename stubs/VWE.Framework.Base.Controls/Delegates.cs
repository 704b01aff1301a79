// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Controls): Delegates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using VWE.Framework.Base.Data;

namespace VWE.Framework.Base.Controls
{
    public delegate void DBGridSaveSettingsHandler(object sender, DBGridSaveSettingsEventArgs e);
    public delegate void CellDetailsEventHandler(object sender, CellDetailsEventArgs e);
    public delegate bool CellInputRequiredHandler(object sender, DataGridViewCellEventArgs e);
}
