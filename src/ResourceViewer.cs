/*
 * Runs a Windows Forms editor for localized string resources held behind IResourceService. Users
 * search resource values by keyword, class key and culture in a grid, edit or add them, manage the
 * cultures and class keys in use, machine-translate untranslated values and export resource files.
 * The constructor binds class keys and cultures to their lists and combo boxes first, because each
 * search reads its class key and culture from those combo boxes. Each search records its culture,
 * its class key name and whether that culture is the default, and later grid edits and deletions
 * act on those recorded values. EnableResourceButtons runs after each list reload so the add
 * button and menu items follow whether both lists have entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using GoogleTranslationApiServices;
using Localization.Repository;
using Localization.Repository.Repositories;

namespace LocalizationEditor
{
    public partial class ResourceViewer : Form
    {
        /// <summary>
        /// Backing field for ResourceService; it stays null until the getter or the setter fills
        /// it.
        /// </summary>
        IResourceService _resourceManager;
        /// <summary>
        /// Backing field for TranslatorService, filled lazily the same way.
        /// </summary>
        ITranslatorService _translatorService;
        /// <summary>
        /// Tracks whether the culture being searched is the default culture. Editing, adding rows
        /// and deleting keys all branch on this flag, so it is set by each search, together with
        /// the class key and culture of the rows the grid shows.
        /// </summary>
        bool _isSearchUsingDefaultCulture = false;
        /// <summary>
        /// Class key name of the last search. It is null when no class key was selected, and that
        /// null is also what the search passed to the service.
        /// </summary>
        string _searchClassKeyName;
        /// <summary>
        /// Culture of the last search; edits in a non-default culture are saved as translations
        /// into this culture.
        /// </summary>
        CultureInfo _searchCulture;
        /// <summary>
        /// Id of the class key being renamed. A value above zero makes buttonClassKeyAdd_Click
        /// modify that key; zero, or the -1 set by cancel, makes it add a new key.
        /// </summary>
        short _editingClassKeyId = 0;
        
        #region Generic Interfaces
        /// <summary>
        /// Creates a DbResourceManagerDao on first read when none was assigned. The constructor
        /// already reads this property, so that default is always created during construction, and
        /// a service assigned afterwards is used only by later calls.
        /// </summary>
        public IResourceService ResourceService
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new DbResourceManagerDao();
                }
                return _resourceManager;
            }
            set
            {
                _resourceManager = value;
            }
        }

        /// <summary>
        /// Creates the translator service on first read when none was assigned. Nothing reads it
        /// during construction; it is first read when a translation runs.
        /// </summary>
        public ITranslatorService TranslatorService
        {
            get
            {
                if (_translatorService == null)
                {
                    _translatorService = new GoogleTranslatorService();
                }
                return _translatorService;
            }
            set
            {
                _translatorService = value;
            }
        } 
        #endregion

        /// <summary>
        /// Order matters. AutoGenerateColumns is false so the grid keeps only the four designer
        /// columns, bound through their DataPropertyName. Class keys and cultures are bound before
        /// LoadSearchPane, which reads the combo selections. With no cultures, LoadSearchPane
        /// switches to the cultures tab, and it runs after ShowSearchTab so that switch is what the
        /// user sees.
        /// </summary>
        public ResourceViewer()
        {
            InitializeComponent();
            
            dgvResourceValues.AutoGenerateColumns = false;
            LoadClassKeys();
            LoadUsedCultures();
            ShowSearchTab();
            EnableResourceButtons();
            LoadSearchPane();
        }

        private void ShowSearchTab()
        {
            tabControl.SelectedTab = tabSearchResources;
        }

        #region ResourceClassKeys
        /// <summary>
        /// Returns the combo's selected class key, or null when nothing is selected, as when no
        /// class keys exist.
        /// </summary>
        private ResourceClassKey ResourceClassKeySelected
        {
            get
            {
                var item = comboBoxClassKey.SelectedItem;
                if (item != null)
                {
                    return (ResourceClassKey)item;
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the selected culture, or null; LoadSearchPane treats null as "no cultures in
        /// use".
        /// </summary>
        private CultureInfo ResourceCulturesSelected
        {
            get
            {
                var item = comboBoxCultures.SelectedItem;
                if (item != null)
                {
                    return (CultureInfo)item;
                }
                return null;
            }
        }      
        #endregion
        
        #region Search
        /// <summary>
        /// Runs a search and rebinds the grid. A missing class key is passed on as a null name,
        /// while a missing culture stops the search. The culture, class key name and
        /// default-culture flag are stored after the search, so the edit and delete handlers act on
        /// the rows the grid actually shows.
        /// </summary>
        private void LoadSearchPane()
        {            
            dgvResourceValues.AutoGenerateColumns = false;
            var classKey = ResourceClassKeySelected;
            var classKeyName = (classKey == null) ? null : classKey.ClassKeyName;
            var culture = ResourceCulturesSelected;
            if (culture == null)
            {
                MessageBox.Show(this
                    , "There must be cultures before the viewer may be loaded."
                    , "Cultures Not Defined"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information);
                tabControl.SelectedTab = tabCultures;
                return;
            }

            string keyword = textBoxKeyword.Text;

            // The keyword (possibly empty), the begins-with flag, the class key name (possibly
            // null) and the culture all go to the service, which decides how they filter.
            var results = ResourceService.SearchResourceText(keyword
                                                            , checkBoxSearchBeginsWith.Checked
                                                            , classKeyName
                                                            , culture);

            // Cultures are compared by Name, so "en-US" matches only "en-US"; any other culture
            // puts the grid in translation mode.
            _isSearchUsingDefaultCulture = (culture.Name == ResourceService.GetDefaultCulture().Name);
            _searchClassKeyName = classKeyName;
            _searchCulture = culture;
            
            if (_isSearchUsingDefaultCulture)
            {
                // In the default culture, rows can be added in the grid and the add-resource group
                // is enabled.
                dgvResourceValues.AllowUserToAddRows = true;
                groupBoxAddResource.Enabled = true;
            }
            else
            {
                dgvResourceValues.AllowUserToAddRows = false;
                // Column 0 is the translated check box, kept read-only while translating so it
                // reflects saves rather than user clicks.
                dgvResourceValues.Columns[0].ReadOnly = true;
                groupBoxAddResource.Enabled = false;
            }

            // Binding comes last so the new rows appear only after the editing switches above
            // match the searched culture.
            dgvResourceValues.DataSource = results;
        }

        /// <summary>
        /// Also wired to the keyword box's TextChanged, so each keystroke reruns the whole search.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            LoadSearchPane();
        }

        /// <summary>
        /// This fills the read-only text box with the Value cell (index 2) of the clicked row.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a column header report row index -1, which must not be used to index Rows.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvResourceValues.Rows[e.RowIndex];
            // The cast with "as string" yields null for an empty or non-string cell, which clears
            // the box.
            textBoxSelectedResValue.Text = (row.Cells[2].Value as string);
        }

        /// <summary>
        /// Saves a finished cell edit using the column order name, value and comment in cells 1 to
        /// 3. The new-row placeholder and rows without both a name and a value are skipped, so a
        /// row typed into the default culture is stored only once both are filled.
        /// </summary>
        private void dgvResourceValues_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvResourceValues.Rows[e.RowIndex];
            if (row.IsNewRow)
            {
                return;
            }
            string name = (row.Cells[1].Value as string);
            string val = (row.Cells[2].Value as string);
            string comment = (row.Cells[3].Value as string);

            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(val))
            {
                return;
            }

            // The class key of the last search is used, not the combo's current choice, so
            // changing the combo before editing does not move the save to another class.
            var classKeyName = _searchClassKeyName;
            if (_isSearchUsingDefaultCulture)
            {
                ResourceService.ModifyDefaultCulture(name, val, comment, classKeyName);
            }
            else
            {
                // The culture is the one the search ran in, not the one selected since.
                ResourceService.Translate(name, val, classKeyName, _searchCulture);
                // Only the grid cell is ticked here; the next search reloads the flag from the
                // service.
                row.Cells[0].Value = true;
            }
        }

        /// <summary>
        /// Wired to both SelectedIndexChanged and SelectedValueChanged, so one selection change can
        /// run it twice with the same result. Nothing changes when the service reports no default
        /// culture.
        /// </summary>
        private void comboBoxCultures_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResourceCulture defaultCulture = ResourceService.GetDefaultCulture();
            if (defaultCulture != null)
            {
                if (ResourceCulturesSelected.Name == ResourceService.GetDefaultCulture().Name)
                {
                    // A red label marks that a search here edits the default text. Row deletion is
                    // allowed only in this mode.
                    labelSearchCulture.ForeColor = Color.Red;
                    dgvResourceValues.AllowUserToDeleteRows = true;
                }
                else
                {
                    labelSearchCulture.ForeColor = Color.Black;
                    dgvResourceValues.AllowUserToDeleteRows = false;
                }
            }
        }
        #endregion

        #region Cultures
        /// <summary>
        /// Builds the in-use list from the service and the available list from every .NET culture,
        /// minus those in use and any with an empty name, sorted by Name. The same list instance is
        /// bound to the in-use list box and the search combo, so both always show the same
        /// cultures.
        /// </summary>
        private void LoadUsedCultures()
        {
            List<CultureInfo> usedCultures = new List<CultureInfo>();
            foreach (ResourceCulture item in ResourceService.GetCultures())
            {
                usedCultures.Add(item.GetCultureFromName());
            }

            CultureInfo[] allCultures = CultureInfo.GetCultures(CultureTypes.AllCultures);
            // Contains relies on CultureInfo.Equals, so a culture in use is dropped from the
            // available list when an equal CultureInfo is found.
            var avaliableCultures = allCultures
                                    .Where(c => !usedCultures.Contains(c) && c.Name != string.Empty)
                                    .OrderBy(c => c.Name).ToList();
            listBoxUsingCI.DataSource = usedCultures;
            comboBoxCultures.DataSource = usedCultures;
            listBoxAvailableCI.DataSource = avaliableCultures;

            // Rechecked because the in-use list may have just changed between empty and non-empty.
            EnableResourceButtons();
        }

        /// <summary>
        /// Confirms the choice, makes the culture the default when none is in use yet, saves it,
        /// offers machine translation, then reloads the lists and returns to the search tab.
        /// </summary>
        private void buttonAddCulture_Click(object sender, EventArgs e)
        {
            CultureInfo addCulture = listBoxAvailableCI.SelectedItem as CultureInfo;

            if (addCulture != null)
            {
                if (DialogResult.No == MessageBox.Show(this, "Add culture: " + addCulture.EnglishName, "Add", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                ResourceCulture newCulture = new ResourceCulture(addCulture);
                bool isDefault = false;
                // The in-use list's item count stands for the number of cultures; zero means this
                // one becomes the default, and cancelling that prompt saves nothing.
                if (listBoxUsingCI.Items.Count == 0)
                {
                    //this is the default
                    var result = MessageBox.Show("There are no current cultures being used.  The first culture added will be the default."
                                        , "Create Default"
                                        , MessageBoxButtons.OKCancel
                                        , MessageBoxIcon.Question);

                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    isDefault = true;
                }
                newCulture.IsDefault = isDefault;
                ResourceService.AddNewCulture(newCulture);

                var addAnswer = MessageBox.Show(this,
                                string.Format("[{0}] culture has been added.  Translate with Google services?", addCulture.DisplayName),
                                "Success",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);
                if (addAnswer == DialogResult.Yes)
                {
                    // Only the new culture is translated, across every class key, before the lists
                    // are reloaded.
                    TranslateCultures(new CultureInfo[] { addCulture });
                }
                // Reloading moves the culture from the available list to the in-use list and
                // rebinds the search combo.
                LoadUsedCultures();
                ShowSearchTab();
            }
            else
            {
                MessageBox.Show("A culture was not selected.");
            }
        }

        /// <summary>
        /// Compares the selected culture with the default ignoring case; the default gets a
        /// message, any other culture reloads both culture lists from the service.
        /// </summary>
        private void buttonRemoveCulture_Click(object sender, EventArgs e)
        {
            var removeCulture = listBoxUsingCI.SelectedItem as CultureInfo;
            if (removeCulture != null)
            {
                ResourceCulture defaultCulture = ResourceService.GetDefaultCulture();
                if (0 == string.Compare(defaultCulture.Name, removeCulture.Name, true))
                {
                    MessageBox.Show(this, "Cannot remove default culutre.");
                }
                else
                {
                    LoadUsedCultures();
                }
            }
        }      

        /// <summary>
        /// A size change of the in-use list box rechecks the button state.
        /// </summary>
        private void listBoxUsingCI_SizeChanged(object sender, EventArgs e)
        {
            EnableResourceButtons();
        }
        #endregion

        #region ClassKeys

        /// <summary>
        /// One list instance is bound to both the list box and the search combo, so rebinding after
        /// an add or rename refreshes both.
        /// </summary>
        private void LoadClassKeys()
        {
            var classKeys = ResourceService.GetClassKeys();
            listBoxClassKeys.DataSource = classKeys;
            comboBoxClassKey.DataSource = classKeys;

            EnableResourceButtons();
        }
        
        /// <summary>
        /// Saves the text box name as a rename when a key is being edited, or as a new key
        /// otherwise. An empty name does nothing.
        /// </summary>
        private void buttonClassKeyAdd_Click(object sender, EventArgs e)
        {
            var name = textBoxClassKeyName.Text;
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            if (_editingClassKeyId > 0)
            {
                ResourceClassKey classKey = new ResourceClassKey()
                {
                    Id = _editingClassKeyId,
                    ClassKeyName = name
                };
                ResourceService.ModifyClassKey(classKey);
                MessageBox.Show(this
                        , "Resource class key has been changed to : " + name
                        , "Success"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information);
                // Reuses the cancel handler to clear the text box, restore the "Add" caption, hide
                // Cancel and leave rename mode.
                buttonClassKeyCancel_Click(sender, e);
            }
            else
            {
                try
                {
                    ResourceClassKey newClassKey = new ResourceClassKey()
                    {
                        ClassKeyName = name
                    };
                    ResourceService.AddClassKey(newClassKey);
                    MessageBox.Show(this
                        , string.Format("{0} class key has been added.", name)
                        , "Success"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information
                        );
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this
                        , "Unable to create class key.  Error: " + ex.Message
                        , "Error"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Error
                        );
                    // Returning here skips the reload, so the lists stay as they were after a
                    // failed add.
                    return;
                }
            }
            // Reloads so both the list box and the search combo show the new or renamed key.
            LoadClassKeys();
        }

        private void buttonClassKeyCancel_Click(object sender, EventArgs e)
        {
            textBoxClassKeyName.Text = string.Empty;
            buttonClassKeyAdd.Text = "Add";
            buttonClassKeyCancel.Visible = false;
            // -1 fails the "> 0" check, so the next click adds a new key instead of renaming.
            _editingClassKeyId = -1;
        }

        /// <summary>
        /// Double-clicking a key enters rename mode for it; with no selected key the list is
        /// reloaded instead.
        /// </summary>
        private void listBoxClassKeys_DoubleClick(object sender, EventArgs e)
        {
            var classKey = listBoxClassKeys.SelectedItem as ResourceClassKey;
            if (classKey == null)
            {
                MessageBox.Show(this
                    , "Class key could not be found.  Reloading list."
                    , "Reload"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Information);
                LoadClassKeys();
            }
            else
            {
                _editingClassKeyId = classKey.Id;
                textBoxClassKeyName.Text = classKey.ClassKeyName;
                buttonClassKeyAdd.Text = "Save";
                buttonClassKeyCancel.Visible = true;
            }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// For example, one culture and no class keys leaves all three items disabled.
        /// </summary>
        private void EnableResourceButtons()
        {

            // The add button and the translate and generate menu items are enabled only while the
            // cultures-in-use list and the class-key list both have entries.
            bool activateButtons = (listBoxUsingCI.Items.Count > 0) && (listBoxClassKeys.Items.Count > 0);

            translateWithGoogleToolStripMenuItem.Enabled = generateResourceFilesToolStripMenuItem.Enabled = buttonAddResource.Enabled = activateButtons;
        }
        
        #region Google
        /// <summary>
        /// For each class key, and each given culture other than the default, fetches the values
        /// not yet translated, machine-translates them from the default culture and saves each one.
        /// A failing value is reported and the loop moves on; an error from the service calls
        /// outside the inner try ends the whole run.
        /// </summary>
        private void TranslateCultures(IEnumerable<CultureInfo> cultures)
        {
            CultureInfo baseCulture = ResourceService.GetDefaultCulture().GetCultureFromName();

            try
            {
                foreach (var classKey in ResourceService.GetClassKeys())
                {
                    foreach (CultureInfo culture in cultures)
                    {
                        // The default culture is the translation source, so it is never translated
                        // into.
                        if (culture.Name == baseCulture.Name)
                        {
                            continue;
                        }

                        var values = ResourceService.UnTranslatedValues(classKey.ClassKeyName, culture);
                        foreach (var item in values)
                        {
                            try
                            {
                                string translatedValue = TranslatorService.Translate(item.Value, baseCulture, culture);
                                ResourceService.Translate(item.Name, translatedValue, classKey.ClassKeyName, culture);
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message.Contains("Unsupported culture"))
                                {
                                    MessageBox.Show(this
                                        , string.Format("[{0}] is an unsupported culture.", culture.DisplayName)
                                        , "Unsupported"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Warning);
                                    // This break leaves only the value loop for this class key, so
                                    // the same culture is tried again for the next class key.
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Translates into every culture in use, then reruns the search so the grid shows the new
        /// values.
        /// </summary>
        private void buttonGoogleTranslate_Click(object sender, EventArgs e)
        {
            List<CultureInfo> cultures = new List<CultureInfo>();
            foreach (ResourceCulture culture in ResourceService.GetCultures())
            {
                cultures.Add(culture.GetCultureFromName());
            }
            TranslateCultures(cultures);
            buttonSearch_Click(sender, e);
        }
        #endregion
        #region GenerateSatelliteAssemblies
        //http://www.codeproject.com/KB/dotnet/makesatelliteassemblies.aspx
        private void GenerateResourceFiles(ResourceFileType fileType)
        {
            // Makes a Resources folder under the current directory as the dialog's starting point.
            // If the dialog is cancelled, the relative path "Resources" is used as the output
            // folder.
            try
            {
                string filePath = "Resources";
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.ShowNewFolderButton = false;
                dialog.SelectedPath = Environment.CurrentDirectory + "\\" + filePath;
                var dialogResult = dialog.ShowDialog(this);
                if (dialogResult == DialogResult.OK)
                {
                    filePath = dialog.SelectedPath;
                }
                var classKey = ResourceClassKeySelected;
                // Files are generated only for the class key chosen in the search combo, not the
                // one of the last search.
                ResourceService.GenereateResourceFiles(classKey.ClassKeyName, filePath, fileType);
                MessageBox.Show(this, "Satellite assemblies have been built to: " + filePath, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "Error while generating satellite assemblies.  Message: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonGenResourceFile_Click(object sender, EventArgs e)
        {
            GenerateResourceFiles(ResourceFileType.Res);
        }
        #endregion GenerateSatelliteAssemblies

        #region buttonResources
        /// <summary>
        /// Both file-type menu items route into GenerateResourceFiles and differ only in the file
        /// type they pass.
        /// </summary>
        private void buttonGenResXFile_Click(object sender, EventArgs e)
        {
            GenerateResourceFiles(ResourceFileType.Resx);
        }
        #endregion
        #endregion

        /// <summary>
        /// Adds a default-culture resource from the three text boxes under the selected class key.
        /// On success the fields are cleared and focus goes back to the name box; the grid is not
        /// refreshed.
        /// </summary>
        private void buttonAddResource_Click(object sender, EventArgs e)
        {
            var name = textBoxName.Text;
            string value = textBoxValue.Text;
            var comment = textBoxComment.Text;
            var classKeyName = ResourceClassKeySelected.ClassKeyName;

            // A begins-with search on the value finds near matches. For example, "Save" finds
            // "Save" and "Save as", but only the exact "Save" triggers the prompt below, and only
            // once because of the break.
            var values = ResourceService.SearchResourceText(value, true, classKeyName, ResourceService.GetDefaultCulture().GetCultureFromName());

            foreach (var item in values)
            {
                if(item.Value == value)
                {
                    var answer = MessageBox.Show(this
                                    , "Resource already exists with this value, continue anyway?"
                                    , "Resource Exists"
                                    , MessageBoxButtons.YesNo
                                    , MessageBoxIcon.Question);
                    if (answer != DialogResult.Yes)
                    {
                        return;
                    }
                    break;
                }
            }
            try
            {
                ResourceService.AddResource(name, value, classKeyName, comment);
                textBoxComment.Text = string.Empty;
                textBoxName.Text = string.Empty;
                textBoxValue.Text = string.Empty;
                textBoxName.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Translates every string of a chosen .resx file from the default culture into each other
        /// culture in use, and writes them beside it as [file name].[culture].resx.
        /// </summary>
        private void translateResXWithGoogleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "ResX files (*.resx)|*.resx";
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // Translated files are written to the same folder as the chosen file.
            string filePath = Path.GetDirectoryName(dialog.FileName);
            try
            {
                CultureInfo baseCulture = ResourceService.GetDefaultCulture().GetCultureFromName();
                List<DictionaryEntry> texts;
                using (ResXResourceReader reader = new ResXResourceReader(dialog.FileName))
                {
                    // Only entries whose value is a string are kept, so non-string resources are
                    // left out of the translated files. Reading everything into a list first
                    // closes the reader before any translation starts.
                    texts = reader.Cast<DictionaryEntry>().Where(entry => entry.Value is string).ToList();
                }
                foreach (ResourceCulture resourceCulture in ResourceService.GetCultures())
                {
                    CultureInfo culture = resourceCulture.GetCultureFromName();
                    // The default culture is the source language, so no file is written for it.
                    if (culture.Name == baseCulture.Name)
                    {
                        continue;
                    }
                    try
                    {
                        // Everything is translated before the file is opened, so a culture that
                        // fails leaves no file behind.
                        var translated = texts.ToDictionary(entry => (string)entry.Key
                                                          , entry => TranslatorService.Translate((string)entry.Value, baseCulture, culture));
                        // For example, Strings.resx with culture fr-FR gives Strings.fr-FR.resx;
                        // an existing file of that name is overwritten.
                        string fileName = Path.GetFileNameWithoutExtension(dialog.FileName) + "." + culture.Name + ".resx";
                        // Disposing the writer writes the collected resources and closes the file.
                        using (ResXResourceWriter writer = new ResXResourceWriter(Path.Combine(filePath, fileName)))
                        {
                            foreach (var item in translated)
                            {
                                writer.AddResource(item.Key, item.Value);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is reported for this culture only, and the loop goes on with
                        // the next culture.
                        if (ex.Message.Contains("Unsupported culture"))
                        {
                            MessageBox.Show(this
                                , string.Format("[{0}] is an unsupported culture.", culture.DisplayName)
                                , "Unsupported"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                // This message is shown even when some cultures failed above.
                MessageBox.Show(this, "Translated ResX files have been built to: " + filePath, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error while translating the ResX file.  Message: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the resource key of the selected grid row under the last search's class key.
        /// This works only while the last search ran in the default culture.
        /// </summary>
        private void buttonDeleteResKey_Click(object sender, EventArgs e)
        {
            if (!_isSearchUsingDefaultCulture)
            {
                //we cannot delete by other languages
                return;
            }
            try
            {
                // MultiSelect is off, so at most one row is selected, and a row counts only when
                // it is selected as a whole, for example through its row header. With no selected
                // row nothing happens.
                if (dgvResourceValues.SelectedRows.Count == 1)
                {
                    var row = dgvResourceValues.SelectedRows[0];
                    var resourceKeyName = row.Cells[1].Value as string;
                    var classKeyName = _searchClassKeyName;
                    ResourceService.RemoveResourceKey(resourceKeyName, classKeyName);
                    MessageBox.Show(this
                        , string.Format("Resource key [{0}] for class [{1}] was removed.", resourceKeyName, classKeyName)
                        , "Success"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information);
                    // The search is rerun so the removed key disappears from the grid.
                    LoadSearchPane();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this
                        , string.Format("Unable to remove resource key.  Error: {0}", ex.Message)
                        , "Error"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Error);
            }
        }

        
    }
}
