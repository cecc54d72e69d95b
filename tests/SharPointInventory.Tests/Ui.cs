using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.SharePoint;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SharPointInventory.Tests
{
    /// <summary>
    /// The shared harness: a shown MainForm on the tests' farm, its controls by name, a timer that
    /// answers its dialogs (Yes to a question, OK to the rest), and a wait for its scan. The farm is loaded once per run.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly string[] Reports = { "chkDisplayLargeSites", "chkDisplayUnlimitedListVersions", "chkDisplayLargeLists", "chkDisplayLargeACLS", "chkDisplayTemplates", "chkDisplaySiteUsage" };

        protected MainForm Form;
        /// <summary>The texts of the message boxes shown, in order.</summary>
        protected readonly List<string> Said = new List<string>();
        System.Windows.Forms.Timer answerer;

        static Ui()
        {
            Environment.SetEnvironmentVariable("SHAREPOINT_FARM", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-farm.xml"));
        }

        /// <summary>Shows the form and, unless told not to, chooses the web application.</summary>
        protected void Start(bool chooseApp = true)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form = new MainForm();
            Form.Show();
            answerer = new System.Windows.Forms.Timer { Interval = 50 };
            answerer.Tick += Answer;
            answerer.Start();
            Application.DoEvents();
            if (chooseApp) Choose("cbListWebApps", "Portal");
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
            {
                Said.Add(box.GetType().GetField("msgbox_text", Any)?.GetValue(box) as string ?? box.Text);
                var buttons = box.Controls.OfType<Button>().ToList();
                (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") ?? buttons.First(b => b.Text == "OK")).PerformClick();
            }
        }

        public void Dispose()
        {
            if (Form == null) return;
            answerer.Stop();
            ((IDisposable)Field("logFile"))?.Dispose();
            Form.Close();
            Form.Dispose();
        }

        protected T C<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        protected object Field(string name) => typeof(MainForm).GetField(name, Any).GetValue(Form);

        /// <summary>Brings the control's tab pages to the front, as a user does to reach it.</summary>
        protected void Show(Control c)
        {
            for (Control p = c; p != null; p = p.Parent)
                if (p is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            Application.DoEvents();
        }

        protected void Enter(string box, string text) => C<TextBox>(box).Text = text;

        /// <summary>Ticks or unticks a check box or radio button.</summary>
        protected void Tick(string name, bool on = true)
        {
            var c = C<Control>(name);
            Show(c);
            if (c is RadioButton r) r.Checked = on; else ((CheckBox)c).Checked = on;
            Application.DoEvents();
        }

        protected void Press(string button)
        {
            var b = C<Button>(button);
            Show(b);
            b.PerformClick();
            Application.DoEvents();
        }

        protected List<string> Items(string list)
        {
            var c = C<Control>(list);
            return (c is ComboBox box ? (IList)box.Items : ((ListBox)c).Items).Cast<object>().Select(o => o.ToString()).ToList();
        }

        /// <summary>Chooses the one item whose text holds the given text, as a click on it does.</summary>
        protected void Choose(string list, string text)
        {
            var c = C<ListControl>(list);
            Show(c);
            var items = Items(list);
            int i = items.Contains(text) ? items.IndexOf(text) : items.FindIndex(s => s.Contains(text));
            Assert.True(i >= 0, text + " is not in " + list);
            if (c is ListBox box && box.SelectionMode != SelectionMode.One)
            {
                box.ClearSelected();
                box.SetSelected(i, true);
            }
            else c.SelectedIndex = i;
            Application.DoEvents();
        }

        /// <summary>Runs the scan with only the named report boxes ticked and waits for it.</summary>
        protected void Scan(params string[] reports)
        {
            foreach (var box in Reports) C<CheckBox>(box).Checked = reports.Contains(box);
            Press("btnIdentifyLargeObjects");
            var worker = (BackgroundWorker)Field("backgroundWorker1");
            for (var until = DateTime.Now.AddSeconds(60); worker.IsBusy && DateTime.Now < until; Thread.Sleep(10))
                Application.DoEvents();
            Assert.False(worker.IsBusy, "the scan did not end");
            Application.DoEvents();
        }

        protected DataGridView Grid(string name)
        {
            var grid = C<DataGridView>(name);
            Show(grid);
            return grid;
        }

        protected List<string> Col(string grid, string column) =>
            Grid(grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();

        /// <summary>Clicks the row whose column holds the value: it becomes the current, selected row.</summary>
        protected void ClickRow(string grid, string column, string value)
        {
            int i = Col(grid, column).IndexOf(value);
            Assert.True(i >= 0, value + " is not in " + grid);
            var g = Grid(grid);
            g.ClearSelection();
            g.CurrentCell = g.Rows[i].Cells[0];
            g.Rows[i].Selected = true;
            Rectangle cell = g.GetCellDisplayRectangle(0, i, false);
            typeof(Control).GetMethod("OnMouseClick", Any).Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
            Application.DoEvents();
        }

        /// <summary>A farm object as SharePoint gives it, to see what a job changed.</summary>
        protected static SPFile File(string url) => new SPSite(url).OpenWeb().GetFile(url);

        protected static SPList List(string web, string title) => new SPSite(web).OpenWeb().Lists[title];
    }
}
