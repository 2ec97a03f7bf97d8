/*
 * Drives the add/edit dialog and the XML writer through their real buttons and message boxes, then
 * checks the XML they wrote and what a fresh grid form loads back. Each test gets its own
 * temporary folder: the constructor points the static FullPath there and resets the shared static
 * list. Test parallelization is turned off because the tests share that static state and one test
 * changes the process's current directory. Message boxes are closed by a timer so that the
 * blocking calls return.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BRAddInInstaller;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRAddInInstaller.Tests
{
    public class EnvironmentTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh folder, which
        /// Dispose deletes with its contents.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public EnvironmentTests()
        {
            Directory.CreateDirectory(dir);
            // Assigned after the static initializer has already run, so only later reads of
            // FullPath use the temporary file.
            EnvironmentDetails.FullPath = Path.Combine(dir, "Environments.xml");
            EnvironmentDetails.environmentGlobal = new Environments();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // Runs the action; a timer closes the message box it opens and returns its text.
        static string Answer(Action action)
        {
            string message = null;
            // This is the WinForms timer, whose Tick runs on the UI thread. It still fires while
            // the action is blocked inside the modal message box's own message loop, checking
            // every 100 ms. If no box ever opens, message stays null.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    // Reads a non-public field by reflection, so this relies on the message box
                    // form's type and field names in the WinForms implementation in use.
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    box.Close();
                };
                timer.Start();
                action();
            }
            return message;
        }

        static void Set(Form form, string name, string text)
        {
            // The search covers nested controls; a missing name throws on the [0] index.
            form.Controls.Find(name, true)[0].Text = text;
        }

        static string ClickAdd(Form form)
        {
            return Answer(((Button)form.Controls.Find("btnAdd", true)[0]).PerformClick);
        }

        static XElement[] Saved()
        {
            return XDocument.Load(EnvironmentDetails.FullPath).Descendants("Details").ToArray();
        }

        [Fact]
        public void AddSavesEntryThatARestartLoads()
        {
            using (var form = new AddEnvironment(new[] { "Applications10" }.ToList()))
            {
                // The form is shown so its controls are created before text is set and the button
                // is clicked.
                form.Show();
                Set(form, "txtEnvironment", "PROD");
                Set(form, "txtUrl", "https://server1.corp.example:58080");
                ((ComboBox)form.Controls.Find("cmbTrack", true)[0]).SelectedIndex = 1;

                Assert.Equal("Environment details added successfully.", ClickAdd(form));
            }

            // The test expects Group to fall back to "No Group" when none is chosen, and the URL
            // to gain a trailing slash.
            XElement saved = Saved().Single();
            Assert.Equal("No Group", (string)saved.Element("Group"));
            Assert.Equal("https://server1.corp.example:58080/", (string)saved.Element("Url"));
            Assert.Equal("Apps 10", (string)saved.Element("Track"));

            // Clearing the list before building the grid form means the entry can only come from
            // the file.
            EnvironmentDetails.environmentGlobal = new Environments();
            using (new EnvironmentDetails())
            {
                Details loaded = EnvironmentDetails.environmentGlobal.DetailsList.Single();
                Assert.Equal("PROD", loaded.Environment);
                Assert.Equal("https://server1.corp.example:58080/", loaded.Url);
            }
        }

        [Fact]
        public void UpdateRewritesTheSavedEntry()
        {
            var detail = new Details { Group = "Applications10", Environment = "DEV", Comment = "old", Url = "https://old.example/", Track = "Apps 9" };
            // The entry is only in memory; the single saved element afterwards shows that the
            // update writes the whole list.
            EnvironmentDetails.environmentGlobal.DetailsList.Add(detail);

            using (var form = new AddEnvironment(detail))
            {
                form.Show();
                Set(form, "txtUrl", "https://new.example:8080");
                Set(form, "txtComment", "new");

                Assert.Equal("Environment details updated successfully.", ClickAdd(form));
            }

            XElement saved = Saved().Single();
            Assert.Equal("DEV", (string)saved.Element("Environment"));
            Assert.Equal("new", (string)saved.Element("Comment"));
            Assert.Equal("https://new.example:8080/", (string)saved.Element("Url"));
            Assert.Equal("Apps 9", (string)saved.Element("Track"));
        }

        [Fact]
        public void AddRefusesMissingFieldsBadUrlAndDuplicates()
        {
            EnvironmentDetails.environmentGlobal.DetailsList.Add(new Details { Group = "No Group", Environment = "PROD", Url = "https://a.example/", Track = "Apps 9" });
            // A sentinel file content, so that any write by a refused add would show in the final
            // check.
            File.WriteAllText(EnvironmentDetails.FullPath, "unchanged");

            using (var form = new AddEnvironment(new[] { "No Group" }.ToList()))
            {
                form.Show();
                ((ComboBox)form.Controls.Find("cmbTrack", true)[0]).SelectedIndex = 0;
                Set(form, "txtUrl", "https://b.example/");
                // The environment is still empty, so the check on mandatory fields comes first.
                Assert.Equal("Environment, Access Point URL and Track are mandatory fields.", ClickAdd(form));

                Set(form, "txtEnvironment", "PROD");
                Set(form, "txtUrl", "http://bad url/");
                Assert.Equal("Invalid URL format, please check URL.", ClickAdd(form));

                Set(form, "txtUrl", "https://b.example/");
                Assert.Equal("Environment with specified \"Group = No Group\" and \"Environment = PROD\" already exist.", ClickAdd(form));
            }

            Assert.Equal("unchanged", File.ReadAllText(EnvironmentDetails.FullPath));
            Assert.Single(EnvironmentDetails.environmentGlobal.DetailsList);
        }

        [Fact]
        public void SaveXmlWritesTheDetailsToSaveXml()
        {
            string current = Directory.GetCurrentDirectory();
            // SaveXML writes Save.xml relative to the current directory, so it is moved into the
            // temporary folder and restored in finally.
            Directory.SetCurrentDirectory(dir);
            try
            {
                var detail = new Details { Group = "G", Environment = "E", Comment = "C", Url = "https://u.example/", Track = "Apps 10" };
                Assert.Equal("Success", Answer(() => new XMLHandler().SaveXML(detail)));

                XElement saved = XDocument.Load(Path.Combine(dir, "Save.xml")).Root.Element("Detail");
                Assert.Equal(new[] { "G", "E", "C", "https://u.example/", "Apps 10" }, saved.Elements().Select(e => e.Value));
            }
            finally
            {
                Directory.SetCurrentDirectory(current);
            }
        }
    }
}
