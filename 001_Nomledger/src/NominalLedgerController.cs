/*
 * Drives a TVDocument through the VDocumentController base: it keeps its own reference to the
 * document, always allows company selection, and moves mState to the ledger state when asked.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms; 
using System.Resources;
using NomledgerWrapper;
using VarCom10;
using VFrameworkDialogs;
using FrameworkWrapper;
using VFrameworkComponents;

namespace Nomledger
{
    public class NominalLedgerController : VarCom10.VDocumentController
    {
        TVDocument mForm;

        public NominalLedgerController(TVDocument document) : base(document)
        {
            mForm = document;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsCompanySelectionEnabled()
        {
            bool isEnabled = true;
            return isEnabled;
        }

        public void LedgerPage()
        {
            // If there is no state object yet, LedgerPage does nothing.
            if (mState != null)
                mState.NextState(StateNavigation.LEDGER_STATE);
        }
    };
}
