/*
 * Serializable request with a group's Id and Name, the same shape as the create request.
 */
using System;

namespace Common.Models.Groups
{
    [Serializable]
    public class UpdateGroupRequest
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
