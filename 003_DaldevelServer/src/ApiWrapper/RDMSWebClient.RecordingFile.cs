/*
 * Turns an HTTP response into a recording file model that holds the whole body as bytes, plus an
 * extension derived from the response's content type.
 */
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Server.ApiWrapper.Models;

namespace Daldevel.Server.ApiWrapper
{
    public partial class RDMSWebClient
    {
        internal static async Task<InfoDataEntity<RecordingFileModel>> ReadRecordingFileAsync(HttpResponseMessage responseMessage)
        {
            // If Content-Type is absent or has no values, "video/webm" goes to GetExtension
            // instead; for example, a "video/mp4" header passes "video/mp4".
            var recordingExtension = GetExtension((responseMessage.Content.Headers.TryGetValues("Content-Type", out var contentTypes) ? contentTypes.FirstOrDefault() : null) ?? "video/webm");

            // The entire body is buffered into memory before the model is built.
            return new InfoDataEntity<RecordingFileModel>(new RecordingFileModel(await responseMessage.Content.ReadAsByteArrayAsync().ConfigureAwait(false), recordingExtension));
        }
    }
}
