namespace Daldevel.Server.ApiWrapper.Models
{
    /// <summary>
    /// Pairs a recording's raw bytes with its file extension; both are fixed at construction.
    /// </summary>
    public class RecordingFileModel
    {
	    public RecordingFileModel(byte[] fileBytes, string extension)
	    {
		    this.FileBytes = fileBytes;
		    this.Extension = extension;
	    }

	    public string Extension { get; }
	    public byte[] FileBytes { get; }
    }
}
