/*
 * Contract for anything that exposes a read-only method name.
 */
namespace SolreVex.Common.Service.Fasade
{
    public interface IMethod
    {
        string Name { get; }
    }
}
