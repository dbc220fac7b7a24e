// Stand-in for Zenject: only the attribute that src/ uses.
namespace Zenject
{
    public class InjectAttribute : System.Attribute
    {
    }
}
