/*
 * Declares an empty model class that holds no data and has no behavior.
 */
namespace DalleTo.SIGAPI.Models.Generales
{
    public class ProyectoModel
    {
    }
}
