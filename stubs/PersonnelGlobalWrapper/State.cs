// Stand-in for the host's global personnel data (PersonnelGlobalWrapper): a country with its key,
// name and nationality.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelGlobalWrapper
{
    public partial class State : BoBase
    {
        public string StateTag;
        public string LongDescription;
        public string Nationality;

        public State() { }
        public State(State other) { CopyFrom(other); }

        public static State GetObjectFromObjectId(string oid, VDate validFrom, VDate effectiveFrom)
        {
            State s = Store.Find<State>(oid);
            if (s == null) throw new VException("Priravio", "Staat nicht gefunden: " + oid, 0, false);
            return s;
        }

        public static List<State> GetStates() { return Store.All<State>(); }

        public State GetHistory() { return this; }
        public string GetStateTag() { return StateTag; }
        public string GetLongDescription() { return LongDescription; }
        public string GetNationality() { return Nationality; }
    }
}
