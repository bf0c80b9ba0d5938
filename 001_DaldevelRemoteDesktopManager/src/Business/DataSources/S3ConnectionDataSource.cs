/*
 * Keeps a whole list of connections as one serialized document in a single object in an
 * S3-compatible bucket, named by BucketName and KeyName. Each read downloads and deserializes the
 * full object. Each save or delete downloads the list, changes it in memory and uploads the whole
 * document again. All network calls go through EstablishConnection, which builds a client from the
 * chosen provider and credentials, checks it by listing buckets, and caches it in amazonS3Client.
 * S3 errors that the user can act on become messages through CheckAndHandleErrors, and other
 * failures mostly turn into null, false or an empty result.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Configuration;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Amazon.S3;
using Amazon.S3.Model;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Daldevel.RemoteDesktopManager.AddOn.Controls;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Amazon;
using Daldevel.Drawing;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("RemoteDesktopManager.Core.XmlSerializers")]
    public class S3ConnectionDataSource : BaseConnectionDataSource
    {
        /// <summary>
        /// Client cached by EstablishConnection; the download and upload paths assign its result
        /// back here, so a failed connection attempt leaves it null and the next call rebuilds it.
        /// </summary>
        Amazon.S3.IAmazonS3 amazonS3Client;

        private static string CleanPassword()
        {
            return "y!r%D7yNTgtvr3,C";
        }

        public string AccessKeyId { get; set; }

        public override DataSourceCategory DataSourceCategory
        {
            get
            {
                return DataSourceCategory.Backup;
            }
        }

        public override DataSourceType DataSourceType
        {
            get { return DataSourceType.AmazonS3; }
        }

        public override DataSourceUsage DataSourceUsage
        {
            get
            {
                return DataSourceUsage.All;
            }
        }

        public override bool IsDeprecated
        {
            get
            {
                return true;
            }
        }

        [XmlIgnore]
        public override bool IsLogged
        {
            get
            {
                return true;
            }
        }

        public string KeyName { get; set; }

        [DefaultValueAttribute(S3ProviderType.S3)]
        public S3ProviderType S3Provider { get; set; }

        /// <summary>
        /// Serialized form of the secret key; SecretAccessKey is XmlIgnore, so only this encoded
        /// value is written out with the data source.
        /// </summary>
        public string SafeSecretAccessKey { get; set; }

        [XmlIgnore]
        public String SecretAccessKey
        {
            get
            {
                if (String.IsNullOrEmpty(SafeSecretAccessKey))
                    return String.Empty;

                return global::RemoteDesktopManager.Business.Shared.Managers.UnsafeEncryptionManager.Deobfuscate(SafeSecretAccessKey, CleanPassword());
            }

            set
            {
                if (String.IsNullOrEmpty(value))
                    SafeSecretAccessKey = String.Empty; // No need to obfuscate an empty string
                else
                    SafeSecretAccessKey = global::RemoteDesktopManager.Business.Shared.Managers.UnsafeEncryptionManager.Obfuscate(value, CleanPassword());
            }
        }

        [DefaultValueAttribute(AmazonRegionEndpoint.USWest1)]
        public AmazonRegionEndpoint AmazonRegionEndpoint { get; set; }

        public string BucketName { get; set; }

        public String ServiceURL { get; set; }

        public override String SvgName => SvgNames.S3;

        public override string TypeName
        {
            get { return BusinessResources.DataSourceType_S3; }
        }

        /// <summary>
        /// Accepts a certificate only when the SSL policy check reported no errors at all.
        /// </summary>
        public static bool TrustAllCertificateValidation(
            object sender,
            X509Certificate cert,
            X509Chain chain,
            SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        public override void Assign(BaseConnectionDataSource dataSource)
        {
            base.Assign(dataSource);

            // Copies this instance's settings onto the passed data source; ServiceURL only moves
            // across when the provider is Custom, since the other providers get a fixed endpoint
            // in EstablishConnection.
            if (dataSource is S3ConnectionDataSource ft)
            {
                ft.AmazonRegionEndpoint = AmazonRegionEndpoint;
                ft.S3Provider = S3Provider;
                if (S3Provider == S3ProviderType.Custom)
                    ft.ServiceURL = ServiceURL;
                ft.BucketName = BucketName;
                ft.KeyName = KeyName;
                // Goes through the SecretAccessKey property, so the target re-encodes the value
                // into its own SafeSecretAccessKey.
                ft.SecretAccessKey = SecretAccessKey;
                ft.AccessKeyId = AccessKeyId;
            }
        }

        public override void ClearCredentials()
        {
            base.ClearCredentials();
            AccessKeyId = String.Empty;
            SecretAccessKey = String.Empty;
        }

        /// <summary>
        /// Read-modify-write on the remote list: download it, drop the matching entry with
        /// DoRemove, then upload the rest; it returns true without looking at the upload result.
        /// </summary>
        public override bool DeleteConnection(Connection connection)
        {
            List<Connection> connectionList = new List<Connection>();

            var connections = this.GetConnections();

            if (!connections.IsNullOrEmpty())
                connectionList.AddRange(connections);

            BaseConnectionDataSource.DoRemove(connectionList, connection);

            this.SaveConnections(SerializationManager.SaveObjectToString(connectionList.ToArray()));

            return true;
        }

        public override Connection[] GetConnections()
        {
            // A null result (no client, blank bucket or key, non-S3 failure) and an empty result
            // (handled S3 error) both end as an empty array.
            var document = CheckIfInternetIsPresentThenDownloadObject();

            if (String.IsNullOrEmpty(document))
                return new Connection[0];

            return (Connection[])SerializationManager.LoadObjectFromString(document, typeof(Connection[]), false);
        }

        public override String GetDataSourceFileName()
        {
            return KeyName;
        }

        /// <summary>
        /// Upsert: removing any matching entry before appending keeps one copy; a list of 3 where
        /// the saved connection already exists uploads 3 entries, the edited one now last.
        /// </summary>
        public override bool? SaveConnection(Connection connection)
        {
            List<Connection> connectionList = new List<Connection>();

            var connections = this.GetConnections();

            if (!connections.IsNullOrEmpty())
                connectionList.AddRange(connections);

            BaseConnectionDataSource.DoRemove(connectionList, connection);
            connectionList.Add(connection);

            return this.SaveConnections(SerializationManager.SaveObjectToString(connectionList.ToArray()));
        }

        public override void SetDefaultSettings()
        {
            base.SetDefaultSettings();

            // Blank KeyName defaults to an object key and blank Name to the localized default, so
            // a new data source has usable values.
            if (string.IsNullOrWhiteSpace(KeyName))
            {
                KeyName = "rdm.xml";
            }

            if (string.IsNullOrWhiteSpace(this.Name))
            {
                Name = BusinessResources.DefaultDataSourceName_S3;
            }
        }

        private IAmazonS3 EstablishConnection()
        {
            // Reuses the cached client, so changed credentials or provider only take effect after
            // the field is cleared.
            if (amazonS3Client != null)
                return amazonS3Client;

            using (WaitCursor cursor = new WaitCursor())
            {
                try
                {
                    AmazonS3Config amazonS3Config = new AmazonS3Config();

                    // Amazon uses a region endpoint; Wasabi and DigitalOcean get fixed service
                    // hosts; Custom uses the user's ServiceURL.
                    switch (this.S3Provider)
                    {
                        case S3ProviderType.S3:
                            amazonS3Config.RegionEndpoint = Managers.S3Manager.AmazonRegionEndpointToRegionEndpoint(this.AmazonRegionEndpoint);
                            break;
                        case S3ProviderType.Wasabi:
                            amazonS3Config.ServiceURL = "s3.eu-central-1.wasabisys.com";
                            break;
                        case S3ProviderType.DigitalOcean:
                            amazonS3Config.ServiceURL = "sfo2.digitaloceanspaces.com";
                            break;
                        case S3ProviderType.Custom:
                            amazonS3Config.ServiceURL = this.ServiceURL;
                            break;
                    }

                    amazonS3Client = new AmazonS3Client(this.AccessKeyId, this.SecretAccessKey, amazonS3Config);
                    // Listing buckets makes a real round trip, so bad credentials or a bad
                    // endpoint fail here rather than on the first download or upload.
                    amazonS3Client.ListBucketsAsync().Wait();

                    return amazonS3Client;
                }
                catch (AmazonS3Exception ex)
                {
                    // Errors that were shown to the user yield null; unhandled S3 errors are
                    // rethrown to the caller.
                    if (CheckAndHandleErrors(ex, "EstablishConnection"))
                        return null;

                    throw;
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex, true);
                    return null;
                }
            }
        }

        private string CheckIfInternetIsPresentThenDownloadObject()
        {
            amazonS3Client = EstablishConnection();

            if (amazonS3Client == null)
                return null;

            using (WaitCursor cursor = new WaitCursor())
            {
                try
                {
                    // A blank bucket or key cannot address an object, so the download is skipped
                    // and null returned.
                    if (string.IsNullOrWhiteSpace(BucketName) || string.IsNullOrWhiteSpace(KeyName))
                        return null;

                    var gObjectRequest = new GetObjectRequest
                    {
                        BucketName = this.BucketName,
                        Key = this.KeyName
                    };

                    if (Kernel.OptionService.IsDebugLevel(DebugLevel.Debug))
                    {
                        LogManager.LogDebug(String.Format("Downloading object '{0}' from bucket '{1}' via S3Manager", this.KeyName, this.BucketName));
                    }

                    // The whole body is copied into memory and rewound to position 0 before
                    // reading, so the reader starts at the beginning of the copied text.
                    using (GetObjectResponse response = amazonS3Client.GetObjectAsync(gObjectRequest).Result)
                    {
                        using (Stream responseStream = response.ResponseStream)
                            using (MemoryStream ms = new MemoryStream())
                            {
                                responseStream.CopyTo(ms);
                                ms.Position = 0;

                                using (StreamReader reader = new StreamReader(ms))
                                    return reader.ReadToEnd();
                            }
                    }
                }
                catch (AmazonS3Exception ex)
                {
                    // After a handled S3 error, control falls through to the empty-string return
                    // below; unhandled ones are rethrown.
                    if (!CheckAndHandleErrors(ex, "CheckIfInternetIsPresentThenDownloadObject"))
                        throw;
                }
                catch (Exception)
                {
                    return null;
                }

                // Reached only after a handled AmazonS3Exception, so callers see an empty list
                // instead of null.
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns true when the error code was recognized and a message was shown to the user,
        /// false when the exception is null, has no code, or has an unknown code, which is then
        /// logged silently.
        /// </summary>
        private bool CheckAndHandleErrors(AmazonS3Exception ex, string functionName)
        {
            if (ex == null)
            {
                string errStr = "Invalid exception for 'CheckAndHandleErrors', called from " + functionName;
                LogManager.LogError(errStr);
                return false;
            }

            if (string.IsNullOrEmpty(ex.ErrorCode))
                return false;

            if (ex.ErrorCode.Equals("InvalidSignatureException") || ex.ErrorCode.Equals("InvalidAccessKeyId"))
            {
                Managers.UIManager.ShowErrorMessage(MsgResources.PleaseCheckTheProvidedAWSCredentials);
                return true;
            }

            if (ex.ErrorCode.Equals("NoSuchBucket"))
            {
                Managers.UIManager.ShowErrorMessage(MsgResources.S3BucketNotFound);
                return true;
            }

            if (ex.ErrorCode.Equals("InvalidBucketName"))
            {
                Managers.UIManager.ShowErrorMessage(MsgResources.S3InvalidBucketName);
                return true;
            }

            // A missing object can be created on request by uploading an empty body to KeyName; it
            // still counts as handled whether or not the user agrees.
            if (ex.ErrorCode.Equals("NoSuchKey"))
            {
                if (Managers.UIManager.ShowConfirmationMessage(MsgResources.S3FileNotFoundDoYouWantUsToCreateIt))
                {
                    this.SaveConnections(string.Empty);
                }

                return true;
            }

            LogManager.LogSilentError(String.Format("AmazonS3Exception during {0}: errorCode:{1} message:{2}", ex.ErrorCode, functionName, ex.Message), true);
            return false;
        }

        /// <summary>
        /// Uploads the whole document as the object body, replacing any previous content of the
        /// key; false when nothing was stored.
        /// </summary>
        private bool SaveConnections(String document)
        {
            // If no client could be built the field is null, so the put call throws and the
            // general catch logs it and returns false.
            amazonS3Client = EstablishConnection();

            using (WaitCursor cursor = new WaitCursor())
            {
                try
                {
                    PutObjectRequest request = new PutObjectRequest();

                    request.BucketName = this.BucketName;
                    // Body is a string, so the SDK builds and closes the upload stream itself.
                    request.AutoCloseStream = true;
                    request.ContentBody = document;
                    request.Key = this.KeyName;

                    amazonS3Client.PutObjectAsync(request).Wait();
                    return true;
                }
                catch (AmazonS3Exception ex)
                {
                    // Whether or not the error was handled, the upload failed, so false is
                    // returned either way.
                    this.CheckAndHandleErrors(ex, "SaveConnections");
                    return false;
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex, true);
                    return false;
                }
            }
        }

        public override Image DashboardImageLarge => ImageResources.DashboardS3Large;

        public override Image ImageLarge => ImageResources.DataSourceS3Large;

        public override Image ImageSmall => ImageResources.DataSourceS3Small;

        /// <summary>
        /// Refuses to load settings while offline by throwing, so callers must be ready for an
        /// exception here.
        /// </summary>
        public override DataSourceSettings GetDataSourceSettings()
        {
            if (!IsInternetConnected())
            {
                throw new Exception("Internet Not connected");
            }

            return base.GetDataSourceSettings();
        }

        /// <summary>
        /// True whenever the ping service sees a connection; otherwise false, with an error message
        /// only when this source is not marked offline and is not the currently selected data
        /// source.
        /// </summary>
        protected bool IsInternetConnected()
        {
            if (PingService.HasActiveInternetConnection)
            {
                return true;
            }

            if (this.IsOffline || this.ID.ToString() == ConnectionManager.DataSourceID)
            {
                return false;
            }

            UIService.ShowErrorMessage(string.Format(MsgResources.XUnableToDetectTheInternet, Name));
            return false;
        }

    }
}
