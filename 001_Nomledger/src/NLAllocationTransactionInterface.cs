/*
 * Contract to open an allocation, ask whether opening is enabled, and read an allocation count.
 */
namespace Nomledger {
    using System.Runtime.InteropServices;

    public interface NLAllocationTransactionInterface {

        void OpenNLAllocation();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsOpenNLAllocationEnabled();

        int GetNLAllocationCount();
    }
}
