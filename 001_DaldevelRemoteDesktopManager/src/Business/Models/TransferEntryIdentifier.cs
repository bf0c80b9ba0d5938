using System;

namespace Daldevel.RemoteDesktopManager.Business.Models
{
    /// <summary>Names the entry a transfer result is about.</summary>
    [Serializable]
    public class TransferEntryIdentifier
    {
    }
}
