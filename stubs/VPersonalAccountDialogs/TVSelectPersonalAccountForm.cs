// Stand-in for the host's personal account selection dialog (VPersonalAccountDialogs).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PersonalAccWrapper;

namespace VPersonalAccountDialogs
{
    public partial class TVSelectPersonalAccountForm : IDisposable
    {
        private readonly VarCom10.VDocumentController mController;
        private PersonalAccountShort mSelected;

        public TVSelectPersonalAccountForm(VarCom10.VDocumentController controller) { mController = controller; }

        /// <summary>The accounts the filter finds (its code is the typed text); asked for on a code that names one, all of them, on it.</summary>
        public DialogResult ShowForm(PersonalAccountFilter filter, bool multiSelect, bool mustShow, bool withNew, bool withInactive)
        {
            string code = filter.GetCode();
            List<PersonalAccountShort> found = filter.Find();
            if (mustShow && found.Exists(a => a.GetCode() == code)) { filter.SetCode(null); found = filter.Find(); }
            return VarCom10.VSelectDialog.Select("Accounts", found, a => a.GetCode(), code, mustShow, out mSelected);
        }

        public PersonalAccountShort GetSelectedAccount() { return mSelected; }
        public void Dispose() { }
    }
}
