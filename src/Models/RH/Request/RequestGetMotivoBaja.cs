/*
 * Empty request type that carries no filter fields.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestGetMotivoBaja
    {
    }
}
