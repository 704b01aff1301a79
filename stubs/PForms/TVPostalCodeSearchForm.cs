// Stand-in for the host's postal code search (PForms.TVPostalCodeSearchForm): by code or place.
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    public partial class TVPostalCodeSearchForm : TVSearchForm<PostalCode>
    {
        /// <summary>A code finds the places whose code starts with it; without a code the place is searched.</summary>
        public DialogResult Search(bool showAlways, string code, string place)
        {
            code = (code ?? "").Trim();
            if (code.Length > 0) return Find(showAlways, "", Store.Where<PostalCode>(p => p.Key.StartsWith(code)), p => p.Key, p => p.Name);
            return Find(showAlways, place, Store.All<PostalCode>(), p => p.Key, p => p.Name);
        }
    }
}
