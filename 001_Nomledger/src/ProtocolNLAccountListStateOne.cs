using VarCom10;
using NomledgerWrapper;

namespace Nomledger
{
	/// <summary>
	/// The change log (protocol) page of the chart of accounts: the entries that the server keeps
	/// for the account selected in the account list.
	/// </summary>
	public class ProtocolNLAccountListStateOne : VFrameworkComponents.ProtocolEntryListState
	{
		private readonly NominalLedgerAccountListState mAccountListState;

		public ProtocolNLAccountListStateOne(VFrameworkComponents.TVProtocolPanel panel, NominalLedgerController controller, NominalLedgerAccountListState accountListState, string objectClass)
			: base(panel, controller, objectClass)
		{
			mAccountListState = accountListState;
		}

		public override string GetObjectID()
		{
			NominalLedgerItem account = mAccountListState.GetSelected();
			return account == null || account.IsRoot() ? null : account.GetObjectID();
		}
	}
}
