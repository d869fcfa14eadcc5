/*
 * Carries the old and new password for a password change.
 */
using System;

namespace Common.Models.User
{
    [Serializable]
    public class ChangePaswordRequest
    {
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
