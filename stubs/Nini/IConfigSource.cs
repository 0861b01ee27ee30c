// Stand-in for the Nini configuration library (not served here): only the members Phoenix calls.
// A source of configuration sections, looked up by section name through Configs.
namespace Nini.Config
{
    public interface IConfigSource
    {
        ConfigCollection Configs { get; }
    }
}
