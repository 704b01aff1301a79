// Stand-in for the host's dunning group selection dialog (VPersonalAccountDialogs).
using System;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonalAccWrapper;

namespace VPersonalAccountDialogs
{
    public partial class TVSelectDunningGroupForm : IDisposable
    {
        private DunningGroup mSelected;

        /// <summary>The company's dunning groups.</summary>
        public DialogResult ShowBos(string text, CompanyShort company, bool mustShow)
        {
            var groups = Store.Where<DunningGroup>(g => g.Company != null && company != null && g.Company.ObjectID == company.ObjectID).OrderBy(g => g.Code).ToList();
            return VarCom10.VSelectDialog.Select("Dunning groups", groups, g => g.GetCode(), text, mustShow, out mSelected);
        }

        public DunningGroup GetSelectedBo() { return mSelected; }
        public void Dispose() { }
    }
}
