using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Localization.Repository;
using Localization.Repository.Repositories;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LocalizationEditor.Tests
{
    /// <summary>
    /// The real ResourceViewer as Program creates it, on an emptied database: its controls by
    /// name, and each dialog it opens answered as a user would, from a queue of button texts
    /// ("Open|file" types the file name first). A dialog with no answer queued is closed.
    /// </summary>
    public class Viewer : IDisposable
    {
        readonly Queue<string[]> _answers = new Queue<string[]>();
        readonly Timer _timer = new Timer() { Interval = 20 };
        readonly List<string> _dialogs = new List<string>();
        public readonly IResourceService Store = new DbResourceManagerDao();
        public ResourceViewer Form;

        /// <summary>
        /// Empties the database, keeps the given cultures (the first is the default) and class
        /// keys, and opens the window.
        /// </summary>
        public Viewer(string[] cultures, params string[] classKeys)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Localization"].ConnectionString))
            {
                connection.Open();
                new NpgsqlCommand("TRUNCATE resource_value, resource_key, resource_class_key, resource_culture RESTART IDENTITY", connection).ExecuteNonQuery();
            }
            foreach (string culture in cultures)
            {
                Store.AddNewCulture(new ResourceCulture(new CultureInfo(culture)) { IsDefault = culture == cultures[0] });
            }
            foreach (string classKey in classKeys)
            {
                Store.AddClassKey(new ResourceClassKey() { ClassKeyName = classKey });
            }
            _timer.Tick += Answer;
            _timer.Start();
            Opened = Do(() =>
            {
                Form = new ResourceViewer();
                Form.Show();
            });
        }

        /// <summary>The dialogs shown while the window opened.</summary>
        public readonly List<string> Opened;

        public T Get<T>(string name)
        {
            return (T)typeof(ResourceViewer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Runs the action with the answers queued and returns the dialogs it showed.</summary>
        public List<string> Do(Action action, params string[] answers)
        {
            _dialogs.Clear();
            foreach (string answer in answers)
            {
                _answers.Enqueue(answer.Split('|'));
            }
            action();
            Assert.Empty(_answers);
            return _dialogs.ToList();
        }

        /// <summary>Clicks a button or menu item, on its tab as the user would.</summary>
        public List<string> Click(string name, params string[] answers)
        {
            object control = Get<object>(name);
            ShowTabOf(control as Control);
            return Do(() =>
            {
                if (control is IButtonControl button)
                {
                    button.PerformClick();
                }
                else
                {
                    ((ToolStripItem)control).PerformClick();
                }
            }, answers);
        }

        public void ShowTabOf(Control control)
        {
            for (; control != null; control = control.Parent)
            {
                if (control is TabPage)
                {
                    Get<TabControl>("tabControl").SelectedTab = (TabPage)control;
                }
            }
        }

        /// <summary>Raises a control's event as the user's gesture does, e.g. "OnDoubleClick".</summary>
        public void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>Shows the rows of the grid as "Name=Value".</summary>
        public List<string> Rows()
        {
            return Get<DataGridView>("dgvResourceValues").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells[1].Value + "=" + r.Cells[2].Value).ToList();
        }

        private void Answer(object sender, EventArgs e)
        {
            var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != Form);
            if (dialog == null)
            {
                return;
            }
            var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            _dialogs.Add((text == null) ? dialog.Text : (string)text.GetValue(dialog));
            if (_answers.Count == 0)
            {
                dialog.Close();
                return;
            }
            var answer = _answers.Dequeue();
            var controls = All(dialog).ToList();
            if (answer.Length > 1)
            {
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer[1];
            }
            controls.OfType<Button>().First(b => b.Text.Replace("&", "") == answer[0]).PerformClick();
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public void Dispose()
        {
            _timer.Dispose();
            Form.Dispose();
        }
    }
}
