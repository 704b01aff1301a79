// Stand-in for the host's framework business layer (FrameworkWrapper): an attribute a report can sort by.
using System;

namespace FrameworkWrapper
{
    public partial class Attribute : IDisposable
    {
        public readonly string Code;
        public readonly string Name;
        public Attribute(string code, string name) { Code = code; Name = name; }
        public override string ToString() { return Name; }
        public void Dispose() { }
    }
}
