// Stand-in for the Steamworks library: four game files only say `using Steamworks;` and call
// nothing of it, so the namespace alone is here.
namespace Steamworks
{
}
