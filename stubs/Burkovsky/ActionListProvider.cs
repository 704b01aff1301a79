// Stand-in for the host's action framework (Burkovsky.Controls): what a designer sees of an action list.
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
    public interface ActionListProvider
    {
        void SetAction(Component component, TTntAction action);
        ImageList ActionImages { get; set; }
        VarCom10.TTntActionList.ActionCollection Actions { get; }
    }
}

namespace VarCom10
{
    public partial class TTntActionList : Burkovsky.Controls.ActionListProvider
    {
        void Burkovsky.Controls.ActionListProvider.SetAction(Component component, Burkovsky.Controls.TTntAction action)
        {
            if (component is ToolStripItem) SetAction((ToolStripItem)component, action);
            else if (component is Control) SetAction((Control)component, action);
        }

        ActionCollection Burkovsky.Controls.ActionListProvider.Actions { get { return Actions; } }
    }
}
