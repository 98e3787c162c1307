/*
 * Wraps repository calls for shipment manifests, pallets and the container, label, size,
 * print-format and pallet-type catalogs in ResponseModel envelopes that carry IsSuccess and a
 * Spanish Message. Every method goes through the class's _repository field. EmbarqueManifiestoXML
 * is the only one that builds output itself: it reads manifests, keeps those matching the
 * request's date or id, runs a pallet query for each kept manifest, and nests the results in an
 * XML tree. The other methods read success in one of three ways: a non-null result, a true flag,
 * or a positive key. Several of them change the request object they receive: its date, its pallet
 * count, or its catalog key.
 */
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.Agropecuaria;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Agropecuaria.Embarques;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace DalleTo.SIGAPI.Services.Agropecuaria
{
    public partial class AgropecuariaService : IAgropecuariaService
    {
        /// <summary>
        /// Builds one XML string with a Manifiestos root holding a Manifiesto element per kept row,
        /// each with its Palleta children. It makes one repository call for the manifest list plus
        /// one GETPallet call per kept manifest, so the query count grows with the number of
        /// matches.
        /// </summary>
        public ResponseModel<string> EmbarqueManifiestoXML(EmbarqueManifiestoRequest pallet)
        {
            ResponseModel<string> result = new ResponseModel<string>();
            XDocument xdoc = new System.Xml.Linq.XDocument();
            // The repository receives the request before its fecha is normalized, so it sees the
            // date text exactly as the caller sent it.
            var Manifiesto = _repository.EmbarqueManifiestoXML(pallet);
            // Rewrites the caller's fecha as yyyy-MM-dd text, so the row dates compared below must
            // use the same format; the request object keeps this normalized value after the call.
            pallet.fecha = pallet.fecha.ToDate().ToString("yyyy-MM-dd");
            XElement datos            = new XElement("Manifiestos");
            foreach (var r in Manifiesto)
            {
                // A row is kept if its date, formatted to the day, equals the request date; times
                // are ignored. When the request carries a manifest id above zero, every returned
                // row is kept whatever its date. With id 0, only rows from the same calendar day
                // as fecha pass.
                if (pallet.fecha == r.fecha.ToString("yyyy-MM-dd") || pallet.cveEmbarqueManifiesto > 0)
                {
                    XElement cveEmbarqueManifiesto = new XElement("ID", r.cveEmbarqueManifiesto);
                    XElement manifiesto            = new XElement("Manifiesto");
                    manifiesto.Add(cveEmbarqueManifiesto);
                    manifiesto.Add(new XElement("CodigoEmpacador", r.codigoEmpacador));
                    manifiesto.Add(new XElement("CodigoAgricultor", r.codigoAgricultor));
                    manifiesto.Add(new XElement("Carro", r.camPlaca));
                    manifiesto.Add(new XElement("PlacaCaja", r.rem1Placa));
                    manifiesto.Add(new XElement("PlacaTractor", r.rem2Placa));
                    manifiesto.Add(new XElement("LicChofer", r.licencia));
                    // Date and time go into separate elements: the date as
                    // month/day/two-digit-year from fecha, and the hour as 24-hour HH:mm from the
                    // separate fechaIng value.
                    manifiesto.Add(new XElement("FechaDeEmb", r.fecha.ToString("MM/dd/yy")));
                    manifiesto.Add(new XElement("HoraDeEmb", r.fechaIng.ToString("HH:mm")));
                    // The N0 format rounds to a whole number and adds culture-dependent group
                    // separators; a temperature of 34.6 becomes "35".
                    manifiesto.Add(new XElement("TempEmb", string.Format("{0:N0}", r.temperatura)));
                    // The unit element is the constant "F" for every manifest; the per-pallet
                    // weight further down uses the constant "K".
                    manifiesto.Add(new XElement("MedidaUsada", "F"));
                    manifiesto.Add(new XElement("RefAgricultor", r.cveSubProyecto));
                    manifiesto.Add(new XElement("AgAduanalUSA", r.codigoAAUSA));
                    manifiesto.Add(new XElement("AgAduanalUSADesc", r.agenciaAduanalUSA));
                    manifiesto.Add(new XElement("AgAduanalMEX", r.codigoAAMEX));
                    manifiesto.Add(new XElement("AgAduanalMEXDesc", r.agenciaAduanalMEX));
                    manifiesto.Add(new XElement("FacturaDeExp", r.noFactura));
                    manifiesto.Add(new XElement("SCAC", r.sCAC));

                    // Builds the pallet query for this manifest: company and manifest id come from
                    // the row, and every other key is set to -1.
                    PalletModel pallets = new PalletModel();
                    pallets.cveEmpresa = r.cveEmpresa;
                    pallets.cveSubProyecto = -1;
                    pallets.cveEmbarqueManifiesto = r.cveEmbarqueManifiesto;
                    pallets.cveTemporada = -1;
                    pallets.cveTipoTarima = -1;
                    pallets.cveTamaño = -1;
                    pallets.cveFormatoImpresion = -1;
                    pallets.cveEtiquetasporTarima = -1;
                    pallets.cveEtiqueta = -1;
                    pallets.cveEnvase = -1;
                    pallets.cveCultivoVariedad = -1;
                    pallets.cvePallet = -1;
                    pallets.cveCultivo = -1;
                    // This is the repository call directly, not this class's GETPallet wrapper, so
                    // no ResponseModel or message is involved here.
                    var resultPallet = _repository.GETPallet(pallets);
                    foreach (var p in resultPallet) {
                        XElement palet = new XElement("Palleta");
                        palet.Add(new XElement("ID", p.cveEmbarqueManifiesto));
                        // PreFix is "01" only when the pallet's subproject key equals 11881; every
                        // other value, including -1, gives "02".
                        palet.Add(new XElement("PreFix", p.cveSubProyecto == 11881 ? "01":"02") );
                        palet.Add(new XElement("NumeroDePalleta", p.codigo));
                        palet.Add(new XElement("CodigoProducto", p.cveps));
                        palet.Add(new XElement("DescripcionProducto", p.Manifiesto));
                        palet.Add(new XElement("CodigoEtiqueta", p.cveEtiqueta));
                        palet.Add(new XElement("DescripcionEtiqueta", p.etiqueta));
                        palet.Add(new XElement("Paquetes", p.noCajas));
                        // The weight passes through the ToDecimal helper with 1m as its argument,
                        // then the N0 format, so it is written as a rounded whole number.
                        palet.Add(new XElement("PesoPalleta", string.Format("{0:N0}", p.peso.ToDecimal(1m))));
                        palet.Add(new XElement("MedidaUsadaEnPalleta", "K"));
                        // CodigoColor is the first character of tipoTarima. An empty string makes
                        // Substring throw ArgumentOutOfRangeException, and a null one throws
                        // NullReferenceException, which aborts the whole document.
                        palet.Add(new XElement("CodigoColor", p.tipoTarima.Substring(0,1)));
                        palet.Add(new XElement("PrecioExportacion", p.precio));
                        // Elements created with no content serialize as self-closing tags, for
                        // example <SobrePesada />; VoiceCode and Destino below behave the same
                        // way.
                        palet.Add(new XElement("SobrePesada"));
                        palet.Add(new XElement("GradoDeMaduracion", "F"));
                        palet.Add(new XElement("EsChep", "0"));
                        // The field name comes from the manifest row r, not from the pallet.
                        // LoteDeSiembra and Segmento below both carry the same cuadro value.
                        palet.Add(new XElement("CampoDeSiembra", r.subProyecto));
                        palet.Add(new XElement("LoteDeSiembra", p.cuadro));
                        palet.Add(new XElement("Segmento", p.cuadro));
                        palet.Add(new XElement("Cultivo", p.cultivo));
                        // FechaDeCorte and FechaDeEmpaque are both written from the single p.fecha
                        // value.
                        palet.Add(new XElement("FechaDeCorte", p.fecha.ToString("MM/dd/yy")));
                        palet.Add(new XElement("FechaDeEmpaque", p.fecha.ToString("MM/dd/yy")));
                        palet.Add(new XElement("VoiceCode"));
                        palet.Add(new XElement("Destino"));
                        manifiesto.Add(palet);
                    }
                    datos.Add(manifiesto);
                }
            }
            // The root is added even when no row passed the filter, so an empty result still
            // serializes as <Manifiestos />.
            xdoc.Add(datos);

            // The serialized document is returned as is, so field values keep their characters
            // exactly as written and escaped by the XML serializer.
            result.Result = xdoc.ToString();
            if (result.Result == null) {
                result.Message = "Ocurrio un error al obtener el catalogo de manifiesto";
                result.IsSuccess = false;
            }
            else {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

        /// <summary>
        /// Passes the request straight to the repository. Only a null list counts as failure; an
        /// empty list is returned as a success.
        /// </summary>
        public ResponseModel<List<Embarque_ManifiestoModel>> GETEmbarqueManifiesto(EmbarqueManifiestoRequest pallet) {
            ResponseModel<List<Embarque_ManifiestoModel>> result = new ResponseModel<List<Embarque_ManifiestoModel>>();

            result.Result = _repository.GETEmbarqueManifiesto(pallet);
            if (result.Result == null) {
                result.Message = "Ocurrio un error al obtener el catalogo de manifiesto";
                result.IsSuccess = false;
            }
            else {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

        /// <summary>
        /// The repository's returned object becomes the Result. Failure is signalled only by a null
        /// return, not by any field inside that object.
        /// </summary>
        public ResponseModel<EmbarqueManifiestoUpEstatusRequest> EmbarqueManifiestoUpEstatus(EmbarqueManifiestoUpEstatusRequest pallet) {
            ResponseModel<EmbarqueManifiestoUpEstatusRequest> result = new ResponseModel<EmbarqueManifiestoUpEstatusRequest>();

            result.Result = _repository.EmbarqueManifiestoUpEstatus(pallet);
            if (result.Result == null) {
                result.Message = "Ocurrio un error al actualizar esttus del manifiesto";
                result.IsSuccess = false;
            }
            else {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the manifest list: a null list is a failure and an empty list is a
        /// success. The XML builder above calls the repository directly and does not go through
        /// this wrapper.
        /// </summary>
        public ResponseModel<List<PalletModel>> GETPallet(PalletModel pallet) {
            ResponseModel<List<PalletModel>> result = new ResponseModel<List<PalletModel>>();

            result.Result = _repository.GETPallet(pallet);
            if (result.Result == null) {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            else {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

        /// <summary>
        /// Success depends only on the repository's boolean. The outcome is reported through
        /// IsSuccess and Message, and Result is never assigned here.
        /// </summary>
        public ResponseModel<bool> Embarque_ManifiestoAdd(Embarque_ManifiestoModel pallet) {
            ResponseModel<bool> result = new ResponseModel<bool>();

            if (_repository.Embarque_ManifiestoAdd(pallet))
            {
                result.Message = "";
                result.IsSuccess = true;
            }
            else
            {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Inserts the same pallet model once per unit of noPallets, stopping at the first failed
        /// insert.
        /// </summary>
        public ResponseModel<bool> AddPallet(PalletModel pallet)
        {
            ResponseModel<bool> result = new ResponseModel<bool>();
            // IsSuccess starts as true so the loop can begin. When noPallets is zero or negative,
            // the repository is never called and the method reports success with Message left
            // unset.
            result.IsSuccess = true;
            // With noPallets 3 and every insert succeeding, three inserts run and noPallets ends
            // at 0. If the second insert fails, the count drops from 3 to 2 to 1, and the loop
            // exits with IsSuccess false. One insert is then saved and noPallets is left at 1.
            while (pallet.noPallets > 0 && result.IsSuccess) {
                if (_repository.AddPallet(pallet)) {
                    result.Message = "";
                    result.IsSuccess = true;
                } else {
                    result.Message = "Ocurrio un error al";
                    result.IsSuccess = false;
                }
                // The decrement happens on the caller's object, so after the call noPallets shows
                // how many inserts were not attempted.
                pallet.noPallets -= 1;
            }
            return result;
        }

        /// <summary>
        /// The remision update reports only the repository's boolean result; the model is not
        /// returned.
        /// </summary>
        public ResponseModel<bool> Embarque_ManifiestoUpRemision(Embarque_ManifiestoRemisisonModel pallet) {
            ResponseModel<bool> result = new ResponseModel<bool>();

            if (_repository.Embarque_ManifiestoUpRemision(pallet))
            {
                result.Message = "";
                result.IsSuccess = true;
            }
            else
            {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// The manifest update follows the same boolean pattern as the add above.
        /// </summary>
        public ResponseModel<bool> Embarque_ManifiestoUP(Embarque_ManifiestoModel pallet) {
            ResponseModel<bool> result = new ResponseModel<bool>();

            if (_repository.Embarque_ManifiestoUP(pallet))
            {
                result.Message = "";
                result.IsSuccess = true;
            }
            else
            {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// The pallet update also follows the boolean pattern, with its own failure text.
        /// </summary>
        public ResponseModel<bool> PalletUP(PalletModel pallet)
        {
            ResponseModel<bool> result = new ResponseModel<bool>();
            if (_repository.PalletUP(pallet)) {
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al actualizar pallet";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// A false result from the repository is the only failure signal. The message tells the
        /// user to remove the pallet's manifest reference and then try again.
        /// </summary>
        public ResponseModel<bool> PalletRemove(PalletModel pallet)
        {
            ResponseModel<bool> result = new ResponseModel<bool>();

            if (_repository.PalletRemove(pallet)) {
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al eliminar pallet, intente primero eliminando la referencia al manifiesto";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Catalog read for containers: a null list is the only failure, and an empty list is a
        /// success.
        /// </summary>
        public ResponseModel<List<EnvaseModel>> EnvaseGet(EnvaseModel envase) {
            ResponseModel<List<EnvaseModel>> result = new ResponseModel<List<EnvaseModel>>();

            result.Result = _repository.EnvaseGet(envase);
            if (result.Result == null) {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            else {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

        /// <summary>
        /// The repository returns an integer key that overwrites the model's CveEnvase. A value
        /// above zero is taken as success and the model is echoed back. Otherwise Result stays
        /// unset, but the caller's object now holds the returned zero or negative key.
        /// </summary>
        public ResponseModel<EnvaseModel> EnvaseAdd(EnvaseModel envase) {
            ResponseModel<EnvaseModel> result = new ResponseModel<EnvaseModel>();

            envase.CveEnvase = _repository.EnvaseAdd(envase);
            if (envase.CveEnvase > 0) {
                result.Result = envase;
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// The update uses the same positive-key rule as the add and overwrites CveEnvase with
        /// whatever the repository returns.
        /// </summary>
        public ResponseModel<EnvaseModel> EnvaseUP(EnvaseModel envase) {
            ResponseModel<EnvaseModel> result = new ResponseModel<EnvaseModel>();

            envase.CveEnvase = _repository.EnvaseUp(envase);
            if (envase.CveEnvase > 0) {
                result.Result = envase;
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// The removal also judges success by a positive returned key, which overwrites CveEnvase
        /// on the caller's model.
        /// </summary>
        public ResponseModel<EnvaseModel> EnvaseRemove(EnvaseModel envase) {
            ResponseModel<EnvaseModel> result = new ResponseModel<EnvaseModel>();

            envase.CveEnvase = _repository.EnvaseRemove(envase);
            if (envase.CveEnvase > 0) {
                result.Result = envase;
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Label catalog read with the null-list failure rule.
        /// </summary>
        public ResponseModel<List<EtiquetaModel>> EtiquetaGet(EtiquetaModel etiqueta) {
            ResponseModel<List<EtiquetaModel>> result = new ResponseModel<List<EtiquetaModel>>();

            result.Result = _repository.EtiquetaGet(etiqueta);
            if (result.Result == null) {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            else {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

        /// <summary>
        /// Label insert: the returned key overwrites CveEtiqueta, and success requires a value
        /// above zero.
        /// </summary>
        public ResponseModel<EtiquetaModel> EtiquetaAdd(EtiquetaModel etiqueta) {
            ResponseModel<EtiquetaModel> result = new ResponseModel<EtiquetaModel>();

            etiqueta.CveEtiqueta = _repository.EtiquetaAdd(etiqueta);
            if (etiqueta.CveEtiqueta > 0) {
                result.Result = etiqueta;
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Label update using the same positive-key rule and overwrite.
        /// </summary>
        public ResponseModel<EtiquetaModel> EtiquetaUP(EtiquetaModel etiqueta) {
            ResponseModel<EtiquetaModel> result = new ResponseModel<EtiquetaModel>();

            etiqueta.CveEtiqueta = _repository.EtiquetaUp(etiqueta);
            if (etiqueta.CveEtiqueta > 0) {
                result.Result = etiqueta;
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Label removal using the same positive-key rule and overwrite.
        /// </summary>
        public ResponseModel<EtiquetaModel> EtiquetaRemove(EtiquetaModel etiqueta) {
            ResponseModel<EtiquetaModel> result = new ResponseModel<EtiquetaModel>();

            etiqueta.CveEtiqueta = _repository.EtiquetaRemove(etiqueta);
            if (etiqueta.CveEtiqueta > 0) {
                result.Result = etiqueta;
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Read of the labels-per-pallet settings; a null list is the only failure.
        /// </summary>
        public ResponseModel<List<EtiquetasporTarimaModel>> EtiquetasporTarimaGet(EtiquetasporTarimaModel etiquetasporTarima) {
            ResponseModel<List<EtiquetasporTarimaModel>> result = new ResponseModel<List<EtiquetasporTarimaModel>>();

            result.Result = _repository.EtiquetasporTarimaGet(etiquetasporTarima);
            if (result.Result == null) {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            else {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

        /// <summary>
        /// Print-format catalog read using the same null check.
        /// </summary>
        public ResponseModel<List<FormatoImpresionModel>> FormatoImpresionGet(FormatoImpresionModel formatoImpresion)
        {
            ResponseModel<List<FormatoImpresionModel>> result = new ResponseModel<List<FormatoImpresionModel>>();

            result.Result = _repository.FormatoImpresionGet(formatoImpresion);
            if (result.Result == null)
            {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            else
            {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

        /// <summary>
        /// Size catalog read using the same null check.
        /// </summary>
        public ResponseModel<List<TamañoModel>> TamañoGet(TamañoModel tamaño) {
            ResponseModel<List<TamañoModel>> result = new ResponseModel<List<TamañoModel>>();

            result.Result = _repository.TamañoGet(tamaño);
            if (result.Result == null) {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            else {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

        /// <summary>
        /// Size insert: the returned key overwrites CveTamaño, and a value above zero means
        /// success.
        /// </summary>
        public ResponseModel<TamañoModel> TamañoAdd(TamañoModel tamaño) {
            ResponseModel<TamañoModel> result = new ResponseModel<TamañoModel>();

            tamaño.CveTamaño = _repository.TamañoAdd(tamaño);
            if (tamaño.CveTamaño > 0) {
                result.Result = tamaño;
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Size update using the same positive-key rule.
        /// </summary>
        public ResponseModel<TamañoModel> TamañoUP(TamañoModel tamaño) {
            ResponseModel<TamañoModel> result = new ResponseModel<TamañoModel>();

            tamaño.CveTamaño = _repository.TamañoUp(tamaño);
            if (tamaño.CveTamaño > 0) {
                result.Result = tamaño;
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        public ResponseModel<TamañoModel> TamañoRemove(TamañoModel tamaño) {
            ResponseModel<TamañoModel> result = new ResponseModel<TamañoModel>();

            // Unlike the other removals, only the size key and the company key are passed to the
            // repository, not the whole model. The returned value still overwrites CveTamaño.
            tamaño.CveTamaño = _repository.TamañoRemove(tamaño.CveTamaño,tamaño.CveEmpresa);
            if (tamaño.CveTamaño > 0) {
                result.Result = tamaño;
                result.Message = "";
                result.IsSuccess = true;
            } else {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Pallet-type catalog read; a null list is the only failure, and an empty list is a
        /// success.
        /// </summary>
        public ResponseModel<List<TipoTarimaModel>> TipotarimaGet(TipoTarimaModel tipotarima) {
            ResponseModel<List<TipoTarimaModel>> result = new ResponseModel<List<TipoTarimaModel>>();

            result.Result = _repository.TipotarimaGet(tipotarima);
            if (result.Result == null) {
                result.Message = "Ocurrio un error al";
                result.IsSuccess = false;
            }
            else {
                result.Message = "";
                result.IsSuccess = true;
            }
            return result;
        }

    }
}
