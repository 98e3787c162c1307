/*
 * Defines one apuntadora record and its companions: RegistroApuntadora carries typed values with a
 * DateTime Fecha, RegistroApuntadorasResponse adds display text and keeps both dates as strings,
 * RegistroApuntadorasGetRequest holds filter keys, and RegistroApuntadorasListUpModel wraps a
 * batch of response rows under one company key and one user key. The list model is the only type
 * here that creates its list.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class RegistroApuntadora
    {
        public int CveRegistroApuntadora { get; set; }
        public int CvePersonal { get; set; }
        public int CveTipoEmpaque { get; set; }
        public int CveTalla { get; set; }
        public int NoEmpacador { get; set; }
        /// <summary>
        /// Cantidad and CantidadDescuento are separate ints; no net amount is derived in this type.
        /// </summary>
        public int Cantidad { get; set; }
        public int CantidadDescuento { get; set; }
        public DateTime Fecha { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
        /// <summary>
        /// Both are plain ints, and this type does not constrain their allowed values.
        /// </summary>
        public int esPlu { get; set; }
        public int origenRegistro { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveDestino { get; set; }
    }

    public class RegistroApuntadorasResponse
    {
        public int cveRegistroApuntadora { get; set; }
        public int  cvePersonal { get; set; }
        public string personal { get; set; }
        public string noOrden { get; set; }
        public int cveTipoEmpaque { get; set; }
        public string tipoEmpaque { get; set; }
        public int cveDestino { get; set; }
        public string destino { get; set; }
        public int cveTalla { get; set; }
        public string talla { get; set; }
        public int noEmpacador { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        public string fechaIng { get; set; }
        public string fecha { get; set; }
        public int cantidad { get; set; }
        public int cantidadDescuento { get; set; }
        public int esPlu { get; set; }
        public int origenRegistro { get; set; }
        public int cveOrdendeCorte { get; set; }
    }

    public class RegistroApuntadorasGetRequest
    {
        /// <summary>
        /// cajasApuntadora appears only in this filter type, not in the record or the response.
        /// </summary>
        public int cajasApuntadora { get; set; }
        public int cveRegistroApuntadora { get; set; }
        public int cvePersonal { get; set; }
        
        public int cveTipoEmpaque { get; set; }
        public int cveTalla { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int plu { get; set; }
        public int cveDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public string fecha { get; set; }
    }
    public class RegistroApuntadorasListUpModel
    {
        public RegistroApuntadorasListUpModel()
        {
            // Starts the list empty rather than null, so code can add to Registros or iterate it
            // without a null check, unless a sender later replaces it with null.
            Registros = new List<RegistroApuntadorasResponse>();
        }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }

        public List<RegistroApuntadorasResponse> Registros { get; set; }


    }
}
