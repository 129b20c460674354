namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Settings of the designer's dynamics: the data range a new move or size dynamics scales over.</summary>
    public class Config
    {
        private static readonly Config m_Instance = new Config();

        private Config()
        {
            ZoomMin = 0;
            ZoomMax = 100;
        }

        public static Config Instance
        {
            get { return m_Instance; }
        }

        public double ZoomMin { get; private set; }

        public double ZoomMax { get; private set; }
    }
}
