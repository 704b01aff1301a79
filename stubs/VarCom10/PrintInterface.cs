// Stand-in for the host's print framework (VarCom10): what a printing state offers its print helpers.
namespace VarCom10
{
    public interface PrintInterface
    {
        VDocumentController GetDocumentController();
    }
}
