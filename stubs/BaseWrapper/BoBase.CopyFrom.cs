// Stand-in for the host's business layer base (BaseWrapper): the wrappers' copy constructors.
using System.Reflection;

namespace BaseWrapper
{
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
