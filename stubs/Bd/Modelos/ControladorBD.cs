// Stand-in for the maker's Dalrazo.Bd library: the database kinds a mapping is written for.
namespace Dalrazo.Bd.Modelos
{
    public enum ControladorBD
    {
        SqLite
    }
}
