/*
 * Lists storage error kinds with fixed values from 0 to 19, where None is zero and so also the
 * enum default. Members run from service faults and client transport failure to missing or
 * duplicate resources, then to request, condition and HTTP protocol failures.
 */
namespace Microsoft.WindowsAzure.StorageClient
{
    public enum StorageErrorCode
    {
        /// <summary>Not an error</summary>
        None = 0,
        /// <summary>500 error</summary>
        ServiceInternalError = 1,
        ServiceTimeout = 2,
        ServiceIntegrityCheckFailed = 3,
        /// <summary>Client-side error</summary>
        TransportError = 4,
        ServiceBadResponse = 5,
        /// <summary>400/404...</summary>
        ResourceNotFound = 6,
        /// <summary>
        /// Specific not-found cases follow the general ResourceNotFound, going from account to
        /// container to blob.
        /// </summary>
        AccountNotFound = 7,
        ContainerNotFound = 8,
        BlobNotFound = 9,
        AuthenticationFailure = 10,
        AccessDenied = 11,
        ResourceAlreadyExists = 12,
        ContainerAlreadyExists = 13,
        BlobAlreadyExists = 14,
        BadRequest = 15,
        ConditionFailed = 16,
        BadGateway = 17,
        NotImplemented = 18,
        HttpVersionNotSupported = 19
    }
}
