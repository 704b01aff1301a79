/*
 * Controller contract with one Loop method per transaction field, a LoopInitialize method, and a
 * LoopSave and GetLoop pair that stores and reads a Loop value.
 */
namespace Nomledger {
    public interface TransactionBaseControllerInterface {

        void LoopDocumentType();

        void LoopPAccount();

        void LoopTransactionDate();

        void LoopDocumentDate();

        void LoopReferenceNumber();

        void LoopTransactionType();

        void LoopInitialize();

        void LoopSave(TransactionBaseControllerInterface.Loop loop);

        TransactionBaseControllerInterface.Loop GetLoop();

        /// <summary>
        /// Each value has an explicit number from 0 to 5, so reordering members keeps their values.
        /// </summary>
        public enum Loop {
            PACCOUNT = 0,
            DOCUMENT_TYPE = 1,
            TRANSACTION_DATE = 2,
            DOCUMENT_DATE = 3,
            REFERENCE_NUMBER = 4,
            TRANSACTION_TYPE = 5,
        }
    }
}
