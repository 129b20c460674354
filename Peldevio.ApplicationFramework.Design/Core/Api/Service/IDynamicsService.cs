using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>The screen designer's dynamics preview: shows an adorner while dynamics of the selection are edited.</summary>
    public interface IDynamicsService
    {
        T BeginDynamics<T>() where T : class, IDynamicsAdorner;

        void EndDynamics();
    }
}
