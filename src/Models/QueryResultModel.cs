using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models
{
    /// <summary>
    /// Rows of a catalog query as plain objects, with their count.
    /// </summary>
    public class QueryResultModel
    {
        public List<object> Items { get; set; }
        public int TotalCount { get; set; }
    }
}
