using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GARTATRO
{
    /// <summary>Runs SqlCommands and named lists through <see cref="DB"/>.</summary>
    public static class SQL
    {
        /// <summary>Runs the command's SQL with its parameters on a connection of its own.</summary>
        public static DataTable ExecuteIndependentReaderCommand(SqlCommand command)
        {
            return DB.ExecuteDataset(command.CommandText, true,
                command.Parameters.Cast<SqlParameter>().Select(p => DB.NewDBParameter(p.ParameterName, p.Value)).ToArray());
        }

        /// <summary>The rows of a named list, for the user's locale and culture.</summary>
        public static DataTable ReturnList(string name, string locale, string culture)
        {
            return DB.ExecuteObject(name, true, DB.NewDBParameter("@locale", locale), DB.NewDBParameter("@culture", culture));
        }
    }
}
