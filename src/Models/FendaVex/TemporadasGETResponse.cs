/*
 * One season entry: an integer ejercicio and its display text.
 */
using DalleTo.SIGAPI.Models.Request;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TemporadasGETResponse
    {
        public int ejercicio { get; set; }
        public string ejercicioText { get; set; }
    }
}
