using System;
using System.Collections.Specialized;

namespace GARTATRO
{
    /// <summary>
    /// A node of the OU tree of a domain. Children are keyed by the node itself, and two nodes
    /// with the same name are the same key, so adding an OU a second time throws.
    /// </summary>
    public class OU
    {
        public string Displayname = "";
        public string Total;
        public string Fullpath;
        public int Level;
        public string Domain;
        public OrderedDictionary Children = new OrderedDictionary();

        public override bool Equals(object obj)
        {
            OU other = obj as OU;
            return other != null && string.Equals(Displayname, other.Displayname, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(Displayname);
        }
    }
}
