/*
 * Serves as the list state for Entry rows, joining an entry frame, its grid and an
 * EntryController. The list type set through SetListType drives both the state id and the type
 * handed to the controller in Initialize. Initialize registers this state with the frame and grid,
 * and Dispose clears both links before base cleanup.
 */
using PersonnelBosEEWrapper;
using PersonnelGui;
using System;
using VarCom10;

namespace ValviRio
{
	public class EntryListState : VListState<Entry, EmptyData>
	{
		public static string STATE_ID = "EntryListState";

		internal EntryController mController;

		private TVEntryListFrame mFrame;

		private StateType mListType;

		public EntryListState(TVEntryListFrame frame, EntryController controller)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mGrid = frame.Grid;
		}

		public override string GetId()
		{
			// The id carries the list type's integer value, so a type with value 2 yields
			// "EntryListState2" and each list type gets its own id.
			string id = STATE_ID + Convert.ToString((int)mListType);
			return id;
		}

		public override void Initialize()
		{
			// Reads mListType, so SetListType must run before Initialize or the enum's default
			// value is passed on.
			mController.SetType(mListType);
			mFrame.SetState(this);
			mFrame.Grid.SetState((VBaseListState)this);
		}

		public override void Load()
		{
		}

		public override void FillData()
		{
			((VGrid)mGrid).EditorMode = false;
			// An invalid state leaves the grid out of editor mode and exits without taking the
			// guard.
			if (!IsValid())
			{
				return;
			}
			using (Guard guard = new Guard(mDocumentController))
			{
			}
		}

		public override void RetrieveData()
		{
			((VGrid)mGrid).HideInplaceEdit();
			((VGrid)mGrid).EditorMode = false;
		}

		public override void SaveImpl()
		{
		}

		public override void DeleteImpl()
		{
		}

		public override Entry CreateImpl()
		{
			Entry entry = new Entry();
			return entry;
		}

		public override bool IsCreateable()
		{
			bool result = true;
			return result;
		}

		public override bool IsDeleteable()
		{
			// New entries can be created through this state, but deletion is refused.
			bool result = false;
			return result;
		}

		public void SetListType(StateType listType)
		{
			mListType = listType;
		}

		public override bool IsCompanySelectable()
		{
			bool result = false;
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Both links are cleared before base disposal, and the finally makes
					// base.Dispose(true) run even if clearing throws.
					mFrame.SetState(null);
					mGrid.SetState((VBaseListState)null);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
