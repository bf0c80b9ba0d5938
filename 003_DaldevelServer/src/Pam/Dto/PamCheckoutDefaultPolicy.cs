/*
 * A checkout policy copy whose IsPlaceholder is always true.
 */
namespace Daldevel.Server.Pam.Dto
{
	public class PamCheckoutDefaultPolicy : PamCheckoutPolicy
	{
		public bool IsPlaceholder { get; } = true;

		public PamCheckoutDefaultPolicy(PamCheckoutPolicy policy) : base(policy)
		{
		}
	}
}
