using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The services an address's history can be read from.
    /// </summary>
    public enum BlockchainSource
    {
        BlockchainCom
    }

    /// <summary>
    /// A bitcoin address's balance and transactions, in bitcoin, with the dollar price of one
    /// bitcoin.
    /// </summary>
    public class BlockchainLookupResult
    {
        public double Balance { get; set; }

        public List<TransactionResult> Transactions { get; set; }

        public double USDMultiplier { get; set; }

        /// <summary>
        /// One transaction: the other side's address, and the amount, negative when sent.
        /// </summary>
        public class TransactionResult
        {
            public string Hash { get; set; }

            public string Address { get; set; }

            public DateTime Date { get; set; }

            public double Amount { get; set; }
        }
    }
}
