/*
 * Pins down, with xUnit facts, what the shared helper extensions and several invoice and stamping
 * models return for fixed inputs, so a change to any of them shows up as a failing assertion. Each
 * fact builds its own inputs and checks the results directly. None shares state with another,
 * except that the log fact writes real files under a logs folder relative to the working directory
 * and reads them back. Expected strings are exact, including spacing, accents and case, so they
 * fix the output format as well as the value.
 */
using DalleTo.PacsTimbrado.SAT;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.Sistema;
using QuareVio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.Json;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    public class HelpersTests
    {
        /// <summary>
        /// ToDataTable turns these two properties into columns; the fact checks that Cantidad keeps
        /// its decimal type.
        /// </summary>
        private class Renglon
        {
            public string Producto { get; set; }
            public decimal Cantidad { get; set; }
        }

        [Fact]
        public void AmountsInWords()
        {
            // The two amount-to-words helpers are checked side by side because their formats
            // differ: NumeroALetras writes MIL and a space before /100, while Texto2Letras writes
            // UN MIL with no space, keeps accents and lowercases zero. The optional argument picks
            // the currency: 2 gives dollars and USD, 3 euros and EUR, and no argument pesos and
            // M.N.
            Assert.Equal("MIL DOSCIENTOS TREINTA Y CUATRO PESOS 56 /100 M.N.", 1234.56m.NumeroALetras());
            Assert.Equal("UN MILLON DOLARES 00 /100 USD", 1000000m.NumeroALetras(2));
            Assert.Equal("CIENTO DIECISEIS EUROS 00 /100 EUR", 116m.NumeroALetras(3));
            Assert.Equal("UN MIL DOSCIENTOS TREINTA Y CUATRO PESOS 56/100 M.N.", 1234.56m.Texto2Letras());
            Assert.Equal("DOS MILLONES QUINIENTOS MIL DÓLARES 75/100 USD", 2500000.75m.Texto2Letras(2));
            Assert.Equal("CIENTO DIECISEIS EURO 00/100 EUR", 116m.Texto2Letras(3));
            Assert.Equal("cero pesos 00/100 M.N.", 0m.Texto2Letras());
        }

        [Fact]
        public void NumberFormatsAndRounding()
        {
            // FormatoNumero groups thousands and rounds to two places by default (1234.567 becomes
            // 1,234.57). The string overload takes the decimal count and yields "0" for text that
            // isn't a number.
            Assert.Equal("1,234.57", 1234.567m.FormatoNumero());
            Assert.Equal("1,234.500", "1234.5".FormatoNumero(3));
            Assert.Equal("0", "texto".FormatoNumero(0));
            // RoundSQL rounds the midpoint up (2.345 becomes 2.35), while TruncateDecimal drops
            // the extra digits (2.349 becomes 2.34). ToDecimal strips the sign and commas, and
            // with argument 2 turns "$1,250.00" into 2500.
            Assert.Equal(2.35m, 2.345m.RoundSQL());
            Assert.Equal(2.34m, 2.349m.TruncateDecimal());
            Assert.Equal(2500m, "$1,250.00".ToDecimal(2));
        }

        [Fact]
        public void EncriptaIsStableAndDependsOnTheAlgorithm()
        {
            // The no-argument call must match the explicit DES call. The seven-character input
            // decodes to one cipher block: 8 bytes for DES and 16 for AES. A one-letter change
            // alters the output, and empty input returns empty.
            string des = "Secreto".Encripta("DES");
            Assert.Equal(des, "Secreto".Encripta());
            Assert.Equal(8, Convert.FromBase64String(des).Length);
            Assert.Equal(16, Convert.FromBase64String("Secreto".Encripta("AES")).Length);
            Assert.NotEqual(des, "Secreta".Encripta("DES"));
            Assert.Equal("", "".Encripta());
        }

        [Fact]
        public void DataTableFilters()
        {
            // Three rows, two of them for Producto A with amounts 2 and 3, feed every filter
            // below.
            DataTable dt = new List<Renglon>
            {
                new Renglon { Producto = "A", Cantidad = 2 },
                new Renglon { Producto = "B", Cantidad = 5 },
                new Renglon { Producto = "A", Cantidad = 3 }
            }.ToDataTable();

            Assert.Equal(typeof(decimal), dt.Columns["Cantidad"].DataType);
            // SUMD adds Cantidad over the matching rows: 2 + 3 = 5. With an empty filter and a
            // column list, FiltraParametros returns 2 rows from 3, one each for A and B. With a
            // filter it returns the two A rows.
            Assert.Equal(5m, dt.SUMD("Cantidad", "Producto = 'A'"));
            Assert.Equal(2, dt.FiltraParametros("", "", new[] { "Producto" }).Rows.Count);
            Assert.Equal(2, dt.FiltraParametros("Producto = 'A'").Rows.Count);
            // Sorting by Cantidad DESC puts the 3 first, and its value comes back as text. No
            // match yields an empty string, and SUMD on a null table yields 0.
            Assert.Equal("3", dt.FiltroPrimeroValor("Cantidad", "Producto = 'A'", "Cantidad DESC"));
            Assert.Equal("", dt.FiltroPrimeroValor("Cantidad", "Producto = 'Z'"));
            Assert.Equal(0m, ((DataTable)null).SUMD("Cantidad"));
        }

        [Fact]
        public void Conversions()
        {
            // ToEntero trims and drops thousands separators, and gives 0 for unparseable text.
            // ToLong holds 3,000,000,000, which is past the int range. An empty date string gives
            // DateTime.MinValue.
            Assert.Equal(1234, " 1,234 ".ToEntero());
            Assert.Equal(0, "doce".ToEntero());
            Assert.Equal(3000000000L, "3,000,000,000".ToLong());
            Assert.Equal(new DateTime(2024, 1, 31), "2024-01-31".ToDate());
            Assert.Equal(DateTime.MinValue, "".ToDate());
            Assert.True(3.Contiene(1, 3));
            // The permission lookup matches by CveProceso, so an absent process gives false.
            // Funcionalidad returns the Valor of the matching entry, or empty when none matches.
            var procesos = new List<UsuarioProceso> { new UsuarioProceso { CveProceso = 7, Permitir = 1 } };
            Assert.True(procesos.TienePermisoProceso(7));
            Assert.False(procesos.TienePermisoProceso(8));
            var funcionalidades = new List<EmpresaFuncionalidad> { new EmpresaFuncionalidad { CveFuncionalidad = 529, Valor = "1" } };
            Assert.Equal("1", funcionalidades.Funcionalidad(529));
            Assert.Equal("", funcionalidades.Funcionalidad(1));
            var copia = ExtensionMethods.ToAnotherObject<Renglon, Renglon>(new Renglon { Producto = "C", Cantidad = 1 });
            Assert.Equal("C", copia.Producto);
        }

        [Fact]
        public void LogBuilderAppendsToTheModulesDatedLog()
        {
            // A Guid makes the message unique, so lines from earlier runs in the same dated file
            // can't satisfy the search.
            string mensaje = "Prueba de bitácora " + Guid.NewGuid();
            LogBuilder.ErrorLog(ModuleError.Mail, mensaje);
            LogBuilder.ErrorLog(ModuleError.Mail, mensaje + " 2");

            // The path is relative, built from the module and today's date. The fact finds the
            // line ending with the message and checks its timestamp and ==> prefix, then checks
            // that the second call was appended last. A value outside the enum falls back to
            // logs/log.txt.
            string ruta = LogBuilder.GetLogDirectory(ModuleError.Mail);
            Assert.Equal(string.Format("logs/Mail/log_{0:yyyyMMdd}.txt", DateTime.Now), ruta);
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine("logs", "Mail", System.IO.Path.GetFileName(ruta))));
            string[] lineas = System.IO.File.ReadAllLines(ruta);
            Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2} ==>Prueba", Array.Find(lineas, l => l.EndsWith(mensaje)));
            Assert.Contains(mensaje + " 2", lineas[lineas.Length - 1]);
            Assert.Equal("logs/log.txt", LogBuilder.GetLogDirectory((ModuleError)99));
        }

        [Fact]
        public void TimeSpanTravelsAsText()
        {
            // The converter writes a TimeSpan as its standard text, days.hh:mm:ss, and reads the
            // same text back to an equal value.
            var options = new JsonSerializerOptions();
            options.Converters.Add(new TimeSpanToStringConverter());
            string json = JsonSerializer.Serialize(new TimeSpan(1, 2, 30, 0), options);
            Assert.Equal("\"1.02:30:00\"", json);
            Assert.Equal(new TimeSpan(1, 2, 30, 0), JsonSerializer.Deserialize<TimeSpan>(json, options));
        }

        [Fact]
        public void CFDITimbreTotalsRetencionesAndTraslados()
        {
            var timbre = new CFDITimbre();
            timbre.Conceptos.Add(new CFDIConceptos
            {
                Impuestos = new List<CFDIConceptoImpuesto>
                {
                    new CFDIConceptoImpuesto { TrasladooRetencion = "T", Impuesto = "002", TipoFactor = "Tasa", TasaOCuota = 0.16m, Importe = 16m },
                    new CFDIConceptoImpuesto { TrasladooRetencion = "R", Impuesto = "001", Importe = 10m }
                }
            });
            timbre.Conceptos.Add(new CFDIConceptos
            {
                Impuestos = new List<CFDIConceptoImpuesto>
                {
                    new CFDIConceptoImpuesto { TrasladooRetencion = "T", Impuesto = "002", TipoFactor = "Tasa", TasaOCuota = 0.16m, Importe = 8m },
                    new CFDIConceptoImpuesto { TrasladooRetencion = "T", Impuesto = "002", TipoFactor = "Tasa", TasaOCuota = 0.08m, Importe = 4m },
                    new CFDIConceptoImpuesto { TrasladooRetencion = "R", Impuesto = "001", Importe = 5m }
                }
            });

            // Totals sum over all concepts by kind: retained 10 + 5 = 15 and transferred 16 + 8 +
            // 4 = 28. Retenciones holds a single entry of 15. Traslados keeps the rates apart: the
            // 0.16 rows merge to 8 + 16 = 24 and the 0.08 row stays separate, giving two entries.
            Assert.Equal(15m, timbre.TotalImpuestosRetenidos);
            Assert.Equal(28m, timbre.TotalImpuestosTrasladados);
            var retencion = Assert.Single(timbre.Retenciones);
            Assert.Equal(15m, retencion.Importe);
            Assert.Equal(2, timbre.Traslados.Count);
            Assert.Equal(24m, timbre.Traslados.Find(t => t.TasaOCuota == 0.16m).Importe);
            Assert.Empty(new CFDITimbre().Retenciones);
            // AddMsg appends the text followed by a newline.
            timbre.AddMsg("sin sello");
            Assert.Equal("sin sello" + Environment.NewLine, timbre.Mensaje);
        }

        [Fact]
        public void TimbradoResultKeepsItsLog()
        {
            // A new result is not OK and has an empty lastError. GuardaLogTimbrado writes the step
            // name with the code in parentheses, then the [pac:n] tag and the message, each line
            // ending in CRLF.
            var resultado = new TimbradoResult();
            Assert.False(resultado.isOK);
            Assert.Equal("", resultado.lastError);
            resultado.GuardaLogTimbrado("Timbre", "RFC invalido", 301, 2);
            Assert.StartsWith("Timbre(301)\r\n", resultado.lastError);
            Assert.EndsWith("[pac:2]\r\nRFC invalido\r\n", resultado.lastError);
        }

        [Fact]
        public void FacturaDocumentTypesAndCurrency()
        {
            // Dev gives the Devolucion description, template 7, SAT egreso and class 9. Switching
            // to Rem changes the template to 4 and leaves the SAT type SinDefinir.
            var factura = new Factura { TipoDocto = "Dev", SubTotal = 100m, TipoCambio = 17.5m, Serie = "A", Folio = 125 };
            Assert.Equal("Devolucion", factura.TipodeComprobante);
            Assert.Equal(7, factura.CvePlantillaPoliza);
            Assert.Equal(TipoDeComprobante.egreso, factura.TipodeComprobanteSAT);
            Assert.Equal(9, factura.ClaseDoctoSat);
            factura.TipoDocto = "Rem";
            Assert.Equal(4, factura.CvePlantillaPoliza);
            Assert.Equal(TipoDeComprobante.SinDefinir, factura.TipodeComprobanteSAT);
            // SerieFolio joins series and folio with a hyphen. SubTotalTC returns the subtotal
            // unchanged until ConvertirPesos is set, then 100 × 17.5 = 1750.
            Assert.Equal("A-125", factura.SerieFolio);
            Assert.Equal(100m, factura.SubTotalTC);
            factura.ConvertirPesos = true;
            Assert.Equal(1750m, factura.SubTotalTC);
            Assert.Equal("PAGO EN PARCIALIDADES", new Factura { FormaPago = 1 }.FormaPagoText);
        }

        [Fact]
        public void FacturaSummerWindow()
        {
            var factura = new Factura();
            // The last Sunday of October 2024 is the 27th and the first Sunday of April is the
            // 7th. EsHorarioVerano is true on that April day and false at 08:00 on the October
            // day. FechaCP returns Fecha for this date.
            Assert.Equal(new DateTime(2024, 10, 27), factura.GetLastWeekdayOfMonth(new DateTime(2024, 10, 5), DayOfWeek.Sunday));
            Assert.Equal(new DateTime(2024, 4, 7), factura.GetFirstWeekdayOfMonth(new DateTime(2024, 4, 20), DayOfWeek.Sunday));
            Assert.True(factura.EsHorarioVerano(new DateTime(2024, 4, 7)));
            Assert.False(factura.EsHorarioVerano(new DateTime(2024, 10, 27, 8, 0, 0)));
            Assert.Equal(new DateTime(2024, 5, 1), new Factura { Fecha = new DateTime(2024, 5, 1) }.FechaCP);
        }
    }
}
