// Stand-in for the host's personnel search dialogs (PForms): the search for a country by key, name or nationality.
using System.Collections.Generic;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace PForms
{
    public partial class TVStateSearchForm : TVSearchForm
    {
        public TVStateSearchForm() { Text = "Staaten"; }

        public State Search(bool showAlways, string tag, string description)
        {
            return Find(showAlways, State.GetStates(), s => Starts(s.StateTag, tag) && Starts(s.LongDescription, description), s => s.StateTag + "  " + s.LongDescription, tag);
        }

        public State SearchNationality(bool showAlways, string nationality)
        {
            return Find(showAlways, State.GetStates(), s => Starts(s.Nationality, nationality), s => s.Nationality + "  (" + s.StateTag + ")", nationality);
        }
    }
}
