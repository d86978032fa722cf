/*
 * Checks the resources tab: searching, adding a resource, editing rows in the grid, clicking a row
 * and deleting a key. Open seeds class keys Messages and Strings with cultures en-US and fr-FR,
 * three Strings keys and one Messages key, and a French text only for Open. en-US is the default
 * culture, as edits in its grid change the default text. Rows are compared as name=value, ordered
 * by key name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Localization.Repository;
using Xunit;

namespace LocalizationEditor.Tests
{
    public class ResourceTests
    {
        static Viewer Open()
        {
            var viewer = new Viewer(new[] { "en-US", "fr-FR" }, "Messages", "Strings");
            viewer.Store.AddResource("Save", "Save", "Strings", "button");
            viewer.Store.AddResource("SaveAs", "Save As", "Strings", "");
            viewer.Store.AddResource("Open", "Open the saved file", "Strings", "");
            viewer.Store.AddResource("Title", "Save", "Messages", "");
            viewer.Store.Translate("Open", "Ouvrir", "Strings", CultureInfo.GetCultureInfo("fr-FR"));
            // Index 1 is Strings, as class keys are listed by name.
            viewer.Get<ComboBox>("comboBoxClassKey").SelectedIndex = 1;
            return viewer;
        }

        static void Select(Viewer viewer, string culture)
        {
            viewer.Get<ComboBox>("comboBoxCultures").SelectedItem = CultureInfo.GetCultureInfo(culture);
        }

        [Fact]
        public void Search_FindsBeginningOrContainedText_InTheDefaultCultureOrAsTranslations()
        {
            using (var viewer = Open())
            {
                // The grid is expected to refresh on the keyword alone; with begins-with on,
                // "Save" takes Save and SaveAs but not "Open the saved file", and Title belongs to
                // Messages.
                viewer.Get<TextBox>("textBoxKeyword").Text = "Save";
                Assert.Equal(new[] { "Save=Save", "SaveAs=Save As" }, viewer.Rows());
                Assert.Equal(Color.Red, viewer.Get<Label>("labelSearchCulture").ForeColor);
                Assert.True(viewer.Get<DataGridView>("dgvResourceValues").AllowUserToAddRows);

                viewer.Get<CheckBox>("checkBoxSearchBeginsWith").Checked = false;
                viewer.Get<TextBox>("textBoxKeyword").Text = "save";
                // Contains is case-sensitive, so "save" matches only the "saved" in Open's text.
                Assert.Equal(new[] { "Open=Open the saved file" }, viewer.Rows());

                Select(viewer, "fr-FR");
                viewer.Get<TextBox>("textBoxKeyword").Text = "";
                // In French, Open shows its translation while Save and SaveAs fall back to their
                // default texts.
                Assert.Equal(new[] { "Open=Ouvrir", "Save=Save", "SaveAs=Save As" }, viewer.Rows());
                // Column 0 holds IsTranslated, which is true only for the row with its own French
                // text.
                Assert.Equal(new[] { true, false, false }, viewer.Get<DataGridView>("dgvResourceValues").Rows.Cast<DataGridViewRow>()
                                                               .Select(r => (bool)r.Cells[0].Value));
                // Outside the default culture the grid takes no new rows and the add-resource box
                // is disabled.
                Assert.False(viewer.Get<DataGridView>("dgvResourceValues").AllowUserToAddRows);
                Assert.False(viewer.Get<GroupBox>("groupBoxAddResource").Enabled);

                viewer.Get<ComboBox>("comboBoxClassKey").SelectedIndex = 0;
                // Title has no French row, so it appears with its default text.
                viewer.Click("buttonSearch");
                Assert.Equal(new[] { "Title=Save" }, viewer.Rows());
            }
        }

        [Fact]
        public void AddResource_AsksOnAKnownValue_RefusesAKnownName()
        {
            using (var viewer = Open())
            {
                viewer.Get<TextBox>("textBoxName").Text = "Close";
                viewer.Get<TextBox>("textBoxValue").Text = "Close";
                viewer.Get<TextBox>("textBoxComment").Text = "menu";
                // A new name and value raise no dialog, and the name box is cleared.
                Assert.Empty(viewer.Click("buttonAddResource"));
                Assert.Equal("", viewer.Get<TextBox>("textBoxName").Text);

                viewer.Get<TextBox>("textBoxName").Text = "Store";
                viewer.Get<TextBox>("textBoxValue").Text = "Save";
                // Save already has the value "Save", so a question comes up; answering No stores
                // nothing, as the later search shows.
                Assert.Equal(new[] { "Resource already exists with this value, continue anyway?" }, viewer.Click("buttonAddResource", "No"));
                viewer.Get<TextBox>("textBoxName").Text = "Close";
                viewer.Get<TextBox>("textBoxValue").Text = "Shut";
                // Close now exists, so one dialog refuses the name and Shut is not stored.
                Assert.Single(viewer.Click("buttonAddResource", "OK"));

                viewer.Click("buttonSearch");
                Assert.Equal(new[] { "Close=Close", "Open=Open the saved file", "Save=Save", "SaveAs=Save As" }, viewer.Rows());
                Assert.Equal("menu", viewer.Store.SearchResourceText("Close", true, "Strings", CultureInfo.GetCultureInfo("en-US")).Single().Comment);
            }
        }

        /// <summary>
        /// Columns are 0 IsTranslated, 1 name, 2 value and 3 comment; EndEdit commits the edit,
        /// after which the store is expected to hold it.
        /// </summary>
        static void Type(Viewer viewer, int row, int column, string text)
        {
            var grid = viewer.Get<DataGridView>("dgvResourceValues");
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void EditInGrid_SavesDefaultTextsAndNewRows_OrTranslations()
        {
            using (var viewer = Open())
            {
                viewer.Click("buttonSearch");
                // Rows sort by name, so row 1 is Save; in the default culture its value becomes
                // the new default text.
                Type(viewer, 1, 2, "Save now");
                // Mono's grid turns its new row into a row of the bound list (entering the new row
                // itself fails inside Mono's DataGridView), so the test adds that row as it does.
                ((BindingList<ResourceValue>)viewer.Get<DataGridView>("dgvResourceValues").DataSource).AddNew();
                // Row 3 is the row just added; giving it a name, value and comment stores the key
                // Quit.
                Type(viewer, 3, 1, "Quit");
                Type(viewer, 3, 2, "Quit the program");
                Type(viewer, 3, 3, "menu");
                var english = viewer.Store.SearchResourceText("", false, "Strings", CultureInfo.GetCultureInfo("en-US"));
                Assert.Equal(new[] { "Open=Open the saved file", "Quit=Quit the program", "Save=Save now", "SaveAs=Save As" }, english.Select(v => v.Name + "=" + v.Value));
                Assert.Equal("menu", english[1].Comment);

                Select(viewer, "fr-FR");
                viewer.Click("buttonSearch");
                // Quit now sorts before Save, so row 2 is Save; in French the edit becomes a
                // translation and leaves the default text alone.
                Type(viewer, 2, 2, "Enregistrer");
                Assert.True((bool)viewer.Get<DataGridView>("dgvResourceValues").Rows[2].Cells[0].Value);
                var french = viewer.Store.SearchResourceText("Enr", true, "Strings", CultureInfo.GetCultureInfo("fr-FR")).Single();
                Assert.True(french.Name == "Save" && french.IsTranslated);
                Assert.Equal("Save now", viewer.Store.SearchResourceText("Save", true, "Strings", CultureInfo.GetCultureInfo("en-US"))[0].Value);

                // Rows are saved in the class key and culture of their search, not in those selected since.
                viewer.Get<ComboBox>("comboBoxClassKey").SelectedIndex = 0;
                Select(viewer, "en-US");
                // Row 0 is still Open from the French Strings search, so the text is stored in
                // French although en-US and Messages are now selected.
                Type(viewer, 0, 2, "Ouvrir le fichier");
                Assert.Equal("Open", viewer.Store.SearchResourceText("Ouvrir le", true, "Strings", CultureInfo.GetCultureInfo("fr-FR")).Single().Name);
                Assert.Equal("Open the saved file", viewer.Store.SearchResourceText("Open", true, "Strings", CultureInfo.GetCultureInfo("en-US")).Single().Value);
            }
        }

        [Fact]
        public void ClickRow_ShowsItsValueAsTheDefaultLanguageText()
        {
            using (var viewer = Open())
            {
                viewer.Click("buttonSearch");
                // DataGridViewCellEventArgs takes the column first: column 1 of row 0, the Open
                // row.
                viewer.Raise(viewer.Get<DataGridView>("dgvResourceValues"), "OnCellClick", new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("Open the saved file", viewer.Get<TextBox>("textBoxSelectedResValue").Text);
            }
        }

        [Fact]
        public void DeleteSelected_RemovesTheKeyWithItsTranslations()
        {
            using (var viewer = Open())
            {
                viewer.Click("buttonSearch");
                // Deleting Open leaves two keys in French too, as searches list keys, not values.
                viewer.Get<DataGridView>("dgvResourceValues").Rows[0].Selected = true;
                Assert.Equal(new[] { "Resource key [Open] for class [Strings] was removed." }, viewer.Click("buttonDeleteResKey", "OK"));
                Assert.Equal(new[] { "Save=Save", "SaveAs=Save As" }, viewer.Rows());
                Assert.Equal(2, viewer.Store.SearchResourceText("", false, "Strings", CultureInfo.GetCultureInfo("fr-FR")).Count);

                viewer.Get<DataGridView>("dgvResourceValues").Rows[0].Selected = true;
                // The class key changes after the row is selected, yet the message names Strings,
                // the class of the grid's search.
                viewer.Get<ComboBox>("comboBoxClassKey").SelectedIndex = 0;
                Assert.Equal(new[] { "Resource key [Save] for class [Strings] was removed." }, viewer.Click("buttonDeleteResKey", "OK"));
            }
        }
    }
}
