using VarCom10;

namespace VAllocationOfVehicle
{
	public partial class TVSelectAllocationOfVehicleOpenItemForm
	{
		/// <summary>
		/// Start while no search runs, Stop while one does; OK once a search has found items for the
		/// filter as it stands (a changed filter waits for the next search).
		/// </summary>
		private void UpdateButtons()
		{
			if (mCanStop)
			{
				mFilterChanged = false;
			}
			StartButton.Enabled = !mCanStop;
			StopButton.Enabled = mCanStop;
			OkButton.Enabled = !mCanStop && !mFilterChanged && mOpenItems != null && mOpenItems.Count > 0;
		}

		/// <summary>
		/// Dates as dates; original and open amount with the places of the item's currency.
		/// </summary>
		private void OpenItemGridGetFormatType(int ACol, int ARow, ref VFormatType vFormat, ref int DecimalPlaces)
		{
			int row = OpenItemGrid.CellToDataRowIndex(ARow);
			switch (OpenItemGrid.CellToDataColumnIndex(ACol))
			{
				case 4:
					vFormat = VFormatType.ftDate;
					break;
				case 6:
				case 7:
					vFormat = VFormatType.ftFixed;
					if (mOpenItems != null && row >= 0 && row < mOpenItems.Count)
					{
						DecimalPlaces = -mOpenItems[row].OriginalCurrency.DecimalPlaces;
					}
					break;
			}
		}
	}
}
