/*
 * Carries a MotivoBaja text and an Estatus flag alongside the int cveMotivoBaja.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestUpdateMotivoBaja
    {
        public string MotivoBaja { get; set; }
        public bool Estatus { get; set; }
        public int cveMotivoBaja { get; set; }
    }
}
