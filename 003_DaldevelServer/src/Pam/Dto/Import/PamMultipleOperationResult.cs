/*
 * Pairs one user's ID with the PAM operation result produced for that user.
 */
using Daldevel.Server.Managers.Pam;
using System;

namespace Daldevel.Server.Pam.Dto.Import
{
    public class PamMultipleOperationResult
    {
        public Guid UserId { get; set; }
        public PamOperationResultData<PamCredential> Result { get; set; }
    }
}
