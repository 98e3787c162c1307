using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.Acumuladores;
using DalleTo.SIGAPI.Data.Contabilidad;
using DalleTo.SIGAPI.Data.FendaVex;
using DalleTo.SIGAPI.Data.Generales;
using DalleTo.SIGAPI.Data.Inventarios;
using DalleTo.SIGAPI.Data.OI;
using DalleTo.SIGAPI.Data.ProductosServicios;
using DalleTo.SIGAPI.Data.Sistema;
using DalleTo.SIGAPI.Data.Ventas;
using DalleTo.SIGAPI.Helpers;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;

namespace DalleTo.SIGAPI.Services.Inventarios
{
    public partial class InventarioService
    {
        private readonly AppSettings _appSettings;
        private readonly string _connectionString;
        private readonly AppDbContext _db;
        private readonly InventarioRepository _repositoryInventario;
        private readonly VentasRepository _repositoryVentas;
        private readonly AcumuladorRepository _repositoryAcumulador;
        private readonly EmpresaRepository _repositoryEmpresa;
        private readonly GeneralRepository _repositoryGeneral;
        private readonly OIRepository _repositoryOI;
        private readonly ProductosServiciosRepository _repositoryProductosServicios;
        private readonly UsuarioRepository _repositoryUsuario;
        private readonly FendaVexRepository _repositoryFendaVex;
        private readonly ContabilidadRepository _repositoryContabilidad;

        /// <summary>
        /// Every repository gets the "defaultConnection" string and its own connection, opened and
        /// closed by each call, so inside the delivery's TransactionScope the calls run one after
        /// the other on the one pooled connection enlisted in the transaction.
        /// </summary>
        public InventarioService(IOptions<AppSettings> appSettings, IConfiguration configuration, AppDbContext db)
        {
            _appSettings = appSettings.Value;
            _connectionString = configuration.GetConnectionString("defaultConnection");
            _db = db;
            _repositoryInventario = new InventarioRepository(_connectionString);
            _repositoryVentas = new VentasRepository(_connectionString);
            _repositoryAcumulador = new AcumuladorRepository(_connectionString);
            _repositoryEmpresa = new EmpresaRepository(_connectionString);
            _repositoryGeneral = new GeneralRepository(_connectionString);
            _repositoryOI = new OIRepository(_connectionString);
            _repositoryProductosServicios = new ProductosServiciosRepository(_connectionString);
            _repositoryUsuario = new UsuarioRepository(_connectionString);
            _repositoryFendaVex = new FendaVexRepository(_connectionString);
            _repositoryContabilidad = new ContabilidadRepository(_connectionString);
        }
    }
}
