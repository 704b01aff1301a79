namespace Nomledger
{
	/// <summary>
	/// Column indices of the split grid (mFrame.CostingGrid) shared by the split-posting state:
	/// FillDebitCredit writes the debit amount into column 1 and the credit amount into column 2.
	/// </summary>
	public static class Module1
	{
		public const int NominalAccountDebit = 1;
		public const int NominalAccountCredit = 2;
	}
}
