/*
 * Checks what the viewer does at start and when cultures are added. Each test opens the viewer
 * over the cultures and class keys given, then looks at the selected tab, the lists and the
 * dialogs shown.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LocalizationEditor.Tests
{
    public class CultureTests
    {
        [Fact]
        public void Start_LoadsClassKeysAndCultures_OnTheResourcesTab()
        {
            using (var viewer = new Viewer(new[] { "en-US", "fr-FR" }, "Strings"))
            {
                // With cultures present, opening shows no dialog.
                Assert.Empty(viewer.Opened);
                Assert.Equal("Strings", viewer.Get<ComboBox>("comboBoxClassKey").Text);
                Assert.Equal(new[] { "en-US", "fr-FR" }, viewer.Get<ComboBox>("comboBoxCultures").Items.Cast<CultureInfo>().Select(c => c.Name));
                Assert.Same(viewer.Get<TabPage>("tabSearchResources"), viewer.Get<TabControl>("tabControl").SelectedTab);
            }
        }

        [Fact]
        public void Start_WithNoCulture_SendsTheUserToTheCulturesTab()
        {
            using (var viewer = new Viewer(new string[0], "Strings"))
            {
                // Without any culture, one message is shown at start and the cultures tab comes up
                // instead of the resources tab.
                Assert.Equal(new[] { "There must be cultures before the viewer may be loaded." }, viewer.Opened);
                Assert.Same(viewer.Get<TabPage>("tabCultures"), viewer.Get<TabControl>("tabControl").SelectedTab);
            }
        }

        [Fact]
        public void AddCulture_FirstBecomesDefault_NextIsTranslatedFromIt()
        {
            using (var viewer = new Viewer(new string[0], "Strings"))
            {
                var available = viewer.Get<ListBox>("listBoxAvailableCI");
                available.SelectedItem = CultureInfo.GetCultureInfo("en-US");
                // The answers confirm the add and acknowledge the first-culture notice; going by
                // the second add, the last one declines translation.
                var dialogs = viewer.Click("buttonAddCulture", "Yes", "OK", "No");
                Assert.Equal("There are no current cultures being used.  The first culture added will be the default.", dialogs[1]);
                Assert.Equal("en-US", viewer.Store.GetDefaultCulture().Name);
                // A default-culture text gives the next culture something to translate.
                viewer.Store.AddResource("Greeting", "Hello", "Strings", "");

                available.SelectedItem = CultureInfo.GetCultureInfo("fr-FR");
                // Accepting translation stores fr-FR's text as the default text marked [fr]; the
                // viewer then lists both cultures in use and goes back to the resources tab.
                dialogs = viewer.Click("buttonAddCulture", "Yes", "Yes");
                Assert.Equal(new[] { "Add culture: French (France)", "[French (France)] culture has been added.  Translate with Google services?" }, dialogs);
                Assert.Equal(new[] { "Greeting=[fr] Hello" }, viewer.Store.SearchResourceText("", false, "Strings", CultureInfo.GetCultureInfo("fr-FR"))
                                                                       .Select(v => v.Name + "=" + v.Value));
                Assert.Equal(new[] { "en-US", "fr-FR" }, viewer.Get<ListBox>("listBoxUsingCI").Items.Cast<CultureInfo>().Select(c => c.Name));
                Assert.Same(viewer.Get<TabPage>("tabSearchResources"), viewer.Get<TabControl>("tabControl").SelectedTab);

                available.SelectedIndex = -1;
                // With nothing selected in the available list, one warning is shown.
                Assert.Equal(new[] { "A culture was not selected." }, viewer.Click("buttonAddCulture"));
            }
        }
    }
}
