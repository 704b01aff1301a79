// Stand-in for the host's GUI framework (VarCom10): TEditorType.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public enum TEditorType { EdEdit, EdCombo }
}
