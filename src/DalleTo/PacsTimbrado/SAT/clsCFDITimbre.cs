/*
 * Aggregate model of a CFDI to stamp: voucher header, issuer, receiver, concepts, local taxes and
 * the payment, payroll and other complements. Tax totals and the retention and transfer breakdowns
 * are recomputed on every read from each concept's Impuestos, where "R" marks a retention and "T"
 * a transfer. AddMsg collects generation messages that Mensaje returns as one text. The
 * constructor creates every part except Nomina and InformacionGlobal, which stay null until
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DalleTo.PacsTimbrado.SAT
{
    [Serializable]
    public class CFDITimbre
    {
        /// <summary>
        /// Created in the constructor; Mensaje and AddMsg depend on it.
        /// </summary>
        StringBuilder StrMsg;
        public CFDIComprobante Comprobante { get; set; }
        public CFDIRelacionados CFDIRelacionados { get; set; }
        public CFDIEmisor Emisor { get; set; }
        public CFDIReceptor Receptor { get; set; }
        public List<CFDIConceptos> Conceptos { get; set; }
        public List<CFDIRetencionesLocales> RetencionesLocales { get; set; }
        public List<CFDITrasladosLocales> TrasladosLocales { get; set; }
        public CFDINomina Nomina { get; set; }
        public CFDIComplementoPagos ComplementoPagos { get; set; }
        public CFDIComplementos Complementos { get; set; }
        public CFDIComplementoPagos20 CFDIComplementoPagos20 { get; set; }
        public CFDIInformacionGlobal InformacionGlobal { get; set; }
        public bool Timbrado { get; set; }
        public bool IStimbreFiniquito { get; set; }

        /// <summary>
        /// Adds every "R" Importe over all concepts; entries marked with anything other than "R" or
        /// "T" count in neither total.
        /// </summary>
        public decimal TotalImpuestosRetenidos
        {
            get
            {
                return Conceptos.Select(c => c.Impuestos.Where(ret => ret.TrasladooRetencion == "R").Sum(ret => ret.Importe)).Sum();
            }
        }

        public decimal TotalImpuestosTrasladados
        {
            get
            {
                return Conceptos.Select(c => c.Impuestos.Where(tra => tra.TrasladooRetencion == "T").Sum(tra => tra.Importe)).Sum();
            }
        }

        /// <summary>
        /// DESGLOSE DE IMPUESTOS
        /// </summary>
        public List<CFDIRetenciones> Retenciones
        {
            // Groups retentions by Impuesto, sums them and sorts by Impuesto; e.g. concept entries
            // 001:10, 002:5 and 001:2.5 give [001:12.5, 002:5]. With no retentions an empty list
            // is returned.
            get
            {
                var lstRetenciones = new List<CFDIRetenciones>();
                List<CFDIRetenciones> _ret = new List<CFDIRetenciones>();
                foreach (var c in Conceptos)
                {
                    foreach (var f in c.Impuestos)
                    {
                        if (f.TrasladooRetencion == "R")
                        {
                            lstRetenciones.Add(new CFDIRetenciones
                            {
                                Impuesto = f.Impuesto,
                                Importe = f.Importe
                            });
                        }
                    }
                }

                if (lstRetenciones.Count > 0)
                {
                    _ret = lstRetenciones.GroupBy(t => new { t.Impuesto }).Select(t => new CFDIRetenciones
                    {
                        Impuesto = t.Key.Impuesto,
                        Importe = t.Sum(tt => tt.Importe)
                    }).OrderBy(x => x.Impuesto).ToList();
                }

                lstRetenciones = null;
                return _ret;
            }
        }

        /// <summary>
        /// Groups by TipoFactor, Impuesto and TasaOCuota, so the same tax at different rates stays
        /// on separate lines; e.g. 002/Tasa/0.16 with 16 and 8 become one line of 24, while
        /// 002/Tasa/0.00 stays apart. Base, BaseMN and ImporteMN are not copied and remain 0 in the
        /// result.
        /// </summary>
        public List<CFDITraslados> Traslados
        {
            get
            {
                var lstTraslados = new List<CFDITraslados>();
                List<CFDITraslados> _tra = new List<CFDITraslados>();

                foreach (var c in Conceptos)
                {
                    foreach (var f in c.Impuestos)
                    {
                        if (f.TrasladooRetencion == "T")
                        {
                            lstTraslados.Add(new CFDITraslados
                            {
                                Impuesto = f.Impuesto,
                                Importe = f.Importe,
                                TasaOCuota = f.TasaOCuota,
                                TipoFactor = f.TipoFactor
                            });
                        }
                    }
                }

                if (lstTraslados.Count > 0)
                {
                    _tra = lstTraslados.GroupBy(t => new
                    {
                        t.TipoFactor,
                        t.Impuesto,
                        t.TasaOCuota
                    }).Select(t => new CFDITraslados
                    {
                        Impuesto = t.Key.Impuesto,
                        TipoFactor = t.Key.TipoFactor,
                        TasaOCuota = t.Key.TasaOCuota,
                        Importe = t.Sum(tt => tt.Importe)
                    }).OrderBy(x => x.Impuesto).ToList();
                }

                lstTraslados = null;
                return _tra;
            }
        }

        #region Mensajes de Generacion XML
        /// <summary>
        /// Every line passed to AddMsg, each ending with a line break.
        /// </summary>
        public string Mensaje
        {
            get
            {
                return StrMsg.ToString();
            }
        }

        public CFDITimbre()
        {
            StrMsg = new StringBuilder();
            Comprobante = new CFDIComprobante();
            this.CFDIRelacionados = new CFDIRelacionados();
            Conceptos = new List<CFDIConceptos>();
            Emisor = new CFDIEmisor();
            Receptor = new CFDIReceptor();
            RetencionesLocales = new List<CFDIRetencionesLocales>();
            TrasladosLocales = new List<CFDITrasladosLocales>();
            ComplementoPagos = new CFDIComplementoPagos();
            Complementos = new CFDIComplementos();
            this.CFDIComplementoPagos20 = new CFDIComplementoPagos20();
        }

        public void AddMsg(string Msg)
        {
            StrMsg.AppendLine(Msg);
        }
        #endregion
    }

    [Serializable]
    public class CFDITraslados
    {
        public string Impuesto { get; set; }
        public string TipoFactor { get; set; }
        /// <summary>
        /// Amounts start at zero; Base, BaseMN and ImporteMN are only filled when set explicitly.
        /// </summary>
        public decimal TasaOCuota { get; set; } = Convert.ToDecimal("0.00");
        public decimal Importe { get; set; } = Convert.ToDecimal("0.00");
        public decimal Base { get; set; } = Convert.ToDecimal("0.00");
        public decimal BaseMN { get; set; } = Convert.ToDecimal("0.00");
        public decimal ImporteMN { get; set; } = Convert.ToDecimal("0.00");
    }

    [Serializable]
    public class CFDITrasladosLocales
    {
        /// <summary>
        /// Local transfer tax with its name, rate and amount, kept outside the Traslados breakdown.
        /// </summary>
        public string ImpuestoLocalTraslado { get; set; }
        public decimal TasaTraslado { get; set; }
        public decimal Importe { get; set; }
    }
}
