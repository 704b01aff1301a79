// Stand-in for the host's health fund search (PForms.TVHealthFundSearchForm): by key or name.
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    public partial class TVHealthFundSearchForm : TVSearchForm<HealthFund>
    {
        public DialogResult Search(bool showAlways, string text) { return Find(showAlways, text, Store.All<HealthFund>(), h => h.Key, h => h.Name); }
    }
}
