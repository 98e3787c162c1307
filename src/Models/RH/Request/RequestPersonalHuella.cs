/*
 * Carries a Huella string alongside five long identifiers; Huella is null unless set, and this
 * class defines no encoding for it.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestPersonalHuella
    {
        public string Huella { get; set; }
        public long CvePersonal { get; set; }
        public long CveEmpresa { get; set; }
        public long CveChecador { get; set; }
        public long idChecador { get; set; }
        public long CveUsuario { get; set; }
    }
}
