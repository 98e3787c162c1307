/*
 * Carries a file's content as a string in b64striin with its extension and namefile, and integer
 * keys linking it to a liquidaciones docto, manifiesto, dia7, productor, empresa and user.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidVentasDoctosupRequest
    {
        public string b64striin { get; set; }
        public string extension { get; set; }
        public string namefile { get; set; }
        public int CveLiquidacionesDoctos { get; set; }
        public int cveManifiesto { get; set; }
        public int dia7 { get; set; }
        public int cveProductor { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
    }
}
