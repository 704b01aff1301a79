// Stand-in for the host's GUI framework (VarCom10): VNewObjectStringList<T>, display strings for objects of T,
// each with the key the queries take.
namespace VarCom10
{
    public partial class VNewObjectStringList<T>
    {
        /// <summary>The key (object id) of the entry at index; an index outside the list is set to -1 and gives "".</summary>
        public string GetString(ref int index)
        {
            if (index < 0 || index >= Count) { index = -1; return ""; }
            BaseWrapper.BoBase bo = GetObject(index) as BaseWrapper.BoBase;
            return bo == null || bo.ObjectID == null ? "" : bo.ObjectID;
        }
    }
}
