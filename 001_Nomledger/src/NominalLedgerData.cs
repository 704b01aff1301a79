/*
 * Holds a public NominalLedger wrapper reference, which stays null until assigned.
 */
using NomledgerWrapper;
using System.Windows.Forms;
using VarCom10;
using VFrameworkDialogs;

namespace Nomledger
{
    public class NominalLedgerData
    {
        public NomledgerWrapper.NominalLedger mNominalLedger = null;
    }
}
