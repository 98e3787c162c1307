/*
 * Returns one historial bitacora entry with its Anterior and Actual strings, concept key and text,
 * Usuario, Descripcion and FechaIng, but none of the reference keys that
 * RequestAddHistorialBitacora sends.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Response
{    
    public class ResponseGetHistorialBitacora
    {
        public long CveHistorialBitacora { get; set; }
        public string Actual { get; set; }
        public string Anterior { get; set; }
        public DateTime FechaIng { get; set; }
        public string ConceptoHistorialBitacora { get; set; }
        public string Usuario { get; set; }
        public long CveConceptoHistorialBitacora { get; set; }
        public string Descripcion { get; set; }
        public long CveEmpresa { get; set; }
    }
}
