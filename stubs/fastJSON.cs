// Stand-in for the fastJSON library: the game imports its namespace and calls nothing in it (fastJSON is not served by NuGet).
namespace fastJSON
{
}
