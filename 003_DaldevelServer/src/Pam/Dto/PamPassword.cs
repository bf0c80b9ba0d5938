/*
 * Wraps a single password string in an object with one Data property.
 */
namespace Daldevel.Server.Pam.Dto
{
    public class PamPassword
    {
        public string Data { get; set; }
    }
}
