// Stand-in for the host's exception window (VarCom10.TVMessageForm): shows the error through TVMessageDialog.
using System;

namespace VarCom10
{
    public static partial class TVMessageForm
    {
        public static void ShowException(Exception e) { TVMessageDialog.ShowError(e.Message); }
    }
}
