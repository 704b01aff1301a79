// Stand-in for the host's occupation search (PForms.TVOccupationLongSearchForm): by key or text.
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    public partial class TVOccupationLongSearchForm : TVSearchForm<Occupation>
    {
        public DialogResult Search(bool showAlways, string key, string text)
        {
            return Find(showAlways, string.IsNullOrEmpty(key) ? text : key, Store.All<Occupation>(), o => o.Key, o => o.Name);
        }
    }
}
