/*
 * Holds one knowledge-base category as public fields. Clone gives a copy with new Names and Teams
 * dictionaries, so editing a clone's translations or team entries leaves the original unchanged.
 */
using System.Collections.Generic;

namespace GARTATRO.Models
{
    /// <summary>A knowledge-base category with its translated names and the teams that see it.</summary>
    public class KBCategory
    {
        public int KBCategoryID;
        public string Name;
        public int SortOrder;
        public int Amount;
        public string Color;
        public bool UserAccess;
        public Dictionary<Language, string> Names;
        public Dictionary<int, bool> Teams;

        /// <summary>
        /// Stores the dictionaries as given, so the caller and the category share them.
        /// </summary>
        public KBCategory(int id, string name, int sortOrder, int amount, string color, bool userAccess, Dictionary<Language, string> names, Dictionary<int, bool> teams)
        {
            KBCategoryID = id;
            Name = name;
            SortOrder = sortOrder;
            Amount = amount;
            Color = color;
            UserAccess = userAccess;
            Names = names;
            Teams = teams;
        }

        public KBCategory Clone()
        {
            // The dictionary copies throw if Names or Teams is null.
            return new KBCategory(KBCategoryID, Name, SortOrder, Amount, Color, UserAccess, new Dictionary<Language, string>(Names), new Dictionary<int, bool>(Teams));
        }
    }
}
