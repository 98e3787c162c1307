/*
 * Wraps a System.Transactions TransactionScope so callers can open an ambient transaction with a
 * chosen scope option, isolation level and timeout. The scope opens in the constructor, so work
 * done after construction joins it. Commit only marks the scope complete, and the outcome is
 * settled when Dispose runs; disposing without a prior Commit rolls the work back.
 */
using System;
using System.Transactions;

namespace SIGO_API.Helpers
{
    public class TransactionLogic : IDisposable
    {
        /// <summary>
        /// TransactionScope itself.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Instantiates a new class with the specified properties.
        /// </summary>
        /// <param name="isolationLevel"></param>
        /// <param name="minutes">Should not be bigger than 20.</param>
        public TransactionLogic(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted, short minutes = 1)
        {
            // The timeout is capped at 20 minutes: minutes = 30 gives 20 and minutes = 5 gives 5,
            // while 0 or a negative value is passed through unclamped.
            TransactionOptions transactionOptions = new TransactionOptions
            {
                IsolationLevel = isolationLevel, // Specifies the isolation level of the transaction. The default is System.Transactions.IsolationLevel.
                Timeout = TimeSpan.FromMinutes(minutes <= 20 ? minutes : 20) // The timeout period for the transaction. The transaction is terminated if the transaction timeout period is exceeded. The default is one minute.
            };

            // Required joins an ambient transaction if one exists and otherwise starts a new one.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, transactionOptions);
        }

        public TransactionLogic(TransactionOptions transactionOptions)
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, transactionOptions);
        }

        /// <summary>
        /// Isolation level and timeout are left to the TransactionScope defaults.
        /// </summary>
        public TransactionLogic(TransactionScopeOption transactionScopeOption)
        {
            transactionScope = new TransactionScope(transactionScopeOption);
        }

        public TransactionLogic(TransactionScopeOption transactionScopeOption, TransactionOptions transactionOptions)
        {
            transactionScope = new TransactionScope(transactionScopeOption, transactionOptions);
        }

        public TransactionLogic(TransactionScopeOption transactionScopeOption, IsolationLevel isolationLevel)
        {
            // Only isolation is set here, so no 20-minute cap applies to the timeout.
            TransactionOptions transactionOptions = new TransactionOptions
            {
                IsolationLevel = isolationLevel
            };

            transactionScope = new TransactionScope(transactionScopeOption, transactionOptions);
        }

        public TransactionLogic(TransactionScopeOption transactionScopeOption, IsolationLevel isolationLevel, short minutes)
        {
            // Uses the same 20-minute cap as the first constructor.
            TransactionOptions transactionOptions = new TransactionOptions
            {
                IsolationLevel = isolationLevel,
                Timeout = TimeSpan.FromMinutes(minutes <= 20 ? minutes : 20)
            };

            transactionScope = new TransactionScope(transactionScopeOption, transactionOptions);
        }

        /// <summary>
        /// Makes an INSERT, DELETE actually happen.
        /// </summary>
        public void Commit()
        {
            // Complete only marks success, and the real commit happens when Dispose ends the
            // scope.
            transactionScope.Complete();
        }

        #region IDisposable

        private bool disposedValue;

        /// <summary>
        /// disposedValue makes repeat calls do nothing; the scope is disposed only when disposing
        /// is true, never from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (transactionScope != null)
                    {
                        transactionScope.Dispose();
                    }
                }

                disposedValue = true;
            }
        }

        ~TransactionLogic()
        {
            // Passes false so finalization never touches the managed scope.
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // The scope has already been handled, so the finalizer is not needed.
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable
    }
}
