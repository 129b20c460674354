using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class SerializedObjectComponentCreator
    {
        /// <summary>Creates the components that a deserializer reads in the designer host and reports each one.</summary>
        private readonly IDesignerLoaderHost m_Host;
        private readonly bool m_CreateNewNames;
        private readonly EventHandler<ComponentCreatedEventArgs> m_ComponentCreated;

        /// <param name="createNewNames">True: every component gets a new name from the host; false: it keeps its serialized name where that name is free.</param>
        public SerializedObjectComponentCreator(IDesignerLoaderHost host, bool createNewNames, EventHandler<ComponentCreatedEventArgs> componentCreated)
        {
            m_Host = host;
            m_CreateNewNames = createNewNames;
            m_ComponentCreated = componentCreated;
        }

        public IComponent CreateComponent(Type componentType, string name)
        {
            bool nameIsFree = !string.IsNullOrEmpty(name) && m_Host.Container.Components[name] == null;
            IComponent component = m_CreateNewNames || !nameIsFree
                ? m_Host.CreateComponent(componentType)
                : m_Host.CreateComponent(componentType, name);
            m_ComponentCreated?.Invoke(this, new ComponentCreatedEventArgs(component));
            return component;
        }
    }
}
