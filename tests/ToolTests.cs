/*
 * Checks the tool menu actions over class key Strings with cultures en-US, fr-FR and haw-US:
 * translating untranslated values, writing resource files, translating a .resx file, and enabling
 * the tools once a culture and a class key exist. Open seeds Save and Open, with a French text
 * only for Open. Read lists a reader's entries as sorted key=value pairs and disposes the reader.
 */
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace LocalizationEditor.Tests
{
    public class ToolTests
    {
        static Viewer Open()
        {
            var viewer = new Viewer(new[] { "en-US", "fr-FR", "haw-US" }, "Strings");
            viewer.Store.AddResource("Save", "Save", "Strings", "");
            viewer.Store.AddResource("Open", "Open", "Strings", "");
            viewer.Store.Translate("Open", "Ouvrir", "Strings", CultureInfo.GetCultureInfo("fr-FR"));
            return viewer;
        }

        static string[] Read(IResourceReader reader)
        {
            using (reader)
            {
                return reader.Cast<DictionaryEntry>().Select(e => e.Key + "=" + e.Value).OrderBy(e => e).ToArray();
            }
        }

        [Fact]
        public void TranslateWithGoogle_FillsUntranslatedValues_WarnsOfAnUnsupportedCulture()
        {
            using (var viewer = Open())
            {
                // haw-US is refused as unsupported with one dialog, while fr-FR is still
                // translated.
                Assert.Equal(new[] { "[Hawaiian (United States)] is an unsupported culture." }, viewer.Click("translateWithGoogleToolStripMenuItem", "OK"));
                // Only Save gets a new French text; Open keeps the one it had.
                Assert.Equal(new[] { "Open=Ouvrir", "Save=[fr] Save" }, viewer.Store.SearchResourceText("", false, "Strings", CultureInfo.GetCultureInfo("fr-FR"))
                                                                               .Select(v => v.Name + "=" + v.Value));
                // Nothing is stored for the refused culture, so both keys stay untranslated there.
                Assert.Equal(2, viewer.Store.UnTranslatedValues("Strings", CultureInfo.GetCultureInfo("haw-US")).Count);
            }
        }

        [Fact]
        public void GenerateResourceFiles_WritesOneFilePerCulture_InResourcesWhenTheFolderIsCancelled()
        {
            using (var viewer = Open())
            {
                string folder = Path.Combine(Directory.GetCurrentDirectory(), "Resources");
                // Cancelling the folder choice writes to Resources under the current directory,
                // and the second dialog reports that folder.
                Assert.Equal("Satellite assemblies have been built to: Resources", viewer.Click("resourceFileTypeToolStripMenuItem", "Cancel", "OK")[1]);
                // The default culture's file holds every key, while the French one holds only
                // Open, its one own text.
                Assert.Equal(new[] { "Open=Open", "Save=Save" }, Read(new ResourceReader(Path.Combine(folder, "Strings.resources"))));
                Assert.Equal(new[] { "Open=Ouvrir" }, Read(new ResourceReader(Path.Combine(folder, "Strings.fr-FR.resources"))));

                viewer.Click("resXFileTypeToolStripMenuItem", "Cancel", "OK");
                // The .resx output has the same content as the binary one.
                Assert.Equal(new[] { "Open=Ouvrir" }, Read(new ResXResourceReader(Path.Combine(folder, "Strings.fr-FR.resx"))));
            }
        }

        [Fact]
        public void TranslateResX_WritesATranslatedFilePerCulture_WarnsOfAnUnsupportedCulture()
        {
            using (var viewer = Open())
            {
                // A fresh folder per run keeps files from earlier runs out of the checks.
                string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "resx-" + Path.GetRandomFileName())).FullName;
                using (var writer = new ResXResourceWriter(Path.Combine(folder, "Labels.resx")))
                {
                    writer.AddResource("Title", "Welcome");
                    // A non-string entry, which the translated file is expected to leave out.
                    writer.AddResource("Count", 3);
                }
                // The "Open|" answer picks that file in the file dialog; the first dialog shown is
                // left out of the comparison.
                var dialogs = viewer.Click("translateResXWithGoogleToolStripMenuItem", "Open|" + Path.Combine(folder, "Labels.resx"), "OK", "OK");
                Assert.Equal(new[] { "[Hawaiian (United States)] is an unsupported culture.", "Translated ResX files have been built to: " + folder }, dialogs.Skip(1));
                Assert.Equal(new[] { "Title=[fr] Welcome" }, Read(new ResXResourceReader(Path.Combine(folder, "Labels.fr-FR.resx"))));
                Assert.False(File.Exists(Path.Combine(folder, "Labels.haw-US.resx")));

                // Cancelling the file dialog ends the action with no further dialog.
                Assert.Single(viewer.Click("translateResXWithGoogleToolStripMenuItem", "Cancel"));
            }
        }

        [Fact]
        public void ResourceTools_WaitForACultureInUseAndAClassKey()
        {
            using (var viewer = new Viewer(new string[0]))
            {
                var tools = new[] { "buttonAddResource", "translateWithGoogleToolStripMenuItem", "generateResourceFilesToolStripMenuItem" };
                viewer.Get<TextBox>("textBoxClassKeyName").Text = "Strings";
                viewer.Click("buttonClassKeyAdd", "OK");
                // With a class key but no culture in use, the resource tools stay disabled.
                Assert.All(tools, name => Assert.False(Enabled(viewer, name)));

                viewer.Get<ListBox>("listBoxAvailableCI").SelectedItem = CultureInfo.GetCultureInfo("en-US");
                viewer.Click("buttonAddCulture", "Yes", "OK", "No");
                // Adding the first culture enables them.
                Assert.All(tools, name => Assert.True(Enabled(viewer, name)));
            }
        }

        static bool Enabled(Viewer viewer, string name)
        {
            object item = viewer.Get<object>(name);
            // Menu items are ToolStripItems, not Controls, so Enabled is read through whichever
            // type the item has.
            return (item is Control) ? ((Control)item).Enabled : ((ToolStripItem)item).Enabled;
        }
    }
}
