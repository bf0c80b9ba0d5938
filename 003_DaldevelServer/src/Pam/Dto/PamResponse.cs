/*
 * Builds a response from a PAM operation result, carrying its error message and translation key.
 */
using Daldevel.Server.Managers.Pam;
using System.Diagnostics.CodeAnalysis;

namespace Daldevel.Server.Pam.Dto
{
    public class PamResponse
    {
        /// <summary>
        /// Reads the two strings once; later changes to pamOperationResult do not show up here.
        /// </summary>
        public PamResponse(PamOperationResult pamOperationResult)
        {
            Message = pamOperationResult.ErrorMessage;
            TranslationKey = pamOperationResult.TranslationKey;
        }

        public string Message { get; set; }
        public string TranslationKey { get; set; }
    }
}
