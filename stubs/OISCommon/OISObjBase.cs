// Stand-in for OISCommon.OISObjBase, the base class of the maker's shared library, which is not
// part of this project. File_Base derives from it and no line calls any of its members, so it
// is an empty class.
namespace OISCommon
{
    public class OISObjBase
    {
    }
}
