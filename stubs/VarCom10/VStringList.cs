// Stand-in for the host's value lists (VarCom10): display strings that each stand for a value
// (an enum member or a business object); combo boxes show them, the states map back by index.
namespace VarCom10
{
    /// <summary>A string list a translator can refill.</summary>
    public partial class VStringList : TTntStringList
    {
    }

    public partial class VEnumStringList<E>
    {
        public E GetEnum(string text) { return GetEnum(IndexOf(text)); }
    }
}
