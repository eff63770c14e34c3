/*
 * The tests open the lesson player with a fixed course and act as the movie: Raise feeds
 * hand-built invoke XML to the Flash control's RaiseFlashCall, and the checks read back
 * CallRequests (calls into the movie) and ReturnValues (answers to the movie). A message box
 * opened during a call is answered by a timer, and its text becomes Raise's result. The
 * constructor signs the user in through the static FormUserLogin.userid. Dispose closes the
 * player, signs out again and removes this test's notes folder, deleting the data folder only if
 * the test created it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using AxShockwaveFlashObjects;
using Xunit;
using ZalneRia.Model;
using Zenretro_Uitl;

namespace ZalneRia.Tests
{
    /// <summary>
    /// The Flash lesson player, opened as the catalogue opens it for a signed-in user (the demo
    /// account); the Flash stand-in plays the movie's part and records what the player sends it.
    /// </summary>
    [Collection("Server")]
    public class PlayerTests : IDisposable
    {
        /// <summary>
        /// notes is a GUID with no dashes, so each test writes into its own subfolder of data and
        /// Dispose removes only that.
        /// </summary>
        private readonly string data = Path.Combine(Application.StartupPath, "data"), notes = "player" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Recorded before any test runs so that Dispose deletes data only when it did not exist
        /// beforehand.
        /// </summary>
        private readonly bool hadData;
        private FormPlaySwf form;

        public PlayerTests(ServerFixture server)
        {
            hadData = Directory.Exists(data);
            // The same id the demo account gets when it signs in within the main window tests.
            FormUserLogin.userid = "1001";
        }

        public void Dispose()
        {
            if (form != null && !form.IsDisposed)
                form.Close();
            // Shared static state is reset so the next test in the "Server" collection starts
            // signed out.
            FormUserLogin.userid = "";
            if (Directory.Exists(Path.Combine(data, notes)))
                Directory.Delete(Path.Combine(data, notes), true);
            if (!hadData && Directory.Exists(data))
                Directory.Delete(data, true);
        }

        private static CourseModel Course()
        {
            // OpensTheCourseMovieWithItsToolbar expects exactly this CoursePlay string as the
            // control's Movie.
            return new CourseModel { CourseID = "1201a", CourseName = "小学语文", CourseVersion = "一年级上册", CoursePlay = StaticPropertiesUitl.Path + "flashs/1201a/start.swf" };
        }

        private static void Pump()
        {
            // A fixed ten passes of 20 ms, about 200 ms of message handling, with no condition and
            // no assert.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Shows the player (non-modal, like UserCourseCatalogControl) and returns its Flash control.</summary>
        private AxShockwaveFlash Open()
        {
            form = new FormPlaySwf(Course(), 1);
            form.Show();
            Pump();
            // Find searches child controls too; [0] throws if the form has no asfPlay.
            return (AxShockwaveFlash)form.Controls.Find("asfPlay", true)[0];
        }

        private static string Request(string name, params string[] args)
        {
            // Each argument is escaped, so text such as "<1> & \"2\"" stays valid XML;
            // Request("flashClose") gives an empty <arguments></arguments> element.
            return "<invoke name=\"" + name + "\" returntype=\"xml\"><arguments>"
                + string.Concat(args.Select(a => "<string>" + SecurityElement.Escape(a) + "</string>")) + "</arguments></invoke>";
        }

        /// <summary>The movie's call; a message box it opens is answered with OK and its text returned.</summary>
        private static string Raise(AxShockwaveFlash asf, string name, params string[] args)
        {
            string message = null;
            // RaiseFlashCall blocks while a modal box is open, but this timer still ticks inside
            // the box's loop; setting DialogResult ends it. If no box opens, message stays null.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                FormMessage box = Application.OpenForms.OfType<FormMessage>().FirstOrDefault();
                if (box != null)
                {
                    message = box.Controls.Find("lblMessage", true)[0].Text;
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            asf.RaiseFlashCall(Request(name, args));
            // Disposing stops the timer, so it cannot answer a box opened by a later call.
            timer.Dispose();
            return message;
        }

        private T Field<T>(string name)
        {
            // Reads a private instance field by name; a misspelt name makes GetField return null
            // and the call throw.
            return (T)typeof(FormPlaySwf).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private void Click(string button)
        {
            // Calling OnClick raises the control's Click handlers without a real mouse hit on it.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(button), new object[] { EventArgs.Empty });
        }

        /// <summary>The last call the player made into the movie, as name(arguments).</summary>
        private static string LastCall(AxShockwaveFlash asf)
        {
            XmlDocument doc = new XmlDocument();
            // InnerText joins every argument's text, so a call with "a" and "b" reads back as
            // name(ab).
            doc.LoadXml(asf.CallRequests.Last());
            return doc.DocumentElement.GetAttribute("name") + "(" + doc.DocumentElement.InnerText + ")";
        }

        [Fact]
        public void OpensTheCourseMovieWithItsToolbar()
        {
            AxShockwaveFlash asf = Open();

            Assert.True(form.Visible);
            Assert.Equal(StaticPropertiesUitl.Path + "flashs/1201a/start.swf", asf.Movie);
            // Opening makes exactly one call into the movie.
            Assert.Single(asf.CallRequests);
            Assert.Equal("cSharpCallFlash(demouseristrue)", LastCall(asf));
            // The toolbar's five picture boxes are children of the Flash control itself.
            Assert.Equal(5, asf.Controls.OfType<PictureBox>().Count());
        }

        [Fact]
        public void WrittenNotesAreReadBack()
        {
            AxShockwaveFlash asf = Open();
            string text = "笔记 <1> & \"2\"";

            // The backslash-separated name becomes note.txt inside data/notes, as the next line
            // checks.
            Assert.Equal("保存成功！", Raise(asf, "FlashWriteFile", notes + "\\note", text));
            Assert.Equal(text, File.ReadAllText(Path.Combine(data, notes, "note.txt")));
            // Reading opens no box; the text goes back to the movie through cSharpCallFlash.
            Assert.Null(Raise(asf, "FlashReadFile", notes + "\\note"));
            Assert.Equal("cSharpCallFlash(" + text + ")", LastCall(asf));
        }

        [Fact]
        public void NotesOutsideTheDataFolderAreRefused()
        {
            AxShockwaveFlash asf = Open();
            // data\..\..\(to the root)\tmp\playerN, i.e. a note in the temp folder
            string outside = Path.Combine(Path.GetTempPath(), notes + ".txt");
            // Thirty "..\" steps climb past any root, and then the temp file's path follows,
            // without its root or its .txt; for /tmp/playerX.txt the tail is tmp/playerX.
            string name = string.Concat(Enumerable.Repeat("..\\", 30)) + Path.ChangeExtension(outside, null).Substring(Path.GetPathRoot(outside).Length);
            File.WriteAllText(outside, "secret");
            try
            {
                Assert.Equal("保存失败！", Raise(asf, "FlashWriteFile", name, "overwritten"));
                Assert.Equal("secret", File.ReadAllText(outside));
                Raise(asf, "FlashReadFile", name);
                // A refused read sends an empty argument.
                Assert.Equal("cSharpCallFlash()", LastCall(asf));
            }
            finally
            {
                File.Delete(outside);
            }
        }

        [Fact]
        public void AttachmentsOpenOnlyFromTheDisc()
        {
            string drives = UserBottomControl.drives;
            CourseModel disc = UserBottomControl.courseModel;
            // The bottom bar's statics are swapped so that the drive points at a temp folder and
            // the course in it is this one.
            UserBottomControl.drives = Path.Combine(Path.GetTempPath(), notes) + Path.DirectorySeparatorChar;
            UserBottomControl.courseModel = Course();
            try
            {
                AxShockwaveFlash asf = Open();

                // Mono here has no program to open a file:// link with: an open that reaches the shell throws
                Assert.IsType<System.ComponentModel.Win32Exception>(Record.Exception(() => Raise(asf, "OpenFlashFiles", "files\\lesson1.doc")));
                // A name that climbs out with ".." never reaches the shell, so nothing throws.
                Assert.Null(Record.Exception(() => Raise(asf, "OpenFlashFiles", "..\\lesson1.doc")));
            }
            finally
            {
                // Restored in finally so that later tests see the original values even when an
                // assert fails.
                UserBottomControl.drives = drives;
                UserBottomControl.courseModel = disc;
            }
        }

        [Fact]
        public void TheMovieClosesThePlayer()
        {
            AxShockwaveFlash asf = Open();

            Raise(asf, "flashClose");
            // Lets the close triggered by the call finish before the check.
            Pump();

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void HandshakesAreAnswered()
        {
            AxShockwaveFlash asf = Open();

            foreach (string name in new[] { "isReady", "setSWFIsReady", "checkislogin", "flashCallCSharp" })
                Raise(asf, name);

            // One return value for each of the four calls, in order.
            Assert.Equal(new[] { "<true />", "<string>123</string>", "<true />", "aaa" }, asf.ReturnValues);
            Assert.Equal("cSharpCallFlash2(true)", LastCall(asf));
        }

        [Fact]
        public void UnknownCallsAreIgnored()
        {
            AxShockwaveFlash asf = Open();

            // Null means the call opened no message box.
            Assert.Null(Raise(asf, "noSuchCall", "x"));
            Pump();

            Assert.True(form.Visible);
            Assert.Single(asf.CallRequests);
            Assert.Empty(asf.ReturnValues);
        }

        [Fact]
        public void MaximiseButtonLaysTheToolbarOnTheWindow()
        {
            Open();
            Control exit = Field<Control>("pbExit"), right = Field<Control>("panelRight");
            // opened for full screen: the toolbar sits at the screen's right edge
            Assert.Equal(FormPlaySwf.MaxWidth - right.Width - 24, exit.Left);

            // Xvfb has no window manager, so the window keeps its normal size (1024x768 for 1201a)
            // and the button takes its "to full screen" branch
            Click("pbMax");

            Assert.Equal(new Size(1024, 768), form.Size);
            // After the click, the exit button is placed from the window's width, not the
            // screen's: 1024 - right.Width - 24.
            Assert.Equal(form.Width - right.Width - 24, exit.Left);
        }

        [Fact]
        public void ExitButtonReturnsToTheCaller()
        {
            form = new FormPlaySwf(Course(), 1);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            // ShowDialog blocks this thread, so the click has to come from a timer in its modal
            // loop; Stop first so the click happens once.
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                Click("pbExit");
            };
            timer.Start();

            form.ShowDialog();

            // Closing a form shown with ShowDialog does not dispose it, so IsDisposed shows that
            // the exit path disposed it.
            Assert.True(form.IsDisposed);
        }
    }
}
