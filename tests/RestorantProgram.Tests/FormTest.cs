using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RestorantProgram.Tests
{
    /// <summary>
    /// Each test runs in a fresh working folder holding data/schema.sql, as the program's output
    /// folder does; rows are seeded and read back straight through SQLite, and the forms are shown
    /// and clicked as a user would.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private readonly string home = Directory.GetCurrentDirectory();
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "restorant-" + Guid.NewGuid().ToString("N"));
        /// <summary>The texts of the message boxes answered so far.</summary>
        protected readonly List<string> Messages = new List<string>();
        private string answer = "OK";
        private Timer timer;

        protected FormTest()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "data"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "schema.sql"), Path.Combine(Dir, "data", "schema.sql"));
            Directory.SetCurrentDirectory(Dir);
        }

        /// <summary>Answers every open message box with the given button (Yes, No or OK).</summary>
        protected void Answer(string button)
        {
            answer = button;
        }

        private void AnswerMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                List<Button> buttons = box.Controls.OfType<Button>().ToList();
                (buttons.FirstOrDefault(b => b.Text == answer) ?? buttons[0]).PerformClick();
            }
        }

        protected static void Exec(string sql, params object[] values)
        {
            Scalar(sql, values);
        }

        /// <summary>Runs the SQL on the test's database, made from the schema where it is missing yet.</summary>
        protected static string Scalar(string sql, params object[] values)
        {
            bool created = !File.Exists("data/data.mdb");
            using (SqliteConnection con = new SqliteConnection("Data Source=data/data.mdb"))
            {
                con.Open();
                if (created)
                    new SqliteCommand(File.ReadAllText("data/schema.sql"), con).ExecuteNonQuery();
                SqliteCommand cmd = new SqliteCommand(sql, con);
                foreach (object value in values)
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>A talab_out row (id, customer, kind, state, talab id, driver id, total) and its order in talab.</summary>
        protected static void Order(int id, string customer, string driver, string hala, int idTalab, object idDeliver = null, double total = 10, object dat = null)
        {
            Exec("INSERT INTO talab_out (id, dat, customer, tawla, driver, hala, id_talab, deliver, id_deliver, total) VALUES (?,?,?,?,?,?,?,?,?,?)",
                id, dat ?? DateTime.Now, customer, "T" + id, driver, hala, idTalab, idDeliver == null ? null : "driver" + idDeliver, idDeliver, total);
            Exec("INSERT INTO talab (id, dat, customer, total, driver, hala, id_deliver) VALUES (?,?,?,?,?,?,?)",
                idTalab, dat ?? DateTime.Now, customer, total, driver, hala, idDeliver);
        }

        /// <summary>From now on, answers the message boxes shown on this thread.</summary>
        protected void Watch()
        {
            if (timer == null)
            {
                timer = new Timer { Interval = 100 };
                timer.Tick += AnswerMessageBoxes;
                timer.Start();
            }
        }

        protected T Show<T>(T form) where T : Form
        {
            Watch();
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The values of one column over the grid's rows.</summary>
        protected static List<string> Column(Form form, string grid, int column)
        {
            return Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        /// <summary>Clicks the rows with these values in column 0, as a user with Ctrl held.</summary>
        protected static void Select(Form form, string grid, params string[] ids)
        {
            DataGridView dg = Get<DataGridView>(form, grid);
            List<DataGridViewRow> rows = dg.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && ids.Contains(Convert.ToString(r.Cells[0].Value))).ToList();
            dg.CurrentCell = rows[0].Cells[0];
            dg.ClearSelection();
            rows.ForEach(r => r.Selected = true);
        }

        protected static T Opened<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Single();
        }

        public void Dispose()
        {
            timer?.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Directory.SetCurrentDirectory(home);
            Directory.Delete(Dir, true);
        }
    }
}
