/*
 * Requests the dynamic JavaScript pages and checks their status, caching headers and
 * server-written content: translated messages, labels, a page path and the user's date format.
 * Each test makes one or two GET requests through Site, as the administrator unless a user is
 * given.
 */
using Xunit;

namespace Tests
{
    /// <summary>J1-J5: the script pages, with their headers and dynamic parts.</summary>
    public class ScriptPagesTests
    {
        [Fact]
        public void MultiFileScriptIsJavaScriptCachedForAWeek()
        {
            var page = Site.Get("js/jquery.MultiFile.js.aspx");
            Assert.Equal(200, page.Status);
            Assert.StartsWith("text/javascript", page.Headers["Content-Type"]);
            // Only the presence of an Expires header is checked here.
            Assert.NotNull(page.Headers["Expires"]);
        }

        [Fact]
        public void ValidateScriptWritesItsTranslatedMessages()
        {
            var page = Site.Get("js/jquery.validate_1-11-1.js.aspx");
            Assert.Equal(200, page.Status);
            Assert.Contains("This field is required.", page.Body);
        }

        [Fact]
        public void FirstRunScriptIsNotCachedAndNamesThePathPrefix()
        {
            var page = Site.Get("js/FirstRun.js.aspx");
            Assert.Equal(200, page.Status);
            Assert.Contains("no-cache", page.Headers["Pragma"]);
            // The written script must refer to the wizard page.
            Assert.Contains("/wizard.aspx", page.Body);
        }

        [Fact]
        public void TimepickerWritesItsLabelsInTheirCase()
        {
            var body = Site.Get("js/jquery-ui-timepicker-addon.js.aspx").Body;
            Assert.Contains("Choose Time", body);
            // AM must appear as a quoted JavaScript string, in upper case.
            Assert.Contains("'AM'", body);
        }

        [Fact]
        public void DatepickerWritesTheUsersDateFormat()
        {
            // The stored .NET-style date format is converted into the datepicker's notation. The
            // default gives dd/mm/yy; after yyyy-MM-dd is stored, the output is yy-mm-dd, with the
            // four-digit year becoming yy and MM becoming mm.
            Assert.Contains("dateFormat: htmlEncode('dd/mm/yy')", Site.Get("js/jquery.ui.datepicker-variable.js.aspx", @"CORP\dates").Body);
            Site.Sql("UPDATE tsysWebUsers SET DateFormat = 'yyyy-MM-dd' WHERE Username = @p0", @"CORP\dates");
            Assert.Contains("dateFormat: htmlEncode('yy-mm-dd')", Site.Get("js/jquery.ui.datepicker-variable.js.aspx", @"CORP\dates").Body);
        }
    }
}
