/*
 * Wires the list state to its frame, the frame's grid and the controller (which the base also
 * receives), and gives it its own accounting state helper.
 */
using NomledgerHelpers;
using VarCom10;

namespace VVGlobalJournal
{
	public partial class GlobalJournalListState
	{
		public GlobalJournalListState(TVGlobalJournalListFrame frame, GlobalJournalController controller) : base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
			mStateHelper = new VAccountingStateHelper();
		}
	}
}
