// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Controls): DBGridViewCheckBoxColumn.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VWE.Framework.Base.Controls
{
    public partial class DBGridViewCheckBoxColumn : System.Windows.Forms.DataGridViewCheckBoxColumn { }
}
