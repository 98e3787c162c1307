/*
 * Defines the pallet models: Pallet and TipoPallet hold typed values, MInfoPallet holds the same
 * kind of data mostly as display strings, and the reempaque request nests two lists,
 * PalletMReempaque material lines and PalletsReempaquePT pallet lines.
 * PalletObtieneMaterialesUsadosResponse has the same five material fields as PalletMReempaque plus
 * producto text, so a response row can be copied into a request line field by field. No type
 * creates its lists, so they stay null until set.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class Pallet
    {
        public int CveOCPYSPallet { get; set; }

        /// <summary>
        /// Cantidad is an int here but a decimal in PalletsReempaquePT, so moving a value from
        /// there to here can lose a fraction.
        /// </summary>
        public int Cantidad { get; set; }

        public int FolioPallet { get; set; }

        public int Tipo { get; set; }

        public int CveTipoPallet { get; set; }

        public int Estatus { get; set; }

        public int CveOrdendeCortePrimeraysegunda { get; set; }
    }
    public class MInfoPallet
    {
        /// <summary>
        /// Every field except IDPallet and Cantidad is a string, so this class carries display text
        /// rather than keys.
        /// </summary>
        public int IDPallet { get; set; }
        public int Cantidad { get; set; }
        public string Talla { get; set; }
        public string Tipo { get; set; }
        public string TipoPallet { get; set; }
        public string Etiqueta { get; set; }
        public string Calidad { get; set; }
        public string Estatus { get; set; }
        public string NoOrden { get; set; }
        public string PLU { get; set; }
    }
    public class TipoPallet
    {
        public int CveTipoPallet { get; set; }

        public int Cantidad { get; set; }

        /// <summary>
        /// Estatus is a bool here, while Pallet declares an int Estatus.
        /// </summary>
        public bool Estatus { get; set; }

        public DateTime FechaIng { get; set; }

        public int CveUsuarioIngreso { get; set; }

        public string Usuario { get; set; }

        public int CveEmpresa { get; set; }
    }
    public class PalletObtieneMaterialesUsadosRequest
    {
        public int cveOCPallet { get; set; }
        public int cveTipoProducto { get; set; } 
    }
    /// <summary>
    /// Combines one pallet's classification keys with two item lists; ptdevcantidad and
    /// ptdevkilogramos are decimals set on their own, and nothing here ties them to the list
    /// totals.
    /// </summary>
    public class PalletObtieneMaterialesReempaqueRequest
    {
        public int cveOCPallet { get; set; }
        public int cveTipoProducto { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTalla { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTipo { get; set; }
        public int cveDestino { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveMalla { get; set; }
        /// <summary>
        /// The tipoFruto text travels beside the cveTipoFruto key, and the type does not check that
        /// the two agree.
        /// </summary>
        public string tipoFruto { get; set; }
        public int plu { get; set; }
        public decimal cajas { get; set; }
        public decimal pesoBascula { get; set; }
        public decimal pesoPromedio { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveTipoEmpaque { get; set; }
        public decimal ptdevcantidad { get; set; }
        public decimal ptdevkilogramos { get; set; }
        public List<PalletMReempaque> materialEmpaque { get; set; }
        public List<PalletsReempaquePT> palletsReempaque { get; set; }
    }
    public class PalletMReempaque
    {
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public int cveTipo { get; set; } 
        public decimal precio { get; set; }
        public decimal cantidad { get; set; }
    }
    public class PalletsReempaquePT
    {
        public int cveTipoPallet { get; set; }
        public decimal cantidad { get; set; }
        public decimal pesokg { get; set; }       
    }
    public class PalletObtieneMaterialesUsadosResponse
    {
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public int cveTipo { get; set; }
        public string producto { get; set; }
        public decimal precio { get; set; }  
        public decimal cantidad { get; set; }
        
    }
}
