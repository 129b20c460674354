using System.Windows;

namespace Core.Api.Service
{
    /// <summary>Finds the resources of the on-screen keyboard.</summary>
    public interface IKeyboardResourceFinderService
    {
        ResourceDictionary GetKeyboardResource();
    }
}
