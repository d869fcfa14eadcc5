/*
 * Serializable request holding a group Id and Name, with no logic.
 */
using System;

namespace Common.Models.Groups
{
    [Serializable]
    public class CreateGroupRequest
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
