/*
 * Holds a response's error message in a private field, exposed as a plain read-write property with
 * no checks.
 */
using RestSharp.Extensions;

namespace RestSharp
{
    public class RestResponseBase
    {
        private string _errorMessage;
        
		public string ErrorMessage {
			get {
				return this._errorMessage;
			}
			set {
				this._errorMessage = value;
			}
		}
    }
}
