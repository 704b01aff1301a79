// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Controls): CellDetailsEventArgs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using VWE.Framework.Base.Data;

namespace VWE.Framework.Base.Controls
{
    public partial class CellDetailsEventArgs : EventArgs
    {
        public int ColumnIndex;
        public int RowIndex;
        public bool MustShow;
        public string Value;
    }
}
