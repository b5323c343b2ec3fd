// Stand-in for the standalone file browser plug-in's filter type: only the member this library reads.
namespace SFB
{
    public class ExtensionFilter
    {
        public string[] Extensions;
    }
}
