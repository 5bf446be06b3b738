// Stands in for the maker's UI framework, which no registry serves.
namespace NorveVia.UI.Core.Eka
{
    public interface IServiceLocator
    {
    }
}
