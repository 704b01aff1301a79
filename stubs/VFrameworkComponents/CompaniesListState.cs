// Stand-in for the host's companies list (VFrameworkComponents): the companies a report covers,
// the document's company selected.
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;
namespace VFrameworkComponents
{
    public partial class CompaniesListState : VListState<CompanyShort, EmptyData>
    {
        private readonly TVCompaniesListPanel mPanel;
        private CompanyShort mCompany;

        /// <summary>The list only shows the selection: it does not drive the document's actions.</summary>
        public CompaniesListState(TVCompaniesListPanel panel, VDocumentController controller)
        {
            mPanel = panel;
            mGrid = panel.Grid;
            mGrid.SetState(this);
        }

        public override List<CompanyShort> GetBos() { return CompanyShort.GetCompanies(); }
        public override void FillData() { if (IsValid()) mGrid.SetCellValue(0, mPos, GetSelected().GetName()); }

        /// <summary>Shows the companies with the given one selected.</summary>
        public void SetCompany(CompanyShort company)
        {
            mCompany = company;
            Load();
            if (mBos != null && company != null) { int i = mBos.FindIndex(c => c.ObjectID == company.ObjectID); if (i >= 0) { mPos = i; mGrid.SelectRow(i); } }
        }
    }
}
