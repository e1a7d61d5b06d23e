/*
 * Holds one news item as public fields. Clone copies the Descriptions and Texts dictionaries, so a
 * clone can be edited without changing the original.
 */
using System.Collections.Generic;

namespace GARTATRO.Models
{
    /// <summary>A news item with its translated descriptions and texts.</summary>
    public class News
    {
        public int NewsID;
        public int Type;
        public string Text;
        public string Description;
        public bool Enabled;
        public Dictionary<Language, string> Descriptions;
        public Dictionary<Language, string> Texts;

        /// <summary>
        /// Keeps the dictionaries as passed, without copying them.
        /// </summary>
        public News(int id, int type, string text, string description, bool enabled, Dictionary<Language, string> descriptions, Dictionary<Language, string> texts)
        {
            NewsID = id;
            Type = type;
            Text = text;
            Description = description;
            Enabled = enabled;
            Descriptions = descriptions;
            Texts = texts;
        }

        public News Clone()
        {
            // Throws if Descriptions or Texts is null, since each dictionary copy needs a source.
            return new News(NewsID, Type, Text, Description, Enabled, new Dictionary<Language, string>(Descriptions), new Dictionary<Language, string>(Texts));
        }
    }
}
