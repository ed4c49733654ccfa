/*
 * Maps raw enumeration values containing a hyphen to identifier-safe names, for example JET-A1 to
 * JET_Moins_A1.
 */
using System.Collections.Generic;

namespace ReaderStarDT
{
    public class RemplacementInspireStarDT
    {
        public static Dictionary<string, string> dicRemplacementValeursEnum = new Dictionary<string, string>
        {
            { "butadiene1-3", "butadiene1_Moins_3" },
            { "JET-A1", "JET_Moins_A1" }
        };
    }
}
