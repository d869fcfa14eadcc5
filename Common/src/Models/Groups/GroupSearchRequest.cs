/*
 * Serializable search request whose only criterion is a group Name.
 */
using System;

namespace Common.Models.Groups
{
    [Serializable]
    public class GroupSearchRequest
    {
        public string Name { get; set; }
    }
}
