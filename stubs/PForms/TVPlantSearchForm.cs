// Stand-in for the host's plant search (PForms.TVPlantSearchForm): the company's plants by key or name.
using System.Windows.Forms;
using BaseWrapper;
using PersonnelCompassignmentWrapper;

namespace PForms
{
    public partial class TVPlantSearchForm : TVSearchForm<PPlantFoundation>
    {
        public DialogResult Search(bool showAlways, string text, string oidCompany)
        {
            return Find(showAlways, text, Store.Where<PPlantFoundation>(p => p.OidCompany == oidCompany), p => p.Key, p => p.Name);
        }
    }
}
