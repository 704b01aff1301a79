/*
 * Declares the panel, translator and state object that the designer-built grid reports cell moves
 * to.
 */
using VarCom10;
using VFrameworkComponents;
namespace Nomledger
{
	public partial class TVTaxListFrame : ImageListUserControl
	{
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.TVTranslator Translator;

		/// <summary>
		/// Null until SetState is called; GridCellChanging skips the call while it is null.
		/// </summary>
		protected TaxListState mState;

		public void SetState(TaxListState state)
		{
			this.mState = state;
		}
	}
}
