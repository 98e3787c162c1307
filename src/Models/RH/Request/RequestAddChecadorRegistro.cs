/*
 * One checador entry for an employee: CveChecador, ChecadorID, CvePersonal and the DateTime
 * recorded.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestAddChecadorRegistro
    {
        public int CveChecador { get; set; }
        public int CvePersonal { get; set; }
        public int ChecadorID { get; set; }
        public DateTime Fecha { get; set; }
    }
}
