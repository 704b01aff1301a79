// Stand-in for the host's data-bound grid library (VWE.Framework.Base.Controls): CellDetailsEventArgs.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VWE.Framework.Base.Controls
{
    public partial class CellDetailsEventArgs : EventArgs { }
}
