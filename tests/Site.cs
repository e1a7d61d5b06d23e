/*
 * Helper that talks to the running site over HTTP and reads or writes its SQLite database
 * directly. Send gives every request Basic credentials made of the given user name and a fixed
 * password, posts a form when one is given, and captures the status, headers and body even for
 * error statuses. Sql opens a new connection for each statement against the site's App_Data
 * database. The assembly attribute turns off parallel test runs, because every test shares this
 * one site and database.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The site that build.sh started (SITE_URL, SITE): requests as a signed-in user, and the
    /// rows of its database.
    /// </summary>
    public static class Site
    {
        /// <summary>
        /// Both settings come from the environment, falling back to a local port and a temp folder.
        /// Url must end in a slash, because paths are appended to it directly.
        /// </summary>
        public static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8090/";
        public static readonly string Folder = Environment.GetEnvironmentVariable("SITE") ?? "/tmp/console-test-site";
        /// <summary>
        /// Admin is the default user for Get and Post. Plain is used where the tests expect a
        /// refusal.
        /// </summary>
        public const string Admin = @"CORP\admin";
        public const string Plain = @"CORP\plain";

        public class Answer
        {
            public int Status;
            public string Body;
            public WebHeaderCollection Headers;
            /// <summary>
            /// Bytes keeps the raw body, and Body holds the same bytes decoded as UTF-8.
            /// </summary>
            public byte[] Bytes;
        }

        /// <summary>
        /// A null form makes Send issue a GET request.
        /// </summary>
        public static Answer Get(string path, string user = Admin, string agent = null) { return Send(path, user, null, agent); }

        public static Answer Post(string path, string form, string user = Admin) { return Send(path, user, form); }

        private static Answer Send(string path, string user, string form, string agent = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(Url + path);
            request.UserAgent = agent;
            // Redirects are not followed, so tests can read the 302 status and its Location
            // header.
            request.AllowAutoRedirect = false;
            // Every request sends user:x as its Basic credentials; only the user name varies
            // between requests.
            request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":x"));
            if (form != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] body = Encoding.UTF8.GetBytes(form);
                // The method and content type are set before the request stream is opened, and the
                // body is written before GetResponse is called.
                request.GetRequestStream().Write(body, 0, body.Length);
            }
            HttpWebResponse response;
            // GetResponse throws for 4xx and 5xx statuses. When the exception carries a response,
            // that response is used like any other; errors with no response still propagate.
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { response = (HttpWebResponse)ex.Response; }
            using (response)
            using (var content = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(content);
                byte[] bytes = content.ToArray();
                return new Answer { Status = (int)response.StatusCode, Body = Encoding.UTF8.GetString(bytes), Headers = response.Headers, Bytes = bytes };
            }
        }

        public static DataTable Sql(string sql, params object[] values)
        {
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "App_Data", "console.db")))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                // Values bind by position to @p0, @p1 and so on, so the SQL must name its
                // parameters that way.
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                var table = new DataTable();
                // Load reads every row, so a statement that returns no rows gives an empty table.
                table.Load(command.ExecuteReader());
                return table;
            }
        }
    }
}
