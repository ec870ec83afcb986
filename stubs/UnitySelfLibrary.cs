// Stand-in for the UnitySelfLibrary library: the game imports its namespace and calls nothing in it.
namespace UnitySelfLibrary
{
}
