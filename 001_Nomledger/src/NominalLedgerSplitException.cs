/*
 * Wraps a caller's message in VException, passing fixed constructor arguments including 101.
 */
using BaseWrapper;

namespace Nomledger
{
	public class NominalLedgerSplitException : VException
	{
		public NominalLedgerSplitException(string what)
			:base("NominalLedgerSplit", what, 101, false)
		{
		}
	}
}
