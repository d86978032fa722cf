namespace LocalizationEditor
{
    partial class ResourceViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxClassKey = new System.Windows.Forms.ComboBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.textBoxKeyword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxAddResource = new System.Windows.Forms.GroupBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.buttonAddResource = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxSelectedResValue = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxSearchBeginsWith = new System.Windows.Forms.CheckBox();
            this.labelSearchCulture = new System.Windows.Forms.Label();
            this.comboBoxCultures = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvResourceValues = new System.Windows.Forms.DataGridView();
            this.IsTranslated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ResourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabSearchResources = new System.Windows.Forms.TabPage();
            this.tabCultures = new System.Windows.Forms.TabPage();
            this.buttonRemoveCulture = new System.Windows.Forms.Button();
            this.buttonAddCulture = new System.Windows.Forms.Button();
            this.listBoxAvailableCI = new System.Windows.Forms.ListBox();
            this.listBoxUsingCI = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabClassKeys = new System.Windows.Forms.TabPage();
            this.buttonClassKeyCancel = new System.Windows.Forms.Button();
            this.buttonClassKeyAdd = new System.Windows.Forms.Button();
            this.textBoxClassKeyName = new System.Windows.Forms.TextBox();
            this.listBoxClassKeys = new System.Windows.Forms.ListBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.resourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateWithGoogleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateResourceFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourceFileTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resXFileTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateResXWithGoogleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonDeleteResKey = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxAddResource.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResourceValues)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabSearchResources.SuspendLayout();
            this.tabCultures.SuspendLayout();
            this.tabClassKeys.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 36);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "Class Key";
            // 
            // comboBoxClassKey
            // 
            this.comboBoxClassKey.DisplayMember = "ClassKeyName";
            this.comboBoxClassKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClassKey.FormattingEnabled = true;
            this.comboBoxClassKey.Location = new System.Drawing.Point(100, 33);
            this.comboBoxClassKey.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxClassKey.Name = "comboBoxClassKey";
            this.comboBoxClassKey.Size = new System.Drawing.Size(165, 24);
            this.comboBoxClassKey.TabIndex = 8;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(283, 100);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(73, 25);
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.Text = "Find";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // textBoxKeyword
            // 
            this.textBoxKeyword.Location = new System.Drawing.Point(100, 101);
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.Size = new System.Drawing.Size(165, 23);
            this.textBoxKeyword.TabIndex = 3;
            this.textBoxKeyword.TextChanged += new System.EventHandler(this.buttonSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(21, 104);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Keyword";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.buttonDeleteResKey);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxAddResource);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxSelectedResValue);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvResourceValues);
            this.splitContainer1.Size = new System.Drawing.Size(913, 654);
            this.splitContainer1.SplitterDistance = 285;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBoxAddResource
            // 
            this.groupBoxAddResource.Controls.Add(this.textBoxName);
            this.groupBoxAddResource.Controls.Add(this.label8);
            this.groupBoxAddResource.Controls.Add(this.label6);
            this.groupBoxAddResource.Controls.Add(this.textBoxComment);
            this.groupBoxAddResource.Controls.Add(this.textBoxValue);
            this.groupBoxAddResource.Controls.Add(this.buttonAddResource);
            this.groupBoxAddResource.Controls.Add(this.label7);
            this.groupBoxAddResource.Location = new System.Drawing.Point(20, 155);
            this.groupBoxAddResource.Name = "groupBoxAddResource";
            this.groupBoxAddResource.Size = new System.Drawing.Size(874, 90);
            this.groupBoxAddResource.TabIndex = 24;
            this.groupBoxAddResource.TabStop = false;
            this.groupBoxAddResource.Text = "Add Resource";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(69, 22);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(169, 23);
            this.textBoxName.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(17, 54);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 17);
            this.label8.TabIndex = 22;
            this.label8.Text = "Comment";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(17, 25);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 17);
            this.label6.TabIndex = 13;
            this.label6.Text = "Name";
            // 
            // textBoxComment
            // 
            this.textBoxComment.Location = new System.Drawing.Point(91, 51);
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(682, 23);
            this.textBoxComment.TabIndex = 23;
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(302, 22);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(471, 23);
            this.textBoxValue.TabIndex = 20;
            // 
            // buttonAddResource
            // 
            this.buttonAddResource.Location = new System.Drawing.Point(779, 22);
            this.buttonAddResource.Name = "buttonAddResource";
            this.buttonAddResource.Size = new System.Drawing.Size(75, 23);
            this.buttonAddResource.TabIndex = 21;
            this.buttonAddResource.Text = "Add";
            this.buttonAddResource.UseVisualStyleBackColor = true;
            this.buttonAddResource.Click += new System.EventHandler(this.buttonAddResource_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(251, 25);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 17);
            this.label7.TabIndex = 19;
            this.label7.Text = "Value";
            // 
            // textBoxSelectedResValue
            // 
            this.textBoxSelectedResValue.Enabled = false;
            this.textBoxSelectedResValue.Location = new System.Drawing.Point(584, 40);
            this.textBoxSelectedResValue.Multiline = true;
            this.textBoxSelectedResValue.Name = "textBoxSelectedResValue";
            this.textBoxSelectedResValue.Size = new System.Drawing.Size(310, 87);
            this.textBoxSelectedResValue.TabIndex = 17;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxKeyword);
            this.groupBox1.Controls.Add(this.buttonSearch);
            this.groupBox1.Controls.Add(this.checkBoxSearchBeginsWith);
            this.groupBox1.Controls.Add(this.comboBoxClassKey);
            this.groupBox1.Controls.Add(this.labelSearchCulture);
            this.groupBox1.Controls.Add(this.comboBoxCultures);
            this.groupBox1.Location = new System.Drawing.Point(20, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(539, 140);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Find Resource Values";
            // 
            // checkBoxSearchBeginsWith
            // 
            this.checkBoxSearchBeginsWith.AutoSize = true;
            this.checkBoxSearchBeginsWith.Checked = true;
            this.checkBoxSearchBeginsWith.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSearchBeginsWith.Location = new System.Drawing.Point(372, 104);
            this.checkBoxSearchBeginsWith.Name = "checkBoxSearchBeginsWith";
            this.checkBoxSearchBeginsWith.Size = new System.Drawing.Size(150, 21);
            this.checkBoxSearchBeginsWith.TabIndex = 12;
            this.checkBoxSearchBeginsWith.Text = "Search begins with.";
            this.checkBoxSearchBeginsWith.UseVisualStyleBackColor = true;
            // 
            // labelSearchCulture
            // 
            this.labelSearchCulture.AutoSize = true;
            this.labelSearchCulture.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSearchCulture.Location = new System.Drawing.Point(21, 68);
            this.labelSearchCulture.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSearchCulture.Name = "labelSearchCulture";
            this.labelSearchCulture.Size = new System.Drawing.Size(53, 17);
            this.labelSearchCulture.TabIndex = 11;
            this.labelSearchCulture.Text = "Culture";
            // 
            // comboBoxCultures
            // 
            this.comboBoxCultures.DisplayMember = "DisplayName";
            this.comboBoxCultures.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCultures.FormattingEnabled = true;
            this.comboBoxCultures.Location = new System.Drawing.Point(100, 65);
            this.comboBoxCultures.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxCultures.Name = "comboBoxCultures";
            this.comboBoxCultures.Size = new System.Drawing.Size(165, 24);
            this.comboBoxCultures.TabIndex = 10;
            this.comboBoxCultures.SelectedIndexChanged += new System.EventHandler(this.comboBoxCultures_SelectedIndexChanged);
            this.comboBoxCultures.SelectedValueChanged += new System.EventHandler(this.comboBoxCultures_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(581, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 17);
            this.label5.TabIndex = 15;
            this.label5.Text = "Default Language Text";
            // 
            // dgvResourceValues
            // 
            this.dgvResourceValues.AllowUserToOrderColumns = true;
            this.dgvResourceValues.AllowUserToResizeRows = false;
            this.dgvResourceValues.CausesValidation = false;
            this.dgvResourceValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResourceValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsTranslated,
            this.ResourceName,
            this.ResourceValue,
            this.ResourceComment});
            this.dgvResourceValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResourceValues.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvResourceValues.Location = new System.Drawing.Point(0, 0);
            this.dgvResourceValues.Margin = new System.Windows.Forms.Padding(4);
            this.dgvResourceValues.MultiSelect = false;
            this.dgvResourceValues.Name = "dgvResourceValues";
            this.dgvResourceValues.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvResourceValues.Size = new System.Drawing.Size(913, 364);
            this.dgvResourceValues.TabIndex = 0;
            this.dgvResourceValues.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dgvResourceValues.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResourceValues_CellEndEdit);
            // 
            // IsTranslated
            // 
            this.IsTranslated.DataPropertyName = "IsTranslated";
            this.IsTranslated.FalseValue = "IsTranslated";
            this.IsTranslated.HeaderText = "";
            this.IsTranslated.IndeterminateValue = "IsTranslated";
            this.IsTranslated.Name = "IsTranslated";
            this.IsTranslated.ReadOnly = true;
            this.IsTranslated.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IsTranslated.TrueValue = "IsTranslated";
            this.IsTranslated.Width = 20;
            // 
            // ResourceName
            // 
            this.ResourceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ResourceName.DataPropertyName = "Name";
            this.ResourceName.HeaderText = "Name";
            this.ResourceName.MinimumWidth = 125;
            this.ResourceName.Name = "ResourceName";
            // 
            // ResourceValue
            // 
            this.ResourceValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ResourceValue.DataPropertyName = "Value";
            this.ResourceValue.HeaderText = "Value";
            this.ResourceValue.MinimumWidth = 400;
            this.ResourceValue.Name = "ResourceValue";
            // 
            // ResourceComment
            // 
            this.ResourceComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ResourceComment.DataPropertyName = "Comment";
            this.ResourceComment.HeaderText = "Comment";
            this.ResourceComment.MinimumWidth = 500;
            this.ResourceComment.Name = "ResourceComment";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabSearchResources);
            this.tabControl.Controls.Add(this.tabCultures);
            this.tabControl.Controls.Add(this.tabClassKeys);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(927, 689);
            this.tabControl.TabIndex = 1;
            // 
            // tabSearchResources
            // 
            this.tabSearchResources.Controls.Add(this.splitContainer1);
            this.tabSearchResources.Location = new System.Drawing.Point(4, 25);
            this.tabSearchResources.Name = "tabSearchResources";
            this.tabSearchResources.Padding = new System.Windows.Forms.Padding(3);
            this.tabSearchResources.Size = new System.Drawing.Size(919, 660);
            this.tabSearchResources.TabIndex = 0;
            this.tabSearchResources.Text = "Resources";
            this.tabSearchResources.UseVisualStyleBackColor = true;
            // 
            // tabCultures
            // 
            this.tabCultures.Controls.Add(this.buttonRemoveCulture);
            this.tabCultures.Controls.Add(this.buttonAddCulture);
            this.tabCultures.Controls.Add(this.listBoxAvailableCI);
            this.tabCultures.Controls.Add(this.listBoxUsingCI);
            this.tabCultures.Controls.Add(this.label4);
            this.tabCultures.Controls.Add(this.label1);
            this.tabCultures.Location = new System.Drawing.Point(4, 25);
            this.tabCultures.Name = "tabCultures";
            this.tabCultures.Padding = new System.Windows.Forms.Padding(3);
            this.tabCultures.Size = new System.Drawing.Size(919, 484);
            this.tabCultures.TabIndex = 1;
            this.tabCultures.Text = "Resource Cultures";
            this.tabCultures.UseVisualStyleBackColor = true;
            // 
            // buttonRemoveCulture
            // 
            this.buttonRemoveCulture.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoveCulture.Location = new System.Drawing.Point(367, 83);
            this.buttonRemoveCulture.Name = "buttonRemoveCulture";
            this.buttonRemoveCulture.Size = new System.Drawing.Size(38, 23);
            this.buttonRemoveCulture.TabIndex = 18;
            this.buttonRemoveCulture.Text = "<";
            this.buttonRemoveCulture.UseVisualStyleBackColor = true;
            this.buttonRemoveCulture.Visible = false;
            this.buttonRemoveCulture.Click += new System.EventHandler(this.buttonRemoveCulture_Click);
            // 
            // buttonAddCulture
            // 
            this.buttonAddCulture.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddCulture.Location = new System.Drawing.Point(367, 42);
            this.buttonAddCulture.Name = "buttonAddCulture";
            this.buttonAddCulture.Size = new System.Drawing.Size(38, 23);
            this.buttonAddCulture.TabIndex = 17;
            this.buttonAddCulture.Text = ">";
            this.buttonAddCulture.UseVisualStyleBackColor = true;
            this.buttonAddCulture.Click += new System.EventHandler(this.buttonAddCulture_Click);
            // 
            // listBoxAvailableCI
            // 
            this.listBoxAvailableCI.DisplayMember = "DisplayName";
            this.listBoxAvailableCI.FormattingEnabled = true;
            this.listBoxAvailableCI.ItemHeight = 16;
            this.listBoxAvailableCI.Location = new System.Drawing.Point(21, 43);
            this.listBoxAvailableCI.Name = "listBoxAvailableCI";
            this.listBoxAvailableCI.Size = new System.Drawing.Size(320, 340);
            this.listBoxAvailableCI.TabIndex = 16;
            // 
            // listBoxUsingCI
            // 
            this.listBoxUsingCI.DisplayMember = "DisplayName";
            this.listBoxUsingCI.FormattingEnabled = true;
            this.listBoxUsingCI.ItemHeight = 16;
            this.listBoxUsingCI.Location = new System.Drawing.Point(428, 42);
            this.listBoxUsingCI.Name = "listBoxUsingCI";
            this.listBoxUsingCI.Size = new System.Drawing.Size(320, 148);
            this.listBoxUsingCI.TabIndex = 15;
            this.listBoxUsingCI.SizeChanged += new System.EventHandler(this.listBoxUsingCI_SizeChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(425, 22);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "Using";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "Available";
            // 
            // tabClassKeys
            // 
            this.tabClassKeys.Controls.Add(this.buttonClassKeyCancel);
            this.tabClassKeys.Controls.Add(this.buttonClassKeyAdd);
            this.tabClassKeys.Controls.Add(this.textBoxClassKeyName);
            this.tabClassKeys.Controls.Add(this.listBoxClassKeys);
            this.tabClassKeys.Location = new System.Drawing.Point(4, 25);
            this.tabClassKeys.Name = "tabClassKeys";
            this.tabClassKeys.Size = new System.Drawing.Size(919, 484);
            this.tabClassKeys.TabIndex = 2;
            this.tabClassKeys.Text = "Resource Classes";
            this.tabClassKeys.UseVisualStyleBackColor = true;
            // 
            // buttonClassKeyCancel
            // 
            this.buttonClassKeyCancel.Location = new System.Drawing.Point(317, 231);
            this.buttonClassKeyCancel.Name = "buttonClassKeyCancel";
            this.buttonClassKeyCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonClassKeyCancel.TabIndex = 25;
            this.buttonClassKeyCancel.Text = "Cancel";
            this.buttonClassKeyCancel.UseVisualStyleBackColor = true;
            this.buttonClassKeyCancel.Click += new System.EventHandler(this.buttonClassKeyCancel_Click);
            // 
            // buttonClassKeyAdd
            // 
            this.buttonClassKeyAdd.Location = new System.Drawing.Point(236, 231);
            this.buttonClassKeyAdd.Name = "buttonClassKeyAdd";
            this.buttonClassKeyAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonClassKeyAdd.TabIndex = 24;
            this.buttonClassKeyAdd.Text = "Add";
            this.buttonClassKeyAdd.UseVisualStyleBackColor = true;
            this.buttonClassKeyAdd.Click += new System.EventHandler(this.buttonClassKeyAdd_Click);
            // 
            // textBoxClassKeyName
            // 
            this.textBoxClassKeyName.Location = new System.Drawing.Point(26, 232);
            this.textBoxClassKeyName.Name = "textBoxClassKeyName";
            this.textBoxClassKeyName.Size = new System.Drawing.Size(191, 23);
            this.textBoxClassKeyName.TabIndex = 23;
            // 
            // listBoxClassKeys
            // 
            this.listBoxClassKeys.DisplayMember = "ClassKeyName";
            this.listBoxClassKeys.FormattingEnabled = true;
            this.listBoxClassKeys.ItemHeight = 16;
            this.listBoxClassKeys.Location = new System.Drawing.Point(26, 18);
            this.listBoxClassKeys.Name = "listBoxClassKeys";
            this.listBoxClassKeys.Size = new System.Drawing.Size(191, 196);
            this.listBoxClassKeys.TabIndex = 22;
            this.listBoxClassKeys.DoubleClick += new System.EventHandler(this.listBoxClassKeys_DoubleClick);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resourcesToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(927, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "Resources";
            // 
            // resourcesToolStripMenuItem
            // 
            this.resourcesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.translateWithGoogleToolStripMenuItem,
            this.generateResourceFilesToolStripMenuItem,
            this.translateResXWithGoogleToolStripMenuItem});
            this.resourcesToolStripMenuItem.Name = "resourcesToolStripMenuItem";
            this.resourcesToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.resourcesToolStripMenuItem.Text = "Tools";
            // 
            // translateWithGoogleToolStripMenuItem
            // 
            this.translateWithGoogleToolStripMenuItem.Enabled = false;
            this.translateWithGoogleToolStripMenuItem.Name = "translateWithGoogleToolStripMenuItem";
            this.translateWithGoogleToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.translateWithGoogleToolStripMenuItem.Text = "Translate With Google";
            this.translateWithGoogleToolStripMenuItem.Click += new System.EventHandler(this.buttonGoogleTranslate_Click);
            // 
            // generateResourceFilesToolStripMenuItem
            // 
            this.generateResourceFilesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resourceFileTypeToolStripMenuItem,
            this.resXFileTypeToolStripMenuItem});
            this.generateResourceFilesToolStripMenuItem.Enabled = false;
            this.generateResourceFilesToolStripMenuItem.Name = "generateResourceFilesToolStripMenuItem";
            this.generateResourceFilesToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.generateResourceFilesToolStripMenuItem.Text = "Generate Resource Files";
            // 
            // resourceFileTypeToolStripMenuItem
            // 
            this.resourceFileTypeToolStripMenuItem.Name = "resourceFileTypeToolStripMenuItem";
            this.resourceFileTypeToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.resourceFileTypeToolStripMenuItem.Text = "Resource File Type";
            this.resourceFileTypeToolStripMenuItem.Click += new System.EventHandler(this.buttonGenResourceFile_Click);
            // 
            // resXFileTypeToolStripMenuItem
            // 
            this.resXFileTypeToolStripMenuItem.Name = "resXFileTypeToolStripMenuItem";
            this.resXFileTypeToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.resXFileTypeToolStripMenuItem.Text = "ResX File Type";
            this.resXFileTypeToolStripMenuItem.Click += new System.EventHandler(this.buttonGenResXFile_Click);
            // 
            // translateResXWithGoogleToolStripMenuItem
            // 
            this.translateResXWithGoogleToolStripMenuItem.Name = "translateResXWithGoogleToolStripMenuItem";
            this.translateResXWithGoogleToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.translateResXWithGoogleToolStripMenuItem.Text = "Translate ResX With Google";
            this.translateResXWithGoogleToolStripMenuItem.Click += new System.EventHandler(this.translateResXWithGoogleToolStripMenuItem_Click);
            // 
            // buttonDeleteResKey
            // 
            this.buttonDeleteResKey.Location = new System.Drawing.Point(20, 251);
            this.buttonDeleteResKey.Name = "buttonDeleteResKey";
            this.buttonDeleteResKey.Size = new System.Drawing.Size(138, 23);
            this.buttonDeleteResKey.TabIndex = 25;
            this.buttonDeleteResKey.Text = "Delete Selected";
            this.buttonDeleteResKey.UseVisualStyleBackColor = true;
            this.buttonDeleteResKey.Click += new System.EventHandler(this.buttonDeleteResKey_Click);
            // 
            // ResourceViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 713);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ResourceViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Localization Editor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxAddResource.ResumeLayout(false);
            this.groupBoxAddResource.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResourceValues)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabSearchResources.ResumeLayout(false);
            this.tabCultures.ResumeLayout(false);
            this.tabCultures.PerformLayout();
            this.tabClassKeys.ResumeLayout(false);
            this.tabClassKeys.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxClassKey;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabSearchResources;
        private System.Windows.Forms.TabPage tabCultures;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBoxAvailableCI;
        private System.Windows.Forms.ListBox listBoxUsingCI;
        private System.Windows.Forms.Button buttonRemoveCulture;
        private System.Windows.Forms.Button buttonAddCulture;
        private System.Windows.Forms.TabPage tabClassKeys;
        private System.Windows.Forms.Label labelSearchCulture;
        private System.Windows.Forms.ComboBox comboBoxCultures;
        private System.Windows.Forms.CheckBox checkBoxSearchBeginsWith;
        private System.Windows.Forms.DataGridView dgvResourceValues;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSelectedResValue;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem resourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateWithGoogleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateResourceFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourceFileTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resXFileTypeToolStripMenuItem;
        private System.Windows.Forms.Button buttonAddResource;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.GroupBox groupBoxAddResource;
        private System.Windows.Forms.Button buttonClassKeyCancel;
        private System.Windows.Forms.Button buttonClassKeyAdd;
        private System.Windows.Forms.TextBox textBoxClassKeyName;
        private System.Windows.Forms.ListBox listBoxClassKeys;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsTranslated;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceComment;
        private System.Windows.Forms.ToolStripMenuItem translateResXWithGoogleToolStripMenuItem;
        private System.Windows.Forms.Button buttonDeleteResKey;
    }
}
