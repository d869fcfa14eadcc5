/*
 * Serializable request naming one group by Id, plus a list of integer Rafters ids.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Groups
{
    [Serializable]
    public class AssignRaftersToGroupRequest
    {
        public int Id { get; set; }
        public IList<int> Rafters {get;set;}
    }
}
