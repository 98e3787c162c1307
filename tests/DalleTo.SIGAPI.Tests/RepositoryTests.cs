/*
 * Calls the repository classes directly with the fixture's connection string, without the HTTP
 * layer. It checks both the objects they return and the rows left in the fixture's tables. The
 * constructor seeds a user with an encrypted password, classifications spread over two companies
 * and types, and FendaVex rows whose companies keep each test's reads separate. Most tests run one
 * flow in order: add or change, read back, then remove, so a later step depends on the key or row
 * the earlier one produced. The last test shows that TransactionLogic keeps only work committed
 * before disposal.
 */
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.Clasificacion;
using DalleTo.SIGAPI.Data.FendaVex;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.FendaVex;
using DalleTo.SIGAPI.Models.Request;
using DalleTo.SIGAPI.Models.Sistema;
using DalleTo.SIGAPI.Models.Sistema.Request;
using SIGO_API.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    /// <summary>
    /// The repositories over the SQL Server stand-in, constructed as the services do. Keys and
    /// companies 300–399.
    /// </summary>
    [Collection("api")]
    public class RepositoryTests
    {
        private readonly ApiFixture api;

        public RepositoryTests(ApiFixture api)
        {
            this.api = api;
            // The outer parentheses make Replace apply to the whole text, the encrypted password
            // included. The Contraseña column holds pwd after Encripta with DES, so Login has to
            // encrypt the incoming password the same way to find the user. The Detalle and
            // Traspasos rows hang off cveEmpaqueEmpaque 310 and 311 and have no key of their own.
            api.Seed((@"{
                'Sis_Usuarios': { 'key': 'CveUsuario', 'rows': [ { 'CveUsuario': 301, 'Usuario': 'repo301', 'Contraseña': '" + "pwd".Encripta("DES") + @"', 'Nombre': 'Repo', 'CveEmpresa': 301, 'CveRol': 3, 'Estatus': true } ] },
                'Sis_Tokens': { 'key': 'CveToken' },
                'Clasificaciones': { 'key': 'CveClasificacion', 'rows': [
                    { 'CveClasificacion': 301, 'CveEmpresa': 301, 'Tipo': 371, 'Clasificacion': 'A' },
                    { 'CveClasificacion': 302, 'CveEmpresa': 301, 'Tipo': 372, 'Clasificacion': 'B' },
                    { 'CveClasificacion': 303, 'CveEmpresa': 302, 'Tipo': 371, 'Clasificacion': 'C' } ] },
                'FendaVex_Remolque': { 'key': 'CveRemolque', 'rows': [
                    { 'CveRemolque': 301, 'Remolque': 'R1', 'Placa': 'P1', 'Estatus': true, 'CveUsuario': 301, 'CveEmpresa': 305 },
                    { 'CveRemolque': 302, 'Remolque': 'R2', 'Placa': 'P2', 'Estatus': true, 'CveUsuario': 301, 'CveEmpresa': 305 } ] },
                'FendaVex_OrdenesdeCorteEmpaqueEmpaque': { 'key': 'cveEmpaqueEmpaque', 'rows': [
                    { 'cveEmpaqueEmpaque': 310, 'NoFlete': 7, 'CveOrigenFlete': 1, 'ImporteFlete': 100.5, 'Estatus': true, 'CveUsuario': 301, 'CveEmpresa': 310 },
                    { 'cveEmpaqueEmpaque': 311, 'NoFlete': 8, 'CveOrigenFlete': 2, 'ImporteFlete': 50, 'Estatus': true, 'CveUsuario': 301, 'CveEmpresa': 310 } ] },
                'FendaVex_OrdenesdeCorteEmpaqueEmpaqueDetalle': { 'rows': [
                    { 'cveEmpaqueEmpaque': 310, 'cveOrdendeCorte': 1, 'noOrden': 'OC-1', 'PesoKg': 120.5, 'esProductoTerminado': 1 },
                    { 'cveEmpaqueEmpaque': 310, 'cveOrdendeCorte': 2, 'noOrden': 'OC-2', 'PesoKg': 80, 'esProductoTerminado': 0 },
                    { 'cveEmpaqueEmpaque': 311, 'cveOrdendeCorte': 3, 'noOrden': 'OC-3', 'PesoKg': 10, 'esProductoTerminado': 0 } ] },
                'FendaVex_OrdenesdeCorteEmpaqueTraspasos': { 'rows': [
                    { 'cveEmpaqueEmpaque': 310, 'cveOrdendeCorte': 1, 'noOrden': 'OC-1', 'Folio': 9001, 'CveMovimiento': 4 } ] },
                'FendaVex_Taxi': { 'key': 'CveTaxi', 'rows': [ { 'CveTaxi': 320, 'Taxi': 'Sitio 1', 'Estatus': true, 'CveUsuario': 301, 'CveEmpresa': 320 } ] },
                'FendaVex_Manifiesto_PS': { 'key': 'CveManifiestoPS' },
                'FendaVex_PrecioFleteManifiesto': { 'key': 'CvePrecioFleteManifiesto', 'rows': [
                    { 'CvePrecioFleteManifiesto': 340, 'Fecha': '2024-05-01', 'CveTipoTransporte': 1, 'Importe': 900.00, 'Estatus': true, 'CveUsuario': 301, 'CveEmpresa': 340 } ] }
            }").Replace('\'', '"'));
        }

        [Fact]
        public void LoginFindsTheUserByEncryptedPasswordAndTheTokenProceduresKeepItsRow()
        {
            UsuarioRepository repo = new UsuarioRepository(api.ConnectionString);

            // Login takes the plain password; the match against the stored encrypted value returns
            // the user's key, name, role and status.
            ResponseLogin login = repo.Login(new RequestLogin { UserName = "repo301", Password = "pwd" });
            Assert.Equal(301, login.CveUsuario);
            Assert.Equal("Repo", login.Nombre);
            Assert.Equal(3, login.CveRol);
            Assert.True(login.Estatus);
            // A wrong password yields null, not an exception.
            Assert.Null(repo.Login(new RequestLogin { UserName = "repo301", Password = "otra" }));

            // AddToken answers with the stored row: its generated CveToken and the refresh token
            // as given.
            Token token = repo.AddToken(301, "acceso-301", "refresco-301");
            Assert.True(token.CveToken > 0);
            Assert.Equal("refresco-301", token.Refreshtoken);
            // GetToken needs the key and both token strings to match; one wrong refresh token
            // gives null.
            Token found = repo.GetToken(new RequestRefreshToken { CveToken = token.CveToken, AccessToken = "acceso-301", RefreshToken = "refresco-301" });
            Assert.Equal(301, found.CveUsuario);
            Assert.Null(repo.GetToken(new RequestRefreshToken { CveToken = token.CveToken, AccessToken = "acceso-301", RefreshToken = "otro" }));

            repo.UpdateToken(token.CveToken, "acceso-301b", "refresco-301b");
            // Convert.ToInt64 lets the check hold whether the key comes back as int or long.
            // UpdateToken must change both token columns of that same row.
            Dictionary<string, object> row = api.Rows("Sis_Tokens").Single(r => Convert.ToInt64(r["CveToken"]) == token.CveToken);
            Assert.Equal("acceso-301b", row["AccessToken"]);
            Assert.Equal("refresco-301b", row["RefreshToken"]);

            // RemoveToken deletes the row outright.
            repo.RemoveToken(token.CveToken);
            Assert.DoesNotContain(api.Rows("Sis_Tokens"), r => Convert.ToInt64(r["CveToken"]) == token.CveToken);
        }

        [Fact]
        public void GetClasificacionesFiltersByCompanyAndTipoWithMinusOneAsWildcard()
        {
            ClasificacionRepository repo = new ClasificacionRepository(api.ConnectionString);

            // -1 is the wildcard for either argument. (301, 371) gives 301; (301, -1) gives 301
            // and 302; (-1, 371) gives 301 and 303 across both companies, in key order.
            Assert.Equal(new long[] { 301 }, repo.GetClasificaciones(301, 371).Select(c => c.CveClasificacion));
            Assert.Equal(new long[] { 301, 302 }, repo.GetClasificaciones(301, -1).Select(c => c.CveClasificacion));
            Assert.Equal(new long[] { 301, 303 }, repo.GetClasificaciones(-1, 371).Select(c => c.CveClasificacion));
            Assert.Equal("B", repo.GetClasificaciones(301, 372).Single().Clasificacion);
        }

        [Fact]
        public void RemolqueUpChangesTheRowAndRemoveDeletesIt()
        {
            FendaVexRepository repo = new FendaVexRepository(api.ConnectionString);

            // estatus 0 on the response is stored as false in the Estatus column, the same column
            // that seeds as true.
            Assert.True(repo.RemolqueUp(new RemolqueResponse { cveRemolque = 301, remolque = "R1b", placa = "P1b", estatus = 0, cveUsuario = 301, cveEmpresa = 305 }).IsSuccess);
            Dictionary<string, object> row = api.Rows("FendaVex_Remolque").Single(r => (int)r["CveRemolque"] == 301);
            Assert.Equal("P1b", row["Placa"]);
            Assert.Equal(false, row["Estatus"]);

            // RemolqueRemove reports success through Result; afterwards only 301 is left for
            // company 305.
            Assert.True(repo.RemolqueRemove(new RemolqueGetRequest { cveRemolque = 302, cveUsuario = 301, cveEmpresa = 305 }).Result);
            Assert.Equal(new[] { 301 }, api.Rows("FendaVex_Remolque").Where(r => (int)r["CveEmpresa"] == 305).Select(r => (int)r["CveRemolque"]));
        }

        [Fact]
        public void OrdenesdeCorteEmpaqueEmpaqueGetFillsTheDetailListsOnlyForAPositiveKey()
        {
            FendaVexRepository repo = new FendaVexRepository(api.ConnectionString);

            // A positive key returns one load with its detail filled. The Estatus column reads
            // back as 1, and the cuts are the Detalle rows of 310 in seed order, since OC-3
            // belongs to 311. traspasos holds the one row with Folio 9001.
            var one = repo.OrdenesdeCorteEmpaqueEmpaqueGet(new OrdenesdeCorteEmpaqueEmpaqueGetRequest { cveEmpaqueEmpaque = 310, cveEmpresa = 310 });
            Assert.True(one.IsSuccess);
            OrdenesdeCorteEmpaqueEmpaqueResponse load = Assert.Single(one.Result);
            Assert.Equal(100.5m, load.importeFlete);
            Assert.Equal(1, load.estatus);
            Assert.Equal(new[] { "OC-1", "OC-2" }, load.listordenesdecorte.Select(d => d.noOrden));
            Assert.Equal(120.5m, load.listordenesdecorte[0].PesoKg);
            Assert.Equal(9001, Assert.Single(load.traspasos).Folio);

            // Key 0 lists every load of company 310 but leaves both detail lists null, not empty.
            var all = repo.OrdenesdeCorteEmpaqueEmpaqueGet(new OrdenesdeCorteEmpaqueEmpaqueGetRequest { cveEmpaqueEmpaque = 0, cveEmpresa = 310 });
            Assert.Equal(new[] { 310, 311 }, all.Result.Select(r => r.cveEmpaqueEmpaque));
            Assert.All(all.Result, r => Assert.Null(r.listordenesdecorte));
            Assert.All(all.Result, r => Assert.Null(r.traspasos));

            // TraspasosGet takes the load key alone and returns CveMovimiento with each row.
            var traspasos = repo.OrdenesdeCorteEmpaqueEmpaqueTraspasosGet(310);
            Assert.True(traspasos.IsSuccess);
            Assert.Equal(4, Assert.Single(traspasos.Result).CveMovimiento);
        }

        [Fact]
        public void OrdenesdeCorteEmpaqueEmpaqueAddSendsTheCutsAsXmlAndTakesTheNewKeyThenUpAndRemove()
        {
            FendaVexRepository repo = new FendaVexRepository(api.ConnectionString);
            OrdenesdeCorteEmpaqueEmpaqueResponse load = new OrdenesdeCorteEmpaqueEmpaqueResponse
            {
                fecha = "2024-05-02",
                noFlete = 12,
                cveOrigenFlete = 3,
                importeFlete = 1250.123456m,
                observaciones = "nuevo",
                estatus = 1,
                cveUsuario = 301,
                cveEmpresa = 311,
                listordenesdecorte = new List<OrdenesdeCorteEmpaqueDetalle> { new OrdenesdeCorteEmpaqueDetalle { cveOrdendeCorte = 15, PesoKg = 120.5m, esProductoTerminado = 1 } }
            };

            // The new key is taken from the add and must be above 311, the highest seeded key.
            var added = repo.OrdenesdeCorteEmpaqueEmpaqueAdd(load);
            Assert.True(added.IsSuccess);
            int key = added.Result.cveEmpaqueEmpaque;
            Assert.True(key > 311);
            Dictionary<string, object> row = api.Rows("FendaVex_OrdenesdeCorteEmpaqueEmpaque").Single(r => (int)r["cveEmpaqueEmpaque"] == key);
            Assert.Equal(311, row["CveEmpresa"]);
            // importeFlete 1250.123456 is stored as 1250.1235, rounded to four decimal places by
            // the column.
            Assert.Equal(1250.1235m, row["ImporteFlete"]);
            // CortesList holds the cuts as XML, one registro per item with capitalized element
            // names. Spaces and line breaks are stripped before comparing, so formatting does not
            // matter.
            Assert.Contains("<registro><CveOrdendeCorte>15</CveOrdendeCorte><PesoKg>120.5</PesoKg><EsProductoTerminado>1</EsProductoTerminado></registro>", ((string)row["CortesList"]).Replace(" ", "").Replace("\r", "").Replace("\n", ""));

            load.observaciones = "cambiado";
            // Up with a null list stores CortesList as DBNull instead of keeping the earlier XML.
            load.listordenesdecorte = null;
            Assert.True(repo.OrdenesdeCorteEmpaqueEmpaqueUp(load).IsSuccess);
            row = api.Rows("FendaVex_OrdenesdeCorteEmpaqueEmpaque").Single(r => (int)r["cveEmpaqueEmpaque"] == key);
            Assert.Equal("cambiado", row["observaciones"]);
            Assert.IsType<DBNull>(row["CortesList"]);

            // Remove needs the key together with user and company, and the row is then gone.
            Assert.True(repo.OrdenesdeCorteEmpaqueEmpaqueRemove(new OrdenesdeCorteEmpaqueEmpaqueGetRequest { cveEmpaqueEmpaque = key, cveUsuario = 301, cveEmpresa = 311 }).Result);
            Assert.DoesNotContain(api.Rows("FendaVex_OrdenesdeCorteEmpaqueEmpaque"), r => (int)r["cveEmpaqueEmpaque"] == key);
        }

        [Fact]
        public void TaxiAddStoresARowThatTaxiGetLists()
        {
            FendaVexRepository repo = new FendaVexRepository(api.ConnectionString);

            // TaxiAdd takes no key; the stored row gets one above the seeded 320.
            Assert.True(repo.TaxiAdd(new TaxiResponse { taxi = "Sitio 2", estatus = 1, cveUsuario = 301, cveEmpresa = 320 }).IsSuccess);

            // cveTaxi 0 lists all taxis of company 320 in key order; 320 selects the seeded one
            // alone.
            var taxis = repo.TaxiGet(new TaxiGetRequest { cveTaxi = 0, cveEmpresa = 320 });
            Assert.True(taxis.IsSuccess);
            Assert.Equal(new[] { "Sitio 1", "Sitio 2" }, taxis.Result.Select(t => t.taxi));
            Assert.True(taxis.Result[1].cveTaxi > 320);
            Assert.Equal(1, taxis.Result[1].estatus);
            Assert.Equal("Sitio 1", Assert.Single(repo.TaxiGet(new TaxiGetRequest { cveTaxi = 320, cveEmpresa = 320 }).Result).taxi);
        }

        [Fact]
        public void Manifiesto_PSListAddSendsTheProductsAsXmlAndAddUpRemoveKeepTheRows()
        {
            FendaVexRepository repo = new FendaVexRepository(api.ConnectionString);

            // The products go to FendaVex_Manifiesto_PSList as XML in the Productos column, and
            // success leaves ErrorMostrarGARVOVAN as an empty string.
            var list = repo.Manifiesto_PSListAdd(new Manifiesto_PSListRequest
            {
                cveManifiesto = 330,
                cveUsuario = 301,
                cveEmpresa = 330,
                productos = new List<Manifiesto_PSRequest> { new Manifiesto_PSRequest { cveTipo = 1, cveFruto = 2, cantidad = 3, precio = 12.5m } }
            });
            Assert.True(list.Result);
            Assert.Equal("", list.ErrorMostrarGARVOVAN);
            string productos = (string)api.Rows("FendaVex_Manifiesto_PSList").Single(r => (int)r["CveManifiesto"] == 330)["Productos"];
            Assert.Contains("<CveFruto>2</CveFruto>", productos);
            Assert.Contains("<Precio>12.5</Precio>", productos);

            Manifiesto_PSResponse line = new Manifiesto_PSResponse { cveManifiesto = 331, cveTipo = 1, cveFruto = 2, cantidad = 10, kilosRecibidos = 500.25m, cveUsuario = 301, cveEmpresa = 331 };
            // Manifiesto_PSAdd stores KilosRecibidos with its two decimals as sent.
            var added = repo.Manifiesto_PSAdd(line);
            Assert.True(added.IsSuccess);
            Assert.Equal("", added.ErrorMostrarGARVOVAN);
            Dictionary<string, object> row = api.Rows("FendaVex_Manifiesto_PS").Single(r => (int)r["CveEmpresa"] == 331);
            Assert.Equal(500.25m, row["KilosRecibidos"]);

            // The new key is read from the stored row. Up then changes Cantidad to 20, which comes
            // back as the decimal 20.
            line.cveManifiestoPS = (int)row["CveManifiestoPS"];
            line.cantidad = 20;
            Assert.True(repo.Manifiesto_PSUp(line).IsSuccess);
            Assert.Equal(20m, api.Rows("FendaVex_Manifiesto_PS").Single(r => (int)r["CveEmpresa"] == 331)["Cantidad"]);

            // Remove by key, user and company leaves no row for company 331.
            var removed = repo.Manifiesto_PSRemove(new Manifiesto_PSGetRequest { cveManifiestoPS = line.cveManifiestoPS, cveUsuario = 301, cveEmpresa = 331 });
            Assert.True(removed.Result);
            Assert.Equal("", removed.ErrorMostrarGARVOVAN);
            Assert.DoesNotContain(api.Rows("FendaVex_Manifiesto_PS"), r => (int)r["CveEmpresa"] == 331);
        }

        [Fact]
        public void PrecioFleteManifiestoReadsTheOutputParameterAfterItsRowsAndAddUpRemoveKeepTheRows()
        {
            FendaVexRepository repo = new FendaVexRepository(api.ConnectionString);
            PrecioFleteManifiestoGetRequest filter = new PrecioFleteManifiestoGetRequest { fechaInicio = "2024-01-01", fechaFin = "2024-12-31", cveEmpresa = 340 };

            // The date range covers the seeded 340 row, which comes back alone with importe 900.
            var prices = repo.PrecioFleteManifiestoGet(filter);
            Assert.True(prices.IsSuccess);
            Assert.Equal("", prices.ErrorMostrarGARVOVAN);
            Assert.Equal(900m, Assert.Single(prices.Result).importe);

            PrecioFleteManifiestoResponse price = new PrecioFleteManifiestoResponse { fecha = "2024-06-01", cveTipoTransporte = 2, importe = 1500.75m, estatus = 1, cveUsuario = 301, cveEmpresa = 340 };
            var added = repo.PrecioFleteManifiestoAdd(price);
            Assert.True(added.IsSuccess);
            Assert.Equal("", added.ErrorMostrarGARVOVAN);
            // The added price is found as the row whose key is not 340.
            PrecioFleteManifiestoResponse stored = repo.PrecioFleteManifiestoGet(filter).Result.Single(p => p.cvePrecioFleteManifiesto != 340);
            Assert.Equal(1500.75m, stored.importe);

            stored.importe = 1600;
            // Up answers with an empty ErrorMostrarGARVOVAN on success; setting the key on the
            // filter then narrows the read to that row.
            Assert.Equal("", repo.PrecioFleteManifiestoUp(stored).ErrorMostrarGARVOVAN);
            filter.cvePrecioFleteManifiesto = stored.cvePrecioFleteManifiesto;
            Assert.Equal(1600m, Assert.Single(repo.PrecioFleteManifiestoGet(filter).Result).importe);

            // Remove takes the same filter object, so its key selects the row. Setting the key
            // back to 0 lists every row again, and only 340 remains.
            var removed = repo.PrecioFleteManifiestoRemove(filter);
            Assert.True(removed.Result);
            Assert.Equal("", removed.ErrorMostrarGARVOVAN);
            filter.cvePrecioFleteManifiesto = 0;
            Assert.Equal(new[] { 340 }, repo.PrecioFleteManifiestoGet(filter).Result.Select(p => p.cvePrecioFleteManifiesto));
        }

        [Fact]
        public void TransactionLogicKeepsCommittedWorkAndUndoesWorkWithoutCommit()
        {
            FendaVexRepository repo = new FendaVexRepository(api.ConnectionString);

            // The first block commits before disposal, and its row stays.
            using (TransactionLogic t = new TransactionLogic())
            {
                repo.TaxiAdd(new TaxiResponse { taxi = "Confirmado", estatus = 1, cveUsuario = 301, cveEmpresa = 350 });
                t.Commit();
            }
            using (TransactionLogic t = new TransactionLogic())
            {
                // Without Commit the row is visible through api.Rows inside the block, but
                // disposal undoes it, so company 350 ends with only the committed taxi.
                repo.TaxiAdd(new TaxiResponse { taxi = "Deshecho", estatus = 1, cveUsuario = 301, cveEmpresa = 350 });
                Assert.Contains(api.Rows("FendaVex_Taxi"), r => (string)r["Taxi"] == "Deshecho");
            }

            Assert.Equal(new[] { "Confirmado" }, api.Rows("FendaVex_Taxi").Where(r => (int)r["CveEmpresa"] == 350).Select(r => (string)r["Taxi"]));
        }
    }
}
