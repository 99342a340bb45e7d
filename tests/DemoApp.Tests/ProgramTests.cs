/*
 * Starts the program through its real entry point with different arguments, then checks the window
 * title, any message boxes, and the host, port and scope left in the GlobalData singleton. Start
 * runs Main inside Ui.WithMessageBoxes, whose callback waits for the visible main window, reads
 * its title and ends the message loop. The singleton keeps its values between tests, so each test
 * asserts only what its own arguments set.
 */
using System.Linq;
using System.Windows.Forms;
using csExWB;
using Xunit;

namespace DemoApp.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Runs Program.Main as the program starts; once its main window is up, takes its title
        /// and ends the run. Gives the title and the texts of the message boxes shown.
        /// </summary>
        static string Start(string[] args, out System.Collections.Generic.List<string> messages)
        {
            string title = null;
            messages = Ui.WithMessageBoxes(
                () => typeof(frmMain).Assembly.EntryPoint.Invoke(null, new object[] { args }),
                () =>
                {
                    frmMain main = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                    // The title == null test lets only the first visible sighting count, so later
                    // calls of the callback neither overwrite the title nor call ExitThread again.
                    if (main != null && main.Visible && title == null)
                    {
                        title = main.Text;
                        // ExitThread ends the message loop on this thread, so the invoked entry
                        // point can return and Start can hand back the title.
                        Application.ExitThread();
                    }
                });
            return title;
        }

        [Fact]
        public void HostAndPortPointTheProgramAtTheServer()
        {
            System.Collections.Generic.List<string> messages;
            Assert.Equal("Transaction Recorder", Start(new[] { "localhost", "8123" }, out messages));
            Assert.Empty(messages);
            Assert.Equal("localhost", GlobalData.getInstance().HostName);
            Assert.Equal(8123, GlobalData.getInstance().PortNo);
        }

        [Fact]
        public void AThirdArgumentIsTheScope()
        {
            System.Collections.Generic.List<string> messages;
            Start(new[] { "localhost", "8124", "team-a" }, out messages);
            Assert.Equal("team-a", GlobalData.getInstance().ScopeEvsavo);
            Assert.Equal(8124, GlobalData.getInstance().PortNo);
        }

        [Fact]
        public void ABadPortShowsItsMessageAndTheWindowStillOpens()
        {
            // Seeds a known host so the test can show that a port that fails to parse leaves the
            // earlier host in place.
            GlobalData.getInstance().HostName = "before";
            System.Collections.Generic.List<string> messages;
            Assert.Equal("Transaction Recorder", Start(new[] { "localhost", "abc" }, out messages));
            Assert.StartsWith("Exception : ", Assert.Single(messages));
            Assert.Equal("before", GlobalData.getInstance().HostName);
        }

        [Fact]
        public void OtherArgumentCountsUseThePublicService()
        {
            System.Collections.Generic.List<string> messages;
            Start(new[] { "one" }, out messages);
            // One argument matches neither the two- nor the three-argument form, so the program
            // falls back to app.evsavo.com on port 443.
            Assert.Equal("app.evsavo.com", GlobalData.getInstance().HostName);
            Assert.Equal(443, GlobalData.getInstance().PortNo);
        }
    }
}
