// Stand-in for the host's action list interface (Dalvador.Controls.ActionListProvider),
// which the action lists implement.
using System.Windows.Forms;

namespace Dalvador.Controls
{
    public interface ActionListProvider
    {
        ImageList ActionImages { get; set; }
        VarCom10.TTntActionList.ActionCollection Actions { get; }
        void SetAction(ToolStripItem item, TTntAction action);
        void SetAction(Control control, TTntAction action);
    }
}

namespace VarCom10
{
    public partial class TTntActionList : Dalvador.Controls.ActionListProvider
    {
        ActionCollection Dalvador.Controls.ActionListProvider.Actions { get { return Actions; } }
    }
}
