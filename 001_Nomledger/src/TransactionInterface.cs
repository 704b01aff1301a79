/*
 * Contract to mark a transaction unfinished, cancel it, and ask whether it is cancellable.
 */
namespace Nomledger {
    using System.Runtime.InteropServices;

    public interface TransactionInterface {

        void SetUnfinished([MarshalAs(UnmanagedType.U1)] bool unfinished);

        void Cancel();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsCancellable();
    }
}
