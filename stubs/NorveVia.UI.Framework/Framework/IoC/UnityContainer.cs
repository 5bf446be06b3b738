// Stands in for the maker's UI framework, which no registry serves.
namespace NorveVia.UI.Framework.IoC
{
    public sealed class UnityContainer : Unity.UnityContainer, IUnityContainer
    {
    }
}
