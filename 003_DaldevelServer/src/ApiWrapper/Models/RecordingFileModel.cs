namespace Daldevel.Server.ApiWrapper.Models
{
    /// <summary>
    /// Pairs a recording's raw bytes with its file extension, or with its file name when the download
    /// fills it.
    /// </summary>
    public class RecordingFileModel
    {
	    public RecordingFileModel()
	    {
	    }

	    public RecordingFileModel(byte[] fileBytes, string extension)
	    {
		    this.FileBytes = fileBytes;
		    this.Extension = extension;
	    }

	    public string Extension { get; }
	    public byte[] FileBytes { get; private set; }

	    /// <summary>The recording's content, as the download fills it (the same bytes as FileBytes).</summary>
	    public byte[] File { get => FileBytes; set => FileBytes = value; }

	    public string FileName { get; set; }
    }
}
