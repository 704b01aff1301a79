/*
 * Builds the error list state, keeping its frame, controller and parent detail state, and using
 * the frame's grid as the list's grid.
 */
using VarCom10;
using VPersonalAccStringLists;

namespace VAllocationOfVehicle
{
	public partial class AllocationOfVehicleErrorListState
	{
		public AllocationOfVehicleErrorListState(TVAllocationOfVehicleErrorListFrame frame, AllocationOfVehicleController controller, AllocationOfVehicleDetailState parent)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mParent = parent;
			mGrid = frame.Grid;
			mPersonalAccountTypeShortStrings = new PATypeShortStringList();
		}
	}
}
