/*
 * Pairs a source string with a destination string, with no mapping attributes.
 */
namespace ZENNOLIX.Entity
{
    public class ExpMacro
    {
        public string SourceStr { get; set; }
        public string DestStr { get; set; }
    }
}
