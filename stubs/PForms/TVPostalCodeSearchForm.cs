// Stand-in for the host's personnel search dialogs (PForms): the search for a postal code or town.
using System.Collections.Generic;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace PForms
{
    public partial class TVPostalCodeSearchForm : TVSearchForm
    {
        public TVPostalCodeSearchForm() { Text = "Postleitzahlen"; }

        public PostalCode Search(bool showAlways, string code, string town)
        {
            return Find(showAlways, PostalCode.GetPostalCodes(), p => Starts(p.Code, code) && Starts(p.Town, town), p => p.Code + "  " + p.Town, code);
        }
    }
}
