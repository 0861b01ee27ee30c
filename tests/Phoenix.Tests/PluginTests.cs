/*
 * Exercises the plug-in manager against a temporary repository folder: zip packages are built from
 * named entries, then installed, listed and uninstalled, and malformed packages must be refused
 * with nothing left behind. One test loads the installed sample into a main window to check its
 * menu keys. Others start the program through its private Load method by reflection, with injected
 * app settings and a fresh StructureMap container, and check that each opened session gets its own
 * sample session plug-in. Each test instance owns a unique temp folder, created in the constructor
 * and deleted on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Phoenix.Model.Bll.Domain;
using Phoenix.Plugins.Core;
using Phoenix.Plugins.Core.Exceptions;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Sessions;
using Phoenix.View.Frame;
using StructureMap;
using Xunit;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.Tests
{
    /// <summary>
    /// A plug-in as a package would bring it: it adds its menu to the host.
    /// </summary>
    public class SamplePlugin : IApplicationPlugin
    {
        /// <summary>
        /// The two keys used here are the ones the main-window test later reuses to check refusal
        /// of duplicates and removal.
        /// </summary>
        public void Start(IPluginHost host)
        {
            host.AddMenu("tsmi_Sample", "Sample");
            host.AddSubmenu("tsmi_Sample", "tsmi_SampleHello", "Hello", null);
        }
    }

    /// <summary>
    /// A session plug-in: a manager added to each opened session.
    /// </summary>
    public class SampleManager : IManager
    {
        public string Description { get { return "Sample"; } }
        public IconValue IconValue { get { return IconValue.Plugin; } }
        /// <summary>
        /// Set from outside this class; the session tests read its first name to match each
        /// instance to its session.
        /// </summary>
        public Patient Patient { get; set; }
        /// <summary>
        /// These lifecycle hooks do nothing; the sample only has to exist once per session.
        /// </summary>
        public void RefreshData() { }
        public void RefreshGui() { }
        public void ShutDown() { }
    }

    public class PluginTests : TestStore, IDisposable
    {
        /// <summary>
        /// The manager reads this text as plugin.xml: file names the assembly inside directory, and
        /// directory is the folder created under the repository. Tests strip the file or directory
        /// element to make it invalid.
        /// </summary>
        private const string Descriptor = "<plugin><name>Sample</name><version>1.0</version><description>Adds a menu</description>"
                                          + "<valid from=\"2026-01-01\" to=\"2027-12-31\" /><file>Sample.dll</file><directory>Sample</directory></plugin>";

        /// <summary>
        /// A fresh GUID per instance keeps repeated or parallel runs from sharing a repository.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "phoenix-plugins-" + Guid.NewGuid());
        private readonly PluginManager manager;

        public PluginTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "Plugins"));
            // The Plugins folder is created first, so the manager starts on an empty, existing
            // repository.
            manager = new PluginManager(Path.Combine(folder, "Plugins"));
        }

        /// <summary>
        /// The base cleanup runs first, then the whole temp tree, packages and installed plug-ins
        /// alike, is removed recursively.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes a package holding the entries, a null content standing for a folder.
        /// </summary>
        private string Package(params Tuple<string, byte[]>[] entries)
        {
            // Packages are written beside Plugins, not inside it, so the emptiness check after
            // refused installs counts only what Install wrote.
            string path = Path.Combine(folder, Guid.NewGuid() + ".zip");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(path)))
            {
                foreach (Tuple<string, byte[]> entry in entries)
                {
                    // A name ending in '/' with no data written becomes a directory entry;
                    // disposing the stream finishes the zip so it can be read back.
                    zip.PutNextEntry(new ZipEntry(entry.Item1));
                    if (entry.Item2 != null)
                    {
                        zip.Write(entry.Item2, 0, entry.Item2.Length);
                    }
                }
            }
            return path;
        }

        private static Tuple<string, byte[]> Entry(string name, string text)
        {
            // Null text stays null so Package writes only the entry header, as for
            // Entry("Sample/", null).
            return Tuple.Create(name, text == null ? null : System.Text.Encoding.UTF8.GetBytes(text));
        }

        private string SamplePackage()
        {
            // The plug-in assembly is this test assembly itself, copied in as Sample/Sample.dll,
            // so it carries SamplePlugin and SampleManager.
            byte[] assembly = File.ReadAllBytes(typeof(SamplePlugin).Assembly.Location);
            return Package(Entry("Sample/", null), Entry("Sample/plugin.xml", Descriptor), Tuple.Create("Sample/Sample.dll", assembly));
        }

        [Fact]
        public void InstallsListsAndUninstallsAPackage()
        {
            manager.Install(SamplePackage());

            PluginManager.PluginInfo info = manager.GetPluginsInfo().Single();
            Assert.Equal("Sample", info.Name);
            Assert.Equal("1.0", info.Version);
            Assert.Equal("2027-12-31", info.ValidTo);
            Assert.True(File.Exists(Path.Combine(folder, "Plugins", "Sample", "Sample.dll")));

            // A descriptor's empty directory names the repository itself, which stays.
            Assert.Throws<InvalidPluginException>(() => manager.Uninstall(new PluginManager.PluginInfo { Directory = "" }));
            // Uninstall removes the folder named by info.Directory, so the listing becomes empty
            // and the Sample folder is gone.
            manager.Uninstall(info);
            Assert.Empty(manager.GetPluginsInfo());
            Assert.False(Directory.Exists(Path.Combine(folder, "Plugins", "Sample")));
        }

        [Fact]
        public void RefusesPackagesItDoesNotExpect()
        {
            // Three DLL entries beside the descriptor, with no folder entry, must raise
            // InvalidPluginException.
            string tooMany = Package(Entry("Sample/plugin.xml", Descriptor), Entry("Sample/a.dll", "a"), Entry("Sample/b.dll", "b"), Entry("Sample/c.dll", "c"));
            Assert.Throws<InvalidPluginException>(() => manager.Install(tooMany));

            // This package and the next keep the folder layout but drop one descriptor element,
            // which must raise InvalidXmPluginException rather than InvalidPluginException.
            string noFile = Package(Entry("Sample/", null), Entry("Sample/plugin.xml", Descriptor.Replace("<file>Sample.dll</file>", "")), Entry("Sample/a.dll", "a"));
            Assert.Throws<InvalidXmPluginException>(() => manager.Install(noFile));

            string noDirectory = Package(Entry("Sample/", null), Entry("Sample/plugin.xml", Descriptor.Replace("<directory>Sample</directory>", "")), Entry("Sample/a.dll", "a"));
            Assert.Throws<InvalidXmPluginException>(() => manager.Install(noDirectory));

            // Entry names starting with ../ would place files above the repository, so this
            // package must be refused.
            string outside = Package(Entry("../", null), Entry("../plugin.xml", Descriptor), Entry("../a.dll", "a"));
            Assert.Throws<InvalidPluginException>(() => manager.Install(outside));

            // After all four refusals the repository must hold nothing.
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(folder, "Plugins")));
        }

        [Fact]
        public void TheMainWindowTakesAPluginsMenusAndRefusesADuplicateKey()
        {
            manager.Install(SamplePackage());
            using (PhoenixMain host = new PhoenixMain())
            {
                // Loading starts each application plug-in against the window, so the sample's menu
                // and submenu already exist before the checks.
                manager.LoadApplicationPlugins(host);

                Assert.True(PluginManager.isLoaded);
                // Re-adding an existing key returns false rather than throwing. Once the submenu
                // is removed, its key can go under Help, and once the menu is removed its key is
                // free again.
                Assert.False(host.AddMenu("tsmi_Sample", "Again"));
                Assert.False(host.AddSubmenu("tsmi_Sample", "tsmi_SampleHello", "Again", null));
                Assert.True(host.RemoveSubmenu("tsmi_Sample", "tsmi_SampleHello"));
                Assert.True(host.AddSubmenu(Menus.Help, "tsmi_SampleHello", "Hello", null));
                Assert.True(host.RemoveMenu("tsmi_Sample"));
                Assert.True(host.AddMenu("tsmi_Sample", "Again"));
            }
            // The plug-in's assembly is loaded from the plug-in folder, apart from this one.
            Assert.Contains(typeof(SampleManager).FullName, manager.GetSessionPlugins().Select(plugin => plugin.GetType().FullName));
        }

        /// <summary>
        /// Starts the program as Program.Load does, with the sample plug-in installed, lets open
        /// load its sessions in the side menu, and gives each session's sample plug-in.
        /// </summary>
        private IManager[] StartAndOpen(Action<SideMenu> open)
        {
            manager.Install(SamplePackage());
            // The start's settings: Mono builds AppSettings anew at each read, from the configuration it keeps.
            ConfigurationManager.AppSettings.Get("DataFile");
            // The Get above makes the configuration system exist before its private fields are
            // read. Settings added to its cfg Configuration are then seen by later AppSettings
            // reads.
            object configuration = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            KeyValueConfigurationCollection settings = ((Configuration)configuration.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(configuration)).AppSettings.Settings;
            // The repository is the one Install just wrote to, and DataFile is the test store, so
            // the started program loads the sample and uses this test's data.
            settings.Add("PluginRepository", Path.Combine(folder, "Plugins"));
            settings.Add("PdfLayoutPath", "PdfLayout.ini");
            settings.Add("DataFile", StorePath);
            // The start configures the views, once in a program's life: it gets a container of its own.
            typeof(ObjectFactory).GetField("container", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Container());
            List<Session> sessions;
            using (PhoenixMain main = new PhoenixMain())
            {
                // Program.Load is private in the main assembly, so it is found by name and invoked
                // with the window.
                typeof(PhoenixMain).Assembly.GetType("Phoenix.Main.Program").GetMethod("Load", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { main });
                using (SideMenu sideMenu = PatientJobTests.ShowSideMenu())
                {
                    // As the main window does once logged in.
                    AppContext.SessionLoading += (sender, e) => sideMenu.Add(new Session(e.Data));
                    // Each SessionLoading that open raises adds one Session to the side menu
                    // through the handler above.
                    open(sideMenu);
                    sessions = sideMenu.SessionsCollection.ToList();
                }
            }
            // The settings are cleared after the window is gone, so later tests do not inherit
            // this repository or data file.
            settings.Clear();
            sessions.ForEach(session => session.Close());
            // The types are matched by full name because the manager comes from the assembly
            // loaded from the plug-in folder, whose SampleManager is a different Type. Single also
            // requires exactly one such manager per session.
            return sessions.Select(session => session.Managers.Single(plugin => plugin.GetType().FullName == typeof(SampleManager).FullName)).ToArray();
        }

        private static Patient Store(string firstName)
        {
            // Last name and birth date are the same for every patient; only the first name tells
            // them apart.
            Patient patient = new Patient { FirstName = firstName, LastName = "Doe", DateOfBirth = new DateTime(1980, 1, 2) };
            RepositoryFactory.Get<IPatientRepository>().Create(patient);
            return patient;
        }

        [Fact]
        public void EachSessionTheStartOpensHoldsASessionPluginOfItsOwn()
        {
            IManager[] plugins = StartAndOpen(sideMenu => {
                // Sessions open in notification order, so plugins[0] is Clara's and plugins[1] is
                // Hans's.
                AppContext.NotifySessionLoading(Store("Clara"));
                AppContext.NotifySessionLoading(Store("Hans"));
            });

            Assert.NotSame(plugins[0], plugins[1]);
            Assert.Equal(new[] { "Clara", "Hans" }, plugins.Select(plugin => plugin.Patient.FirstName));
        }

        [Fact]
        public void ASessionOpenedFromTheDaysMeetingsHoldsASessionPluginOfItsOwn()
        {
            IManager[] plugins = StartAndOpen(sideMenu => {
                AppContext.NotifySessionLoading(Store("Clara"));
                // The meeting runs from 9 to 10 today, so it belongs in the today list.
                WorkMeeting meeting = new WorkMeeting { StartDate = DateTime.Today.AddHours(9), EndDate = DateTime.Today.AddHours(10) };
                Store("Hans").Add(meeting);
                RepositoryFactory.Get<IWorkMeetingRepository>().Create(meeting);
                // Switching to the Meetings pane shows lv_Today. Selecting its first item and
                // raising a double click opens that meeting's patient, Hans, as the second
                // session.
                sideMenu.Select(SideMenu.NavigationPane.Meetings);
                ListView today = (ListView)sideMenu.Controls.Find("lv_Today", true).First();
                today.Items[0].Selected = true;
                Raise(today, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            });

            Assert.NotSame(plugins[0], plugins[1]);
            Assert.Equal(new[] { "Clara", "Hans" }, plugins.Select(plugin => plugin.Patient.FirstName));
        }
    }
}
