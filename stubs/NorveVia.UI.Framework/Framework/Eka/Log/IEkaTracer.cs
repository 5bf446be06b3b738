// Stands in for the maker's UI framework, which no registry serves.
namespace NorveVia.UI.Framework.Eka.Log
{
    public interface IEkaTracer
    {
    }
}
