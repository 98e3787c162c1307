/*
 * Group catalog row of plain auto-properties. Estatus is a bool flag and Estado is separate text,
 * and nothing here keeps the two in step.
 */
using System;

namespace DalleTo.SIGAPI.Models.AF.Response
{
    public class ResponseGetGrupoAF
    {
        public int CveGrupo { set; get; }
        public string Grupo { set; get; }
        public bool Estatus { set; get; }
        public DateTime FechaIng { set; get; }
        public int CveEmpresa { set; get; }
        public int CveUsuario { set; get; }
        public int No { set; get; }
        public string Estado { set; get; }

        public ResponseGetGrupoAF()
        {
        }
    }
}
