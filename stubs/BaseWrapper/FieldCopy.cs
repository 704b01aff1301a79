// Stand-in helper of the host's business layer (BaseWrapper): the copy constructors of the
// stand-in business objects copy every public field.
using System.Reflection;

namespace BaseWrapper
{
    internal static class FieldCopy
    {
        public static void Fields(object target, object source)
        {
            if (source == null) return;
            foreach (FieldInfo f in source.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.DeclaringType.IsAssignableFrom(target.GetType())) f.SetValue(target, f.GetValue(source));
        }
    }
}
