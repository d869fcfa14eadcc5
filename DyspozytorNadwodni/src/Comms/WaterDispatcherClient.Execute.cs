using System.Linq;
using Common.Models;

namespace DyspozytorNadwodni.Comms
{
    public partial class WaterDispatcherClient
    {
        /// <summary>
        /// As ExecuteList, for a reply with one data frame: that frame as T, or null when the reply
        /// holds only the status frame.
        /// </summary>
        private T Execute<T>(DyspozytorNadwodni.Comms.Request.Request request) where T : ResponseData
        {
            return ExecuteList<T>(request)?.FirstOrDefault();
        }
    }
}
