/*
 * Bitacora history row in which every field, FechaIng included, is a string, so any date arrives
 * already formatted by whoever fills it.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class ResponseBitacoraPreNominaGet
    {
      public string FechaIng { get; set; }
      public string Concepto { get; set; }
      public string ConceptoHistorialBitacora { get; set; }
      public string Anterior { get; set; }
      public string Actual { get; set; }
      public string Motivo { get; set; }
      public string Usuario { get; set; }
    }
}
