// Stand-in for the outside skin engine Sunisoft.IrisSkin, which can't be had. It is a renderer:
// this one holds the values that the dialog sets and paints nothing.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine(Component owner)
        {
        }

        public string SerialNumber { get; set; }
        public bool SkinDialogs { get; set; }
        public string SkinFile { get; set; }
    }
}
