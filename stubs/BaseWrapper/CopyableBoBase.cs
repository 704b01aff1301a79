// Stand-in for the host's business layer base (BaseWrapper): business objects that the host hands
// out as copies ("new X(other)"). A copy shares the original's id, not the parts it holds; saving it writes its
// fields back into the stored original, so every copy of one object stands for the same record.
using System;
using System.Linq;
using System.Reflection;

namespace BaseWrapper
{
    public partial class CopyableBoBase : BoBase
    {
        public CopyableBoBase() { }
        public CopyableBoBase(object other) { CopyFrom(other); }

        /// <summary>Takes the public fields of another object that this type also has.</summary>
        public void CopyFrom(object other)
        {
            if (other == null) return;
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                FieldInfo o = other.GetType().GetField(f.Name, BindingFlags.Public | BindingFlags.Instance);
                if (o != null && !f.IsInitOnly && f.FieldType.IsAssignableFrom(o.FieldType)) f.SetValue(this, Store.CopyPart(o.GetValue(other)));
            }
        }

        /// <summary>The stored object this one is a copy of (itself when it is the stored one).</summary>
        public BoBase Original()
        {
            if (ObjectID == null) return null;
            if (Store.IsStored(this)) return this;
            return Store.All<BoBase>().FirstOrDefault(b => b.ObjectID == ObjectID && (b.GetType().IsInstanceOfType(this) || GetType().IsInstanceOfType(b)));
        }

        public override bool IsNew() { return Original() == null; }

        public override void Commit()
        {
            BoBase original = Original();
            if (original == null || original == this) { Store.Save(this); return; }
            ((CopyableBoBase)original).CopyFrom(this);
        }

        public override void Delete()
        {
            BoBase original = Original();
            if (original != null) Store.Remove(original);
        }

        public bool IsEqual(object other) { BoBase b = other as BoBase; return b != null && b.ObjectID != null && b.ObjectID == ObjectID; }
    }
}
