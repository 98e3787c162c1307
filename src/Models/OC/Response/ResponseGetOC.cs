/*
 * Pairs an OC value with a list of OCDetalle items; both start null.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class ResponseGetOC
    {
        public OC OC { get; set; }
        public List<OCDetalle> OCDetalle { get; set; }
    }
}
