/*
 * Persists Wayk Den refresh tokens in the option extension, keyed by this store's context GUID.
 * Options are saved right after each change so that changes survive a restart.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.WaykDen.Credentials;
using System;

namespace Daldevel.RemoteDesktopManager.Business.WaykDen
{
    public class TokenStore : ITokenStore
    {
        public TokenStore(Guid context)
        {
            this.Context = context;
        }

        private Guid Context { get; }

		public string Get() => OptionService.OptionExtension.GetWaykDenRefreshToken(this.Context);


		public void Remove()
		{
			OptionService.OptionExtension.DeleteWaykDenRefreshTokens(this.Context);
			OptionService.SaveOptionExtension();
		}


        public void Store(string token)
        {
            // A null or empty token clears the stored tokens for this context and saves, instead
            // of storing an empty value.
            if (string.IsNullOrEmpty(token))
            {
                this.Remove();
            }
            else
            {
                OptionService.OptionExtension.AddWaykDenRefreshToken(this.Context, token);
				OptionService.SaveOptionExtension();
            }
        }
    }
}
