/*
 * Checks licence handling through the real main window: a WindowSession shows the form and answers
 * its dialogs, and a LicenceServer process counts the POST requests it logs. A session opened
 * while the server runs has already made one request at startup, so later counts start from that
 * one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using App.NumberGenerator;
using Xunit;
using static NumberGenerator.Tests.WindowSession;

namespace NumberGenerator.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void TheStartsRequestIsRefused()
        {
            using (LicenceServer server = new LicenceServer())
            using (WindowSession window = new WindowSession())
            {
                // The single request is the startup one, which the WindowSession constructor waits
                // for before it returns.
                Assert.Equal(1, server.Requests);
                Assert.False(AppState.entryAuthenticated);
                Assert.Equal("refused", AppState.licenseType);
            }
        }

        [Fact]
        public void WithNoServerTheProgramStartsUnregistered()
        {
            using (WindowSession window = new WindowSession())
            {
                Assert.True(window.Form.Visible);
                Assert.False(AppState.entryAuthenticated);
                Assert.Empty(window.Seen);
            }
        }

        [Fact]
        public void RegisterPostsTheKeyAndShowsTheRefusal()
        {
            using (LicenceServer server = new LicenceServer())
            using (WindowSession window = new WindowSession())
            {
                // The first dialog, the key prompt, takes the key and OK, and the second, the
                // result message, takes OK, so the refusal is Seen[1].
                window.Answer(Enter("KEY-1234", "OK"), Press("OK"));
                window.Click("mnuRegister");
                Assert.Equal(2, server.Requests);
                Assert.Equal("Register: refused", window.Seen[1]);
                Assert.False(AppState.entryAuthenticated);
                // The register entry stays available because the key was refused.
                Assert.True(window.Field<ToolStripMenuItem>("mnuRegister").Available);
                Assert.Equal("KEY-1234", AppState.serialKey);
                string kept = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppState.appId, "serial.key");
                // The entered key is written under the application data folder even though the
                // server refused it.
                Assert.Equal("KEY-1234", File.ReadAllText(kept));

                // An empty key changes nothing and asks the server nothing.
                window.Answer(Enter("", "OK"));
                window.Click("mnuRegister");
                Assert.Equal(2, server.Requests);
                // Only the key prompt was added, so no result message followed the empty key.
                Assert.Equal(3, window.Seen.Count);
                Assert.Equal("KEY-1234", AppState.serialKey);
            }
        }
    }
}
