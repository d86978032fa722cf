/*
 * Checks adding and renaming class keys by typing into textBoxClassKeyName and clicking the class
 * key buttons, then compares the dialog texts shown and the class keys left in the store.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LocalizationEditor.Tests
{
    public class ClassKeyTests
    {
        [Fact]
        public void AddClassKey_AddsIt_RefusesASecondOfTheSameName_IgnoresAnEmptyName()
        {
            using (var viewer = new Viewer(new[] { "en-US" }))
            {
                var name = viewer.Get<TextBox>("textBoxClassKeyName");
                name.Text = "Strings";
                Assert.Equal(new[] { "Strings class key has been added." }, viewer.Click("buttonClassKeyAdd", "OK"));
                Assert.Equal(new[] { "Strings" }, viewer.Get<ListBox>("listBoxClassKeys").Items.Cast<Localization.Repository.ResourceClassKey>().Select(k => k.ClassKeyName));

                // The name is still in the box, so this adds Strings a second time and the store's
                // refusal is shown as one error.
                var dialogs = viewer.Click("buttonClassKeyAdd", "OK");
                Assert.StartsWith("Unable to create class key.  Error: ", dialogs.Single());

                name.Text = "";
                // An empty name shows nothing and stores nothing.
                Assert.Empty(viewer.Click("buttonClassKeyAdd"));
                Assert.Single(viewer.Store.GetClassKeys());
            }
        }

        [Fact]
        public void RenameClassKey_SavesTheNewName_CancelGoesBackToAdding()
        {
            using (var viewer = new Viewer(new[] { "en-US" }, "Strings"))
            {
                var name = viewer.Get<TextBox>("textBoxClassKeyName");
                var add = viewer.Get<Button>("buttonClassKeyAdd");
                // Double-clicking a class key switches the form to renaming, which the Add button
                // shows by reading Save.
                viewer.Raise(viewer.Get<ListBox>("listBoxClassKeys"), "OnDoubleClick", EventArgs.Empty);
                Assert.Equal("Save", add.Text);
                name.Text = "Messages";
                Assert.Equal(new[] { "Resource class key has been changed to : Messages" }, viewer.Click("buttonClassKeyAdd", "OK"));
                Assert.Equal("Add", add.Text);

                viewer.Raise(viewer.Get<ListBox>("listBoxClassKeys"), "OnDoubleClick", EventArgs.Empty);
                // After Cancel the button adds again, so Labels becomes a new key beside Messages
                // instead of a new name for it.
                viewer.Click("buttonClassKeyCancel");
                Assert.Equal("", name.Text);
                name.Text = "Labels";
                viewer.Click("buttonClassKeyAdd", "OK");
                Assert.Equal(new[] { "Labels", "Messages" }, viewer.Store.GetClassKeys().Select(k => k.ClassKeyName));
            }
        }
    }
}
