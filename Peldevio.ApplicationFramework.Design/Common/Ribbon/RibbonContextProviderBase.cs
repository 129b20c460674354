using System;
using System.Collections.Generic;
using System.Linq;
using Core.Component.Api.Design;

namespace Peldevio.ApplicationFramework.Common.Ribbon
{
    /// <summary>
    /// Gives the contextual ribbon groups of a kind of object: one group of each type in
    /// m_RibbonContextContainerTypes for an object that supports the context, none for any other.
    /// </summary>
    public abstract class RibbonContextProviderBase
    {
        protected readonly List<Type> m_RibbonContextContainerTypes = new List<Type>();

        public IList<IRibbonContextContainer> CreateContextContainers(object contextObject)
        {
            if (contextObject == null || !ObjectSupportsContext(contextObject))
                return new List<IRibbonContextContainer>();
            return m_RibbonContextContainerTypes.Select(type => (IRibbonContextContainer)Activator.CreateInstance(type)).ToList();
        }

        protected abstract bool ObjectSupportsContext(object contextObject);
    }
}
