/*
 * Drives the survey, agenda, payroll and mail endpoints through ApiFixture.Post and checks both
 * the JSON each call returns and the rows or files it leaves behind. The constructor seeds fixed
 * rows before each test. Each test then chains its own calls, feeding a key that one call returns,
 * such as a new applied survey's key or a detail's key, into the next. Results are read back
 * through the same endpoints and, where the service writes elsewhere, through ApiFixture.Rows, the
 * company folder named in the fixture's settings, or the .eml files a local SmtpServer writes into
 * a temporary folder.
 */
using MimeKit;
using Newtonsoft.Json.Linq;
using SmtpStandIn;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    /// <summary>
    /// Surveys, agenda, payroll and mail through the dispatcher; companies 7200-7499.
    /// </summary>
    [Collection("api")]
    public class EncuestaOINominaMailTests
    {
        /// <summary>
        /// Fixture shared by the tests of the "api" collection, which xUnit runs one at a time.
        /// Post(controller, method, body) returns the parsed response as a JToken, and Rows(table)
        /// gives the stored rows for direct checks.
        /// </summary>
        private readonly ApiFixture api;

        /// <summary>
        /// xUnit builds a new instance for every test, so the seed below runs before each one.
        /// </summary>
        public EncuestaOINominaMailTests(ApiFixture api)
        {
            this.api = api;
            // The seed maps each table to its key column and starting rows. It is written with
            // single quotes, and the Replace turns them into double quotes to make valid JSON, so
            // a seeded string containing an apostrophe would break it. The survey answers, agenda
            // type, periods and concepts are the fixed data that the queries below expect.
            api.Seed(@"{
                'Enc_EncuestaAplicada': { 'key': 'CveEncuestaAplicada' },
                'Enc_EncuestaAplicadaDetalle': { 'key': 'CveEncuestaAplicadaDetalle' },
                'Enc_EncuestasRespuestas': { 'key': 'CveRespuesta', 'rows': [
                    { 'CveRespuesta': 7201, 'CveEncuesta': 7201, 'CvePregunta': 7201, 'Pregunta': '¿Riego?', 'Respuesta': 'Sí' },
                    { 'CveRespuesta': 7202, 'CveEncuesta': 7201, 'CvePregunta': 7201, 'Pregunta': '¿Riego?', 'Respuesta': 'No' } ] },
                'OI_AgendaBitacora': { 'key': 'CveEvento' },
                'OI_AgendaTipo': { 'key': 'CveAgendaTipo', 'rows': [ { 'CveAgendaTipo': 7301, 'AgendaTipo': 'Reunión', 'CveEmpresa': 7300 } ] },
                'Nom_Periodos': { 'key': 'CvePeriodo', 'rows': [
                    { 'CvePeriodo': 7401, 'CveTipoPeriodo': 1, 'Numero': 1, 'Ejercicio': 2025, 'Mes': 1, 'CveEmpresa': 7400 },
                    { 'CvePeriodo': 7402, 'CveTipoPeriodo': 1, 'Numero': 2, 'Ejercicio': 2025, 'Mes': 1, 'CveEmpresa': 7400 },
                    { 'CvePeriodo': 7403, 'CveTipoPeriodo': 2, 'Numero': 1, 'Ejercicio': 2025, 'Mes': 1, 'CveEmpresa': 7400 } ] },
                'Nom_PeriodosPorFecha': { 'key': 'CvePeriodo', 'rows': [
                    { 'CvePeriodo': 7401, 'CveTipoPeriodo': 1, 'Numero': 1, 'FechaInicio': '2025-01-06', 'FechaFin': '2025-01-12', 'CveEmpresa': 7400 },
                    { 'CvePeriodo': 7402, 'CveTipoPeriodo': 1, 'Numero': 2, 'FechaInicio': '2025-01-13', 'FechaFin': '2025-01-19', 'CveEmpresa': 7400 } ] },
                'Nom_Conceptos': { 'key': 'cveConcepto', 'rows': [
                    { 'cveConcepto': 7401, 'codigo': 'P001', 'concepto': 'Sueldo', 'cveEmpresa': 7400 },
                    { 'cveConcepto': 7402, 'codigo': 'D001', 'concepto': 'IMSS', 'cveEmpresa': 7400 } ] }
            }".Replace('\'', '"'));
        }

        [Fact]
        public async Task EncuestaAplicadaConDetalleRespuestasDatosTecnicosYBaja()
        {
            // The new applied survey's generated key comes back in Result, and every later call in
            // this test uses it.
            JToken alta = await api.Post("Encuesta", "AddEncuestaAplicada", new { CveEncuesta = 7201, CveCliente = 5, CvePersonal = 6, CveUsuario = 7, CveEmpresa = 7200 });
            Assert.True((bool)alta["IsSuccess"]);
            long cveEncuestaAplicada = (long)alta["Result"];
            Assert.True(cveEncuestaAplicada > 0);
            // The detail answers question 7201 with answer 7201. Its Result is a plain boolean.
            Assert.True((bool)(await api.Post("Encuesta", "AddEncuestaAplicadaDetalle", new { CveEncuestaAplicada = cveEncuestaAplicada, CvePregunta = 7201, CveRespuesta = 7201, Valor = "Sí" }))["Result"]);

            // Assert.Equal on sequences also checks order: both seeded answers of survey 7201 come
            // back, in the order they were seeded.
            Assert.Equal(new[] { "Sí", "No" }, (await api.Post("Encuesta", "GetRespuestas", new { cveEncuesta = 7201 }))["Result"].Select(r => (string)r["Respuesta"]));
            // The technical-data query lists the applied survey's details. Exactly one exists, and
            // its CveEncuestaAplicadaDetalle feeds the update below.
            JToken detalle = Assert.Single((await api.Post("Encuesta", "GetDatosTecnicosEmpresaCRM", new { CveEncuestaAplicada = cveEncuestaAplicada }))["Result"]);
            Assert.Equal("Sí", (string)detalle["Valor"]);

            // Moves that same detail from answer 7201 to 7202, identified by the detail key read
            // above.
            JToken cambio = await api.Post("Encuesta", "UpdateDatosTecnicosCRM", new { CveEncuestaAplicadaDetalle = (int)detalle["CveEncuestaAplicadaDetalle"], CveEncuestaAplicada = cveEncuestaAplicada, CvePregunta = 7201, CveRespuesta = 7202, Respuesta = "No" });
            Assert.True((bool)cambio["IsSuccess"]);
            // Reading again still gives one detail, now with CveRespuesta 7202, so the update
            // changed the row in place rather than adding one.
            Assert.Equal(7202, (int)Assert.Single((await api.Post("Encuesta", "GetDatosTecnicosEmpresaCRM", new { CveEncuestaAplicada = cveEncuestaAplicada }))["Result"])["CveRespuesta"]);

            // The same body is posted twice below, first to remove the survey and then to show
            // that a second removal fails.
            var baja = new { CveEncuestaAplicada = cveEncuestaAplicada, CveEmpresa = 7200 };
            Assert.True((bool)(await api.Post("Encuesta", "RemoveEncuestaAplicada", baja))["IsSuccess"]);
            // The stored table, not the response, proves the row is gone.
            Assert.DoesNotContain(api.Rows("Enc_EncuestaAplicada"), r => Convert.ToInt64(r["CveEncuestaAplicada"]) == cveEncuestaAplicada);
            // No row removed is a failure.
            JToken otraVez = await api.Post("Encuesta", "RemoveEncuestaAplicada", baja);
            Assert.False((bool)otraVez["IsSuccess"]);
            Assert.Equal("Ocurrio un error al eliminar la encuesta aplicada.", (string)otraVez["Message"]);
        }

        [Fact]
        public async Task EventoDeAgendaConArchivoYTiposDeAgenda()
        {
            // The service names the file OI<key>.<extension>; the event's Archivo names that file.
            long siguiente = api.Rows("OI_AgendaBitacora").Select(r => Convert.ToInt64(r["CveEvento"])).DefaultIfEmpty(0).Max() + 1;
            byte[] contenido = Encoding.UTF8.GetBytes("minuta de la visita");
            // siguiente is one past the highest stored CveEvento, or 1 when the table is empty.
            // With events 1 to 4 stored it is 5, and Archivo is OI5.txt. From minuta.final.txt
            // only the txt after the last dot survives into the stored name.
            var evento = new { CveTipoEvento = 1, AgendaTipo = 7301, Asunto = "Visita", CveCliente = 7301, CveEmpresa = 7300, FechaInicio = new DateTime(2025, 1, 6, 9, 0, 0), FechaFin = new DateTime(2025, 1, 6, 10, 0, 0), Archivo = $"OI{siguiente}.txt", Base64StringFile = Convert.ToBase64String(contenido), Base64StringFileName = "minuta.final.txt" };

            JToken alta = await api.Post("OI", "AddEventoBitacora", evento);
            Assert.True((bool)alta["IsSuccess"], (string)alta["Message"]);
            // The returned key must equal siguiente, because the name in Archivo was built from it
            // before the call.
            Assert.Equal(siguiente, (long)alta["Result"]);
            // The file lands under the configured DirectorioBaseEmpresas, in the company's folder
            // and its OI subfolder, with the uploaded bytes unchanged.
            Assert.Equal(contenido, File.ReadAllBytes(Path.Combine(api.Settings["AppSettings:DirectorioBaseEmpresas"], "7300", "OI", $"OI{siguiente}.txt")));

            // Only this event exists for company 7300 and client 7301, so the listing has one row.
            JToken leido = Assert.Single((await api.Post("OI", "GetAgendaBitacora", new { CveEmpresa = 7300, CveCliente = 7301 }))["Result"]);
            Assert.Equal("Visita", (string)leido["Asunto"]);
            // BytesArchivo arrives as a base64 string, so decoding it must give back the stored
            // file's bytes.
            Assert.Equal(contenido, Convert.FromBase64String((string)leido["BytesArchivo"]));

            // An extension that would leave the company folder is refused before anything is stored.
            JToken rechazo = await api.Post("OI", "AddEventoBitacora", new { CveEmpresa = 7300, Base64StringFile = "AA==", Base64StringFileName = "x./tmp" });
            // In x./tmp the text after the last dot is /tmp, a path rather than an extension.
            Assert.False((bool)rechazo["IsSuccess"]);
            // Still a single row for company 7300, so the refused call added no event.
            Assert.Single(api.Rows("OI_AgendaBitacora"), r => Convert.ToInt64(r["CveEmpresa"]) == 7300);

            // GetAgendaTipo is posted with no body, and the seeded type must be among those it
            // lists.
            Assert.Contains((await api.Post("OI", "GetAgendaTipo"))["Result"], t => (string)t["AgendaTipo"] == "Reunión");
        }

        [Fact]
        public async Task PeriodosPorTipoYPorFechaYConceptos()
        {
            // Mes -1 still returns the periods seeded with Mes 1. CveTipoPeriodo 1 leaves out
            // 7403, the only type 2 period.
            JToken porTipo = await api.Post("Nomina", "GetPeriodos", new { CveEmpresa = 7400, CveTipoPeriodo = 1, Ejercicio = 2025, Mes = -1 });
            Assert.Equal(new[] { 7401, 7402 }, porTipo["Result"].Select(p => (int)p["CvePeriodo"]));

            // The queried Fecha falls between FechaInicio and FechaFin of 7401 only, so one period
            // comes back.
            JToken porFecha = await api.Post("Nomina", "GetPeriodosPorFecha", new { CveEmpresa = 7400, CveTipoPeriodo = 1, Fecha = "2025-01-10" });
            Assert.True((bool)porFecha["IsSuccess"]);
            // The returned FechaInicio is compared as a DateTime at midnight of 7401's first day.
            Assert.Equal(new DateTime(2025, 1, 6), (DateTime)Assert.Single(porFecha["Result"])["FechaInicio"]);

            // The repository's response is the service's answer.
            JToken conceptos = await api.Post("Nomina", "ConceptosGet", new { cveEmpresa = 7400 });
            Assert.True((bool)conceptos["IsSuccess"]);
            // Both seeded concepts of company 7400 come back in seeded order, read through the
            // lower-case property names the table uses.
            Assert.Equal(new[] { "Sueldo", "IMSS" }, conceptos["Result"].Select(c => (string)c["concepto"]));
        }

        [Fact]
        public async Task CorreoConDestinatariosCopiaYAdjuntoLlegaAlServidor()
        {
            // A fresh temporary folder for each run, so the .eml count below sees only this test's
            // messages.
            string carpeta = Path.Combine(Path.GetTempPath(), "sigapi-mail-" + Guid.NewGuid().ToString("N"));
            // The using block disposes the server before the folder is deleted below.
            using (SmtpServer servidor = new SmtpServer(carpeta))
            {
                // Start returns the port the server listens on, and the company record below
                // passes it to the mail service.
                int puerto = servidor.Start(0);
                // The company record supplies the sender, display name, server, port and password.
                // De is empty in the request, so the From checked below comes from SendMail and
                // NombreEmpresa.
                var empresa = new { SendMail = "ventas@demo.mx", NombreEmpresa = "Agrícola Demo", SendMailServer = "127.0.0.1", SendMailPuerto = puerto, SendMailPassword = "secreta" };
                byte[] adjunto = Encoding.UTF8.GetBytes("factura 7400");

                // Para holds two addresses separated by a semicolon and a space, and CCP holds a
                // third.
                JToken enviado = await api.Post("Mail", "SendMail", new { Empresa = empresa, De = "", Para = "ana@cliente.mx; luis@cliente.mx", CCP = "jefe@demo.mx", Asunto = "Factura", Body = "<p>Hola</p>", Archivos = new[] { new { NombreArchivo = "factura.txt", ArchivoBinario = adjunto } } });

                // SendMail answers with a bare boolean, not the IsSuccess envelope the other
                // endpoints use.
                Assert.True((bool)enviado);
                // The server wrote exactly one .eml file, and MimeKit parses it back for the
                // checks.
                MimeMessage correo = MimeMessage.Load(Assert.Single(Directory.GetFiles(carpeta, "*.eml")));
                MailboxAddress de = (MailboxAddress)correo.From.Single();
                Assert.Equal("ventas@demo.mx", de.Address);
                Assert.Equal("Agrícola Demo", de.Name);
                // The copy address appears in To after the two Para addresses, in that order, not
                // in Cc.
                Assert.Equal(new[] { "ana@cliente.mx", "luis@cliente.mx", "jefe@demo.mx" }, correo.To.Mailboxes.Select(m => m.Address));
                Assert.Equal("Factura", correo.Subject);
                // Exactly one attachment, matching the single entry in Archivos.
                MimePart parte = (MimePart)correo.Attachments.Single();
                Assert.Equal("factura.txt", parte.FileName);
                using (MemoryStream bytes = new MemoryStream())
                {
                    // DecodeTo undoes the transfer encoding, so the bytes can be compared with
                    // those that were sent.
                    parte.Content.DecodeTo(bytes);
                    Assert.Equal(adjunto, bytes.ToArray());
                }

                // An empty subject is refused before connecting.
                Assert.False((bool)await api.Post("Mail", "SendMail", new { Empresa = empresa, De = "", Para = "ana@cliente.mx", CCP = "", Asunto = "", Body = "" }));
                // Still one .eml file, so the refused message never reached the server.
                Assert.Single(Directory.GetFiles(carpeta, "*.eml"));
            }
            // The recursive delete removes the folder and the .eml file in it.
            Directory.Delete(carpeta, true);
        }
    }
}
