// Stand-in for the host's business layer (BaseWrapper): an object's id as a plain struct.
namespace BaseWrapper
{
    /// <summary>The identity of a business object.</summary>
    public partial class BWObjectStruct
    {
        public string ObjectID;
        public static explicit operator BWObjectStruct(BoBase bo) { return bo == null ? null : new BWObjectStruct { ObjectID = bo.ObjectID }; }
    }
}
