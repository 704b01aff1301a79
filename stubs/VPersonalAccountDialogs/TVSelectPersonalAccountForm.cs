// Stand-in for the host's personal account selection dialog (VPersonalAccountDialogs).
using System;
using System.Windows.Forms;
using PersonalAccWrapper;

namespace VPersonalAccountDialogs
{
    public partial class TVSelectPersonalAccountForm : IDisposable
    {
        private readonly VarCom10.VDocumentController mController;
        private PersonalAccountShort mSelected;

        public TVSelectPersonalAccountForm(VarCom10.VDocumentController controller) { mController = controller; }

        /// <summary>The accounts the filter finds (its code is the typed text; all of them, on it, where it names one).</summary>
        public DialogResult ShowForm(PersonalAccountFilter filter, bool multiSelect, bool mustShow, bool withNew, bool withInactive)
        {
            return VarCom10.VSelectDialog.Select("Accounts", filter.Find(), a => a.GetCode(), filter.GetCode(), mustShow, out mSelected);
        }

        public PersonalAccountShort GetSelectedAccount() { return mSelected; }
        public void Dispose() { }
    }
}
