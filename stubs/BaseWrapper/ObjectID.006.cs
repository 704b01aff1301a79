// Stand-in for the host's business layer base (BaseWrapper): ObjectID members the costing analysis calls.
namespace BaseWrapper
{
    public partial class ObjectID
    {
        public readonly string Value;
        public ObjectID(string oid) { Value = oid; }
        public override string ToString() { return Value; }
    }
}
