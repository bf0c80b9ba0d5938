using System;

namespace Microsoft.WindowsAzure.StorageClient
{
    /// <summary>
    /// Represents an exception thrown when using the Storage Client.
    /// </summary>
    public class StorageClientException : Exception
    {
		/// <summary>
		/// Only this class can set it, and the parameterless constructor leaves it at the enum's
		/// default value.
		/// </summary>
		public StorageErrorCode ErrorCode { get; private set; }

        /// <summary>
        /// Initializes an instance of the <see cref="StorageClientException"/> class.
        /// </summary>
        public StorageClientException() : base()
        {
        }
    }
}
