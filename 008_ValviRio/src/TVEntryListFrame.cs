using System;
using System.Windows.Forms;
using VarCom10;

namespace ValviRio
{
	/// <summary>
	/// List page of the entry document: a grid of entries driven by EntryListState.
	/// </summary>
	public class TVEntryListFrame : ImageListUserControl
	{
		public VStateGrid Grid;
		private VDataGridEditColumn Grid_column_0;
		protected EntryListState mState;

		public TVEntryListFrame()
		{
			Grid = new VStateGrid();
			Grid_column_0 = new VDataGridEditColumn();
			Grid_column_0.HeaderText = "Eintritt";
			Grid_column_0.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Grid.Columns.Add(Grid_column_0);
			Grid.Dock = DockStyle.Fill;
			Grid.Name = "Grid";
			Controls.Add(Grid);
			Name = "TVEntryListFrame";
		}

		public void SetState(EntryListState state)
		{
			mState = state;
		}
	}
}
