// Stand-in for Noah's IMC client interface, which the host hands in; src/ calls none of its members.
namespace Himsa.Noah.IMC
{
    public interface IIMCClient
    {
    }
}
