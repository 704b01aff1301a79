// Stand-in member of the host's form: a modal dialog that tests can answer instead of a person.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVForm
    {
        /// <summary>Answers the next modal dialogs instead of a person (tests fill and confirm them; empty shows the dialog).</summary>
        public static readonly Queue<Func<TVForm, DialogResult>> DialogAnswers = new Queue<Func<TVForm, DialogResult>>();

        public new DialogResult ShowDialog()
        {
            if (DialogAnswers.Count > 0) return DialogResult = DialogAnswers.Dequeue()(this);
            return base.ShowDialog();
        }
    }
}
