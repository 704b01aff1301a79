// Stand-in for the host's business layer base (BaseWrapper): CompanyShort members the bank statement posting part reads.
namespace BaseWrapper
{
    public partial class CompanyShort
    {
        public string ShortName { get { return string.IsNullOrEmpty(Code) ? Name : Code; } }
    }
}
