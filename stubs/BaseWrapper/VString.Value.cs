// Stand-in for the host's string wrapper (BaseWrapper): its value, read and set, and a plain string converts to it.
namespace BaseWrapper
{
    public partial class VString
    {
        public VString() : this("") { }
        public string Value { get { return mValue; } set { mValue = value ?? ""; } }
        public static implicit operator string(VString v) { return v == null ? null : v.mValue; }
        public static implicit operator VString(string value) { return new VString(value); }
        public string op_Implicit() { return mValue; }
        public void op_Assign(VString other) { mValue = other == null ? "" : other.mValue; }
        public bool empty() { return mValue.Length == 0; }
        public string ToSystemString() { return mValue; }
        public string GetString(Language language) { return mValue; }
        public override bool Equals(object obj) { VString o = obj as VString; return o != null && o.mValue == mValue; }
        public override int GetHashCode() { return mValue.GetHashCode(); }
    }
}
