/*
 * Carries only the MotivoBaja key to delete, with no company key.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestDeleteMotivoBaja
    {
        public int cveMotivoBaja { get; set; }
    }
}
