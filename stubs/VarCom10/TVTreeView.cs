// Stand-in for the host's GUI framework (VarCom10): TVTreeView.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    public partial class TVTreeView : System.Windows.Forms.TreeView { }
}
