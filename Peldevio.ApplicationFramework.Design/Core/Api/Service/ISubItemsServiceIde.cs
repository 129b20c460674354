using System;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>Finds the objects of a type held under an object with sub-items.</summary>
    public interface ISubItemsServiceIde
    {
        object[] GetObjects(ISubItems source, Type objectType);
    }
}
