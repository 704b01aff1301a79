using VarCom10;

namespace VAccountStatements
{
	/// <summary>
	/// The controller of an account statements document: it switches between the list and the
	/// detail state and lets the user choose the company whose statements are shown.
	/// </summary>
	public class AccountStatementsController : VDocumentController
	{
		public AccountStatementsController(TVAccountStatementsForm form) : base(form)
		{
		}

		/// <summary>
		/// The list state follows the company box (CompanySelectionChanged), so the box is shown.
		/// </summary>
		public override bool IsCompanySelectionEnabled()
		{
			return true;
		}

		/// <summary>
		/// The print command goes to the document, which prints the selected definition.
		/// </summary>
		public override void Print()
		{
			GetDocument().DoPrint();
		}
	}
}
