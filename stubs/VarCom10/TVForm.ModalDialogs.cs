// Stand-in for the host's forms (VarCom10): a dialog shown modally, which tests can answer.
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVForm
    {
        /// <summary>Answers the next modal dialogs instead of a person (tests set it; empty shows the dialog).</summary>
        public static readonly Queue<DialogResult> DialogAnswers = new Queue<DialogResult>();

        public new DialogResult ShowDialog()
        {
            if (DialogHandlers.Count > 0) return DialogResult = DialogHandlers.Dequeue()(this);
            if (DialogAnswers.Count > 0) { DialogResult = DialogAnswers.Dequeue(); return DialogResult; }
            return base.ShowDialog();
        }
    }

    public static partial class NetHelpers
    {
        /// <summary>Whether the code runs inside a form designer (never, in the stand-in).</summary>
        public static bool Designing() { return false; }
    }

    public static partial class GuiHelper
    {
        /// <summary>Translates a component's texts; the stand-in keeps them as written.</summary>
        public static void TranslateComponent(Control control) { }
    }
}
