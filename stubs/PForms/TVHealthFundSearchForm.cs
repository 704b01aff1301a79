// Stand-in for the host's personnel search dialogs (PForms): the search for a health insurance fund by key or name.
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    public partial class TVHealthFundSearchForm : TVSearchForm
    {
        public TVHealthFundSearchForm() { Text = "Krankenkassen"; }

        public HealthFund Search(bool showAlways, string text)
        {
            return Find(showAlways, Store.All<HealthFund>(), h => Starts(h.Key, text) || Starts(h.Name, text), h => h.Key + "  " + h.Name, text);
        }
    }
}
