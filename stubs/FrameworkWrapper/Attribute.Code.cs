// Stand-in for the host's attribute (FrameworkWrapper): the code the account statements part sorts by.
namespace FrameworkWrapper
{
    public partial class Attribute
    {
        public string Code;
        public Attribute() { }
        public Attribute(string code, string name) { Code = code; Name = name; }
    }
}
