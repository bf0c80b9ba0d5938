/*
 * Returns all items as one string and, for a string argument, its item data as a string.
 */
using System.Diagnostics.CodeAnalysis;

namespace Core.Remoting
{
    public interface IPasswordVaultManagerCredentialProvider
    {
        string GetItems();
        string GetItemData(string data);
    }
}
