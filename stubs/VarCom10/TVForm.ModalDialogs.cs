// Stand-in for the host's forms (VarCom10): a dialog shown modally, as tests and unattended runs see it: tests can
// answer it, or fill and confirm it through its own buttons instead of a person.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVForm
    {
        /// <summary>Answers the next modal dialogs instead of a person (tests set it; empty shows the dialog).</summary>
        public static readonly Queue<DialogResult> DialogAnswers = new Queue<DialogResult>();
        /// <summary>Handle the next modal dialogs (before DialogAnswers); each returns the dialog's result.</summary>
        public static readonly Queue<Func<TVForm, DialogResult>> DialogHandlers = new Queue<Func<TVForm, DialogResult>>();
        /// <summary>Every dialog shown modally, newest last.</summary>
        public static readonly List<TVForm> ShownDialogs = new List<TVForm>();

        public new DialogResult ShowDialog()
        {
            if (DialogHandlers.Count > 0) return DialogResult = DialogHandlers.Dequeue()(this);
            if (DialogAnswers.Count > 0) { DialogResult = DialogAnswers.Dequeue(); return DialogResult; }
            return base.ShowDialog();
        }

        /// <summary>A modal dialog is noted; with HOST_NO_DIALOGS=1 it closes itself once shown, as if confirmed.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!Modal) return;
            ShownDialogs.Add(this);
            if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1") BeginInvoke((Action)(() => { DialogResult = DialogResult.OK; Close(); }));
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
