/*
 * Describes queue templates for lists: name, description, active and ZUS flags, and their rafts.
 * Each raft row carries its order, raft, both rafters' ids, numbers and ZUS flags, plus an order
 * number. Both types derive from ResponseData, and each uses its own Id as text for Key, ignoring
 * assignments.
 */
using System.Collections.Generic;

namespace Common.Models.QueueTemplates
{
    public class QueueTemplateListResponse: ResponseData
    {
        public override string Key
        {
            get
            {
                return Id.ToString();
            }
            set
            { }
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public string Desc { get; set; }

        public bool IsActive { get; set; }

        public bool IsZus { get; set; }

        /// <summary>
        /// Rafts is a concrete List, while other models here use IList.
        /// </summary>
        public List<QueueTemplateRaftListResponse> Rafts { get; set; }
    }

    public class QueueTemplateRaftListResponse: ResponseData
    {
        public override string Key
        {
            get
            {
                return Id.ToString();
            }
            set
            { }
        }

        public int Id { get; set; }

        /// <summary>
        /// Order and OrderNumber are separate fields, and nothing here keeps them equal.
        /// </summary>
        public int Order { get; set; }

        public int RaftId { get; set; }

        public int RaftNumber { get; set; }

        public int? RafterPlusId { get; set; }

        public string RafterPlusNumber { get; set; }

        /// <summary>
        /// The ZUS flags are nullable here, unlike the plain bools in the request models.
        /// </summary>
        public bool? RafterPlusIsZus { get; set; }

        public int? RafterMinusId { get; set; }

        public string RafterMinusNumber { get; set; }

        public bool? RafterMinusIsZus { get; set; }

        public int OrderNumber { get; set; }

        public bool? IsCantKroscienko { get; set; }
    }
}
