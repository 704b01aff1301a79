// Stand-in member of the host's form used by part 003's tests: a modal dialog that a test fills
// and confirms through its own buttons instead of a person.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVForm
    {
        /// <summary>Handle the next modal dialogs (before DialogAnswers); each returns the dialog's result.</summary>
        public static readonly Queue<Func<TVForm, DialogResult>> DialogHandlers = new Queue<Func<TVForm, DialogResult>>();
    }
}
