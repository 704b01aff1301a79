using VarCom10;

namespace VVGlobalJournal
{
	public partial class ManualCarryOverState
	{
		/// <summary>
		/// Shows the carry-over; amounts that were not entered and a page or row of 0 stay empty.
		/// </summary>
		public override void FillData()
		{
			using (Guard guard = new Guard(mDocumentController))
			{
				mFrame.DebitNumberField.Text = mBo.GetDebitAmount() == null || mBo.GetDebitAmount().IsEmpty() ? "" : mBo.GetDebitAmount().ToString();
				mFrame.CreditNumberField.Text = mBo.GetCreditAmount() == null || mBo.GetCreditAmount().IsEmpty() ? "" : mBo.GetCreditAmount().ToString();
				mFrame.PageNumberField.Text = mBo.GetPageNumber() == 0 ? "" : mBo.GetPageNumber().ToString();
				mFrame.RowNumberField.Text = mBo.GetJournalRowNumber() == 0 ? "" : mBo.GetJournalRowNumber().ToString();
			}
			mChanged = false;
		}
	}
}
