// Stand-in for the host's business layer base (BaseWrapper): what the entry documents (parts 007, 008) use of VDate and BoBase.
using System.Reflection;

namespace BaseWrapper
{
    public partial class VDate
    {
        /// <summary>VDate.MAXDATE stands for the open-end date where a date is expected.</summary>
        public static implicit operator VDate(int kind) { return new VDate(kind); }
        /// <summary>Takes the other date's value into this instance.</summary>
        public void op_Assign(VDate other) { SetDate(other); }
    }

    public partial class BoBase
    {
        /// <summary>Copies the public fields of another object of the same kind (the wrappers' copy constructors).</summary>
        protected void CopyFrom(BoBase other)
        {
            if (other == null) return;
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.DeclaringType.IsAssignableFrom(other.GetType())) f.SetValue(this, f.GetValue(other));
        }
    }
}
