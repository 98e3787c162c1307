/*
 * Minimal reference made of an int cvePersonal with nombre and codigo strings.
 */
namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class PersonalLiteModel
    {
        public int cvePersonal { get; set; }
        public string nombre { get; set; }
        public string codigo { get; set; }
    }
}
