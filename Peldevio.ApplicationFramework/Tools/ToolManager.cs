using System;
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools
{
    /// <summary>
    /// The runtime's tools: each is registered in ServiceContainerCF under its service interface, then OnToolAdded
    /// is raised with the tool as sender. Tools that are ITool are started by Start, IStoppableTool ones stopped by
    /// StopStoppable (last added first).
    /// </summary>
    public class ToolManager
    {
        private readonly List<object> m_Tools = new List<object>();

        public event EventHandler OnToolAdded;

        public void AddTool<T>(T tool) where T : class
        {
            ServiceContainerCF.AddService<T>(tool);
            lock (m_Tools)
                m_Tools.Add(tool);
            EventHandler handler = OnToolAdded;
            if (handler != null)
                handler(tool, EventArgs.Empty);
        }

        /// <summary>Adds the runtime's own tools: platform factory, command line and screen manager.</summary>
        public void LoadTools()
        {
            AddTool<IPlatformFactoryService>(new PlatformFactoryService());
            AddTool<ICommandLineService>(new CommandLineService());
            AddTool<IScreenManager>(new ScreenManager());
        }

        public void Start()
        {
            foreach (ITool tool in Tools<ITool>(false))
                tool.Start();
        }

        public void StopStoppable()
        {
            foreach (IStoppableTool tool in Tools<IStoppableTool>(true))
                tool.Stop();
        }

        private List<T> Tools<T>(bool lastFirst)
        {
            List<T> tools = new List<T>();
            lock (m_Tools)
                foreach (object tool in m_Tools)
                    if (tool is T)
                        tools.Add((T)tool);
            if (lastFirst)
                tools.Reverse();
            return tools;
        }
    }
}
