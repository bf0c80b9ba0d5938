/*
 * Serves credential requests by forwarding each instance call to static events, so every instance
 * shares the same handlers. The static constructor sets the port to 8181 before first use. The two
 * command constants name the first frame that the communicator sends.
 */
using System;
using System.Runtime.Remoting;

namespace Core.Remoting
{
    public class PasswordVaultManagerCredentialListener : MarshalByRefObject, IPasswordVaultManagerCredentialProvider
    {
        static PasswordVaultManagerCredentialListener()
        {
            ChannelPort = 8181;
        }

        
        public delegate string GetItemDataDelegate(string data);

        public static event GetItemDataDelegate OnGetItemData;

        public delegate string GetItemsDelegate();

        public static event GetItemsDelegate OnGetItems;

        public const string CMD_GETITEMS = "GET_ITEMS";
        public const string CMD_GETITEMDATA = "GET_ITEM";

        public static int ChannelPort { get; set; }

        public string GetItemData(string data)
        {
            return OnGetItemDataInternal(data);
        }

        public string GetItems()
        {
            return OnGetItemsInternal();
        }

        private static string OnGetItemsInternal()
        {
            // Copying the handler first stops a concurrent unsubscribe from causing a null call.
            // With no subscriber the result is null, and with several subscribers the last
            // handler's return value wins.
            GetItemsDelegate handler = OnGetItems;
            if (handler == null)
            {
                return null;
            }

            return handler();
        }

        private static string OnGetItemDataInternal(string data)
        {
            GetItemDataDelegate handler = OnGetItemData;
            if (handler == null)
            {
                return null;
            }

            return handler(data);
        }

    }
}
