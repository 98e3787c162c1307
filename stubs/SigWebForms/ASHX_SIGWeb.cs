// Stand-in for another program: the SIG web-forms site's accounting handler (ASHX_SIGWeb), which
// posts a pre-póliza as a póliza. That site is not part of this project; this class only answers
// with what it was asked to post, so the delivery's posting step can run and be seen.
namespace DalleTo.SIGAPI.External.SigWebForms
{
    public class ASHX_SIGWeb
    {
        public object Contabilizapoliza(int cvePoliza, long cveUsuario, long cveEmpresa)
        {
            return new { CvePoliza = cvePoliza, CveUsuario = cveUsuario, CveEmpresa = cveEmpresa };
        }
    }
}
