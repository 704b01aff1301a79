// Stand-in for the host's state (country) search (PForms.TVStateSearchForm): by country key or name.
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    public partial class TVStateSearchForm : TVSearchForm<State>
    {
        public DialogResult Search(bool showAlways, string text) { return Find(showAlways, text, Store.All<State>(), s => s.Key, s => s.Name); }
    }
}
