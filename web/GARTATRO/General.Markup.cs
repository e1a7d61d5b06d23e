using System;
using System.Collections;
using System.Web;

namespace GARTATRO
{
    public static partial class General
    {
        /// <summary>A database value as display text: empty for null.</summary>
        public static string MakeTextok(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString().Trim();
        }

        /// <summary>Redirects a user who may not use the web console at all.</summary>
        public static void CheckWebsiteAccess()
        {
            User.Current().CheckRoleRedirect(Enums.Permission.General);
        }

        /// <summary>
        /// Appends the markup of the OU's children, depth first: each child's div holds the divs of
        /// its own children, which start folded, and a child that has children starts with the
        /// expander image that the widget's script toggles.
        /// </summary>
        public static void GenerateComputerOU(OU ou, ref string result)
        {
            foreach (DictionaryEntry entry in ou.Children)
            {
                OU child = (OU)entry.Value;
                result += "<div class=\"ou\" style=\"padding-left: 16px; display: none\">"
                    + (child.Children.Count > 0 ? "<img class=\"ouexpander\" src=\"" + PathPrefix() + "images/expand.gif\" width=\"9\" height=\"9\" /> " : "")
                    + "<img src=\"" + PathPrefix() + "images/ar1.gif\" width=\"9\" height=\"9\" /> "
                    + HttpUtility.HtmlEncode(child.Displayname)
                    + (child.Total == null ? "" : " <span class=\"lg\">(" + HttpUtility.HtmlEncode(child.Total) + ")</span>") + "\n";
                GenerateComputerOU(child, ref result);
                result += "</div>\n";
            }
        }
    }
}
