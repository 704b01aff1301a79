/*
 * Extends the VarCom10 frame interface with a method that passes a VState to the frame.
 */
namespace Nomledger {
    using VarCom10;

    public interface ICallbackFrame : VarCom10.IFrame {

        void SetState(VarCom10.VState state);
    }
}
