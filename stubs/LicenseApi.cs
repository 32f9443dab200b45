// Stand-in for LicenseApi, the maker's licence library. No licence can be had here:
// the program always runs as the unlicensed Lite version, with its demo limit.
namespace LicenseApi
{
    public enum ToolVersion
    {
        Lite
    }
}
