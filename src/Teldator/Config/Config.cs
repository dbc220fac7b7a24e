/*
 * Holds the config version, set once when the config is built.
 */
namespace Teldator.Config
{
    public class Config
    {
        public Config(Version configVersion)
        {
            ConfigVersion = configVersion;
        }

        public Version ConfigVersion { get; }
    }
}
