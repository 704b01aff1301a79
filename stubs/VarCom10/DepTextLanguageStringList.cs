// Stand-in for the host's string lists (VarCom10): the languages texts can be kept in.
using System.Linq;
using BaseWrapper;

namespace VarCom10
{
    public partial class DepTextLanguageStringList : VObjectStringList<Language>
    {
        public DepTextLanguageStringList()
        {
            foreach (Language l in Store.All<Language>().OrderBy(l => l.Name)) Add(l.Name, l);
        }
    }
}
