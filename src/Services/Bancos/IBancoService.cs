/*
 * Contract for bank operations that wraps each result in ResponseModel: balance report rows,
 * catalog synchronization per user and company, and adding records.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Bancos.Request;
using DalleTo.SIGAPI.Models.Bancos.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.Bancos
{
    public interface IBancoService
    {
        ResponseModel<List<ResponseRepSaldos>> GetBancosSaldos(RequestRepSaldos requestRepSaldos);
        ResponseModel<ResponseSincronizaCatalogosBancos> GetSincronizaCatalogosBancos(long cveUsuario, long cveEmpresa);
        /// <summary>
        /// Returns only a boolean inside ResponseModel, with no created data.
        /// </summary>
        ResponseModel<bool> AddBancos_IE(RequestAddIE requestAddIE);
    }
}
