using System.IO;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The file, in the application's local folder, where the messages of jump sessions are kept
    /// for the jump host: one serialized message a line.
    /// </summary>
    public static class JumpSyncObject
    {
        private static readonly object FileLock = new object();

        public static void WriteToFile(string fileName, object message)
        {
            var path = Path.Combine(Kernel.FileService.LocalApplicationDirectory, fileName);
            var line = Newtonsoft.Json.JsonConvert.SerializeObject(message);
            lock (FileLock)
            {
                File.AppendAllText(path, line + System.Environment.NewLine);
            }
        }
    }
}
