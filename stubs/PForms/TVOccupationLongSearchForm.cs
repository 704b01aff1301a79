// Stand-in for the host's personnel search dialogs (PForms): the search for an occupation by code or text.
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    public partial class TVOccupationLongSearchForm : TVSearchForm
    {
        public TVOccupationLongSearchForm() { Text = "Tätigkeiten"; }

        public Occupation Search(bool showAlways, string key, string text)
        {
            return Find(showAlways, Store.All<Occupation>(), o => Starts(o.Key, key) && Starts(o.Name, text), o => o.Key + "  " + o.Name, key);
        }
    }
}
