/*
 * Shows restaurant orders in six grids laid out in three columns, and moves each order from one
 * hala value to the next. fill_data reloads every grid from the talab_out and talab tables, and
 * each action handler follows the same pattern: open the shared connection, update the order's row
 * in both tables, close the connection, then call fill_data. Orders are keyed by the id in grid
 * column 10, which matches talab_out.id_talab and talab.id. Every update also writes the hidden
 * txtUser text to myuser. The hidden cbDriver2 is kept index-aligned with cbDriver so that its
 * text supplies the numeric id_deliver.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace RestorantProgram
{
    public class TalabatJahezaForm : Form
    {
        private Button btToTawseel;
        /// <summary>
        /// rdKeyNet, rbSCashKeyNet and rdCash all sit in tableLayoutPanel3, so at most one of them
        /// is checked at a time; the checked button's Text is what btToSafari stores in talab.cash.
        /// </summary>
        private RadioButton rdKeyNet;
        private RadioButton rbSCashKeyNet;
        private ComboBox cbDriver;
        private RadioButton rdCash;
        /// <summary>
        /// Hidden combo filled in step with cbDriver from a different steafs column; its
        /// SelectedIndex mirrors cbDriver, so its Text is the value parsed into id_deliver.
        /// </summary>
        private ComboBox cbDriver2;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// The top-row grids hold talab_out rows in the first hala state; a button under each grid
        /// moves the current or selected orders on.
        /// </summary>
        private DataGridView dgToTawla;
        private DataGridView dgToSafari;
        private DataGridView dgToTawseel;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// The bottom-row grids show where orders end up: dgInTawla and dgInTawseel read talab_out,
        /// while dgSafariEnd reads talab, limited to today's date.
        /// </summary>
        private DataGridView dgInTawla;
        private DataGridView dgSafariEnd;
        private DataGridView dgInTawseel;
        private Button btTotawla;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Button btToSafari;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label7;
        /// <summary>
        /// Hidden text box whose Text goes into myuser on every update; nothing in this class
        /// assigns it, so it holds whatever other code puts there.
        /// </summary>
        private TextBox txtUser;
        private OleDbCommand cmd;
        /// <summary>
        /// One connection is shared by every method, and each method opens it and closes it again.
        /// Because fill_data opens it too, the handlers call fill_data only after their finally
        /// block has closed it; opening an already open OleDbConnection throws
        /// InvalidOperationException.
        /// </summary>
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;;Data Source=data/data.mdb; Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
        private OleDbDataReader dr;
        private DataTable dt = new DataTable();
        private Button button1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private Button button2;
        /// <summary>
        /// Stays null unless designer components are added; Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TalabatJahezaForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs in a fixed order: pick a default payment option, fill the driver lists, then load
        /// the grids.
        /// </summary>
        private void TalabatJahezaForm_Load(object sender, EventArgs e)
        {
            // Gives btToSafari a checked payment option from the start, so cash normally takes
            // rdCash.Text.
            rdCash.Checked = true;
            drivers();
            fill_data();
        }

        /// <summary>
        /// Reads every steafs row and adds its column 2 value to cbDriver and its column 4 value to
        /// cbDriver2. Both are added in the same loop iteration, so position i means the same
        /// steafs row in both lists. Both lists are cleared first, so calling this again does not
        /// duplicate entries.
        /// </summary>
        private void drivers()
        {
            cbDriver.Items.Clear();
            cbDriver2.Items.Clear();

            string sql = "Select * from steafs";
            OleDbCommand cmd = new OleDbCommand(sql, con);
            // This method has no try block, so an error from Open or the reader leaves drivers and
            // surfaces in the Load handler.
            con.Open();
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read() == true)
                {
                    cbDriver.Items.Add(dr.GetValue(2).ToString());
                    cbDriver2.Items.Add(dr.GetValue(4).ToString());
                }
            }
            con.Close();
        }

        /// <summary>
        /// Fills six new DataTables, one per grid. For each grid it binds the table, hides the
        /// leading columns, then shows a few chosen ones. The first three grids and dgToTawseel
        /// hold the not-yet-moved hala value; the others hold the values that the buttons write.
        /// </summary>
        private void fill_data()
        {
            try
            {
                con.Open();

                // dgToTawla and dgInTawla select the same driver value and differ only in hala.
                // The second hala value is the one btTotawla writes, so a row moves from one grid
                // to the other.
                OleDbDataAdapter da = new OleDbDataAdapter("Select * from talab_out where hala='غير جاهز' and driver='طاولة' order by driver,id", con);
                DataTable Dtvar = new DataTable();
                da.Fill(Dtvar);
                dgToTawla.DataSource = Dtvar;
                // Hides columns 0 to 16, so the query must return at least 17 columns. Otherwise
                // Columns[i] throws ArgumentOutOfRangeException, the catch fires, and the later
                // grids keep their old data.
                for (int i = 0; i <= 16; i++)
                    dgToTawla.Columns[i].Visible = false;
                dgToTawla.Columns[0].Visible = true;
                dgToTawla.Columns[3].Visible = true;
                dgToTawla.Columns[4].Visible = true;
                dgToTawla.Columns[15].Visible = true;
                // Column 4 gets a custom header in the two table grids only.
                dgToTawla.Columns[4].HeaderCell.Value = "tabel";

                OleDbDataAdapter da1 = new OleDbDataAdapter("Select * from talab_out where hala='على الطاولة' and driver='طاولة' order by driver,id", con);
                DataTable Dtvar1 = new DataTable();
                da1.Fill(Dtvar1);
                dgInTawla.DataSource = Dtvar1;
                for (int i = 0; i <= 16; i++)
                    dgInTawla.Columns[i].Visible = false;
                dgInTawla.Columns[0].Visible = true;
                dgInTawla.Columns[3].Visible = true;
                dgInTawla.Columns[4].Visible = true;
                dgInTawla.Columns[15].Visible = true;
                dgInTawla.Columns[4].HeaderCell.Value = "tabel";

                OleDbDataAdapter da2 = new OleDbDataAdapter("Select * from talab_out where hala='غير جاهز' and driver='سفاري' order by driver,id", con);
                DataTable Dtvar2 = new DataTable();
                da2.Fill(Dtvar2);
                dgToSafari.DataSource = Dtvar2;
                for (int i = 0; i <= 16; i++)
                    dgToSafari.Columns[i].Visible = false;
                dgToSafari.Columns[0].Visible = true;
                dgToSafari.Columns[3].Visible = true;
                dgToSafari.Columns[4].Visible = true;
                dgToSafari.Columns[5].Visible = true;
                dgToSafari.Columns[6].Visible = true;
                dgToSafari.Columns[15].Visible = true;

                // Today's date at midnight, made by formatting the date and parsing it back under
                // the current culture.
                DateTime mydate3 = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                // DateValue drops the time from dat, so a row dated 14:30 today matches mydate3
                // and one from yesterday does not. The hala value here is the one btToSafari
                // writes, so closed orders appear only on the day they were placed.
                OleDbDataAdapter da3 = new OleDbDataAdapter("Select * from talab where hala='مغلق' and DateValue(dat)=@dat order by driver,id", con);
                da3.SelectCommand.Parameters.AddWithValue("@dat", mydate3);
                DataTable Dtvar3 = new DataTable();
                da3.Fill(Dtvar3);
                dgSafariEnd.DataSource = Dtvar3;
                // talab rows need at least 18 columns, one more than the talab_out grids hide.
                for (int i = 0; i <= 17; i++)
                    dgSafariEnd.Columns[i].Visible = false;
                dgSafariEnd.Columns[0].Visible = true;
                dgSafariEnd.Columns[3].Visible = true;
                dgSafariEnd.Columns[4].Visible = true;
                dgSafariEnd.Columns[5].Visible = true;
                dgSafariEnd.Columns[7].Visible = true;
                dgSafariEnd.Columns[8].Visible = true;

                OleDbDataAdapter da4 = new OleDbDataAdapter("Select * from talab_out where hala='غير جاهز' and driver='توصيل' order by id", con);
                DataTable Dtvar4 = new DataTable();
                da4.Fill(Dtvar4);
                dgToTawseel.DataSource = Dtvar4;
                // The delivery grids hide only columns 0 to 14.
                for (int i = 0; i <= 14; i++)
                    dgToTawseel.Columns[i].Visible = false;
                dgToTawseel.Columns[0].Visible = true;
                dgToTawseel.Columns[3].Visible = true;
                dgToTawseel.Columns[4].Visible = true;
                dgToTawseel.Columns[5].Visible = true;
                dgToTawseel.Columns[6].Visible = true;

                // hala here equals the value btToTawseel and button1 write, so orders they update
                // land in this grid.
                OleDbDataAdapter da5 = new OleDbDataAdapter("Select * from talab_out where hala='قيد التوصيل' and driver='توصيل' order by driver,id", con);
                DataTable Dtvar5 = new DataTable();
                da5.Fill(Dtvar5);
                dgInTawseel.DataSource = Dtvar5;
                for (int i = 0; i <= 14; i++)
                    dgInTawseel.Columns[i].Visible = false;
                dgInTawseel.Columns[0].Visible = true;
                dgInTawseel.Columns[3].Visible = true;
                dgInTawseel.Columns[4].Visible = true;
                dgInTawseel.Columns[5].Visible = true;
                dgInTawseel.Columns[6].Visible = true;
                dgInTawseel.Columns[12].Visible = true;
            }
            catch (Exception ex)
            {
                // The grids filled before the failing query keep their new data; the grids after
                // it are left unchanged.
                MessageBox.Show("Failed due to" + ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        private void cbDriver_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbDriver2.SelectedIndex = cbDriver.SelectedIndex;
        }

        private void cbDriver_TextUpdate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts delivery for every row selected in dgToTawseel, which uses full-row selection.
        /// Each row's order gets the chosen driver, the driver's id, the in-delivery hala value and
        /// myuser in both tables.
        /// </summary>
        private void btToTawseel_Click(object sender, EventArgs e)
        {
            try
            {
                con.Open();

                foreach (DataGridViewRow thisRow in dgToTawseel.SelectedRows)
                {
                    int r = thisRow.Index;
                    int c = dgToTawseel.CurrentCell.ColumnIndex;
                    string driver = cbDriver.Text;
                    // This is the same value on every pass. With no driver chosen, cbDriver2.Text
                    // is empty and int.Parse throws FormatException on the first row, before any
                    // update runs.
                    int deliver_id = int.Parse(cbDriver2.Text);
                    string hala = "قيد التوصيل";
                    string myuser = txtUser.Text;
                    // Column 10 is the order id used as id_talab in talab_out and as id in talab.
                    int id_talab = int.Parse(dgToTawseel.Rows[r].Cells[10].Value.ToString());

                    string sql = "UPDATE talab_out SET [deliver] = @deliver ,[id_deliver] = @id_deliver,[hala] = @hala,[myuser] = @myuser WHERE id_talab = @id_talab";
                    OleDbCommand command = new OleDbCommand(sql, con);
                    // OleDb binds parameters by position, not by name, so they must be added in
                    // the order their placeholders appear in the SQL.
                    command.Parameters.AddWithValue("@deliver", driver);
                    command.Parameters.AddWithValue("@id_deliver", deliver_id);
                    command.Parameters.AddWithValue("@hala", hala);
                    command.Parameters.AddWithValue("@myuser", myuser);
                    command.Parameters.AddWithValue("@id_talab", id_talab);
                    // Matching no row is not an error; ExecuteNonQuery just returns 0. If a later
                    // row throws, the rows already updated stay updated.
                    command.ExecuteNonQuery();

                    string sql2 = "UPDATE talab SET [deliver] = @deliver ,[id_deliver] = @id_deliver,[hala] = @hala,[myuser] = @myuser WHERE id = @id_talab";
                    OleDbCommand command2 = new OleDbCommand(sql2, con);
                    command2.Parameters.AddWithValue("@deliver", driver);
                    command2.Parameters.AddWithValue("@id_deliver", deliver_id);
                    command2.Parameters.AddWithValue("@hala", hala);
                    command2.Parameters.AddWithValue("@myuser", myuser);
                    command2.Parameters.AddWithValue("@id_talab", id_talab);
                    command2.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed due to" + ex.Message);
            }
            finally
            {
                con.Close();
            }
            fill_data();
        }

        private void dgToTawseel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgToTawseel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// This is the handler wired to cbDriver. It keeps cbDriver2 at the same index so that
        /// cbDriver2.Text is the id from the same steafs row; an index of -1 clears both.
        /// </summary>
        private void cbDriver_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            cbDriver2.SelectedIndex = cbDriver.SelectedIndex;
        }

        /// <summary>
        /// Acts on the current cell's row only, not on the whole selection. It sets the closing
        /// hala value in both tables and records the payment option in talab.cash, which moves the
        /// order from dgToSafari to dgSafariEnd.
        /// </summary>
        private void btToSafari_Click(object sender, EventArgs e)
        {
            try
            {
                int r = dgToSafari.CurrentCell.RowIndex;
                int c = dgToSafari.CurrentCell.ColumnIndex;

                // The default is overwritten by whichever radio button is checked; because the
                // three are exclusive, at most one branch assigns.
                string cash = "كاش";
                if (rdCash.Checked == true)
                    cash = rdCash.Text;
                if (rdKeyNet.Checked == true)
                    cash = rdKeyNet.Text;
                if (rbSCashKeyNet.Checked == true)
                    cash = rbSCashKeyNet.Text;
                string hala = "مغلق";
                string myuser = txtUser.Text;

                con.Open();
                // Column 10 gives the order id and column 14 a text total; a null cell in either
                // throws here and is caught below.
                int id_talab = int.Parse(dgToSafari.Rows[r].Cells[10].Value.ToString());
                string total = dgToSafari.Rows[r].Cells[14].Value.ToString();
                // The split-payment form is opened with Show, not ShowDialog, so the updates below
                // run without waiting for it.
                if (rbSCashKeyNet.Checked == true)
                {
                    CashKeyNetForm fr = new CashKeyNetForm();
                    fr.ChangeLabel(total, id_talab.ToString());
                    fr.Show();
                }
                // talab_out receives only hala and myuser; cash is written to talab alone.
                string sql2 = "UPDATE talab_out SET [hala] = @hala,[myuser] = @myuser WHERE id_talab = @id_talab";
                OleDbCommand command2 = new OleDbCommand(sql2, con);
                command2.Parameters.AddWithValue("@hala", hala);
                command2.Parameters.AddWithValue("@myuser", myuser);
                command2.Parameters.AddWithValue("@id_talab", id_talab);
                command2.ExecuteNonQuery();

                string sql = "UPDATE talab SET [cash] = @cash ,[hala] = @hala,[myuser] = @myuser WHERE id = @id_talab";
                OleDbCommand command = new OleDbCommand(sql, con);
                command.Parameters.AddWithValue("@cash", cash);
                command.Parameters.AddWithValue("@hala", hala);
                command.Parameters.AddWithValue("@myuser", myuser);
                command.Parameters.AddWithValue("@id_talab", id_talab);
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed due to" + ex.Message);
            }
            finally
            {
                con.Close();
            }
            fill_data();
        }

        /// <summary>
        /// Serves the current dgToTawla row: writes the on-table hala value to both tables, then
        /// opens FatoraForm for that order.
        /// </summary>
        private void btTotawla_Click(object sender, EventArgs e)
        {
            try
            {
                int r = dgToTawla.CurrentCell.RowIndex;
                int c = dgToTawla.CurrentCell.ColumnIndex;
                string hala = "على الطاولة";
                string myuser = txtUser.Text;

                con.Open();
                int id_talab = int.Parse(dgToTawla.Rows[r].Cells[10].Value.ToString());

                string sql2 = "UPDATE talab_out SET [hala] = @hala,[myuser] = @myuser WHERE id_talab = @id_talab";
                OleDbCommand command2 = new OleDbCommand(sql2, con);
                command2.Parameters.AddWithValue("@hala", hala);
                command2.Parameters.AddWithValue("@myuser", myuser);
                command2.Parameters.AddWithValue("@id_talab", id_talab);
                command2.ExecuteNonQuery();

                string sql = "UPDATE talab SET [hala] = @hala,[myuser] = @myuser WHERE id = @id_talab";
                OleDbCommand command = new OleDbCommand(sql, con);
                command.Parameters.AddWithValue("@hala", hala);
                command.Parameters.AddWithValue("@myuser", myuser);
                command.Parameters.AddWithValue("@id_talab", id_talab);
                command.ExecuteNonQuery();

                // Reached only if both updates succeed; an exception in either skips straight to
                // the catch, and no form opens.
                FatoraForm fr = new FatoraForm();
                fr.ChangeLabel(id_talab.ToString());
                fr.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed due to" + ex.Message);
            }
            finally
            {
                con.Close();
            }
            fill_data();
        }

        private void dgToSafari_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Opens FatoraForm for the order in the current row, without touching the database or the
        /// connection.
        /// </summary>
        private void dgToSafari_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = dgToSafari.CurrentCell.RowIndex;
                int c = dgToSafari.CurrentCell.ColumnIndex;
                int id_talab = int.Parse(dgToSafari.Rows[r].Cells[10].Value.ToString());

                FatoraForm fr = new FatoraForm();
                fr.ChangeLabel(id_talab.ToString());
                fr.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed due to" + ex.Message);
            }
        }

        /// <summary>
        /// Same as the dgToSafari double-click, but for the ready-for-delivery grid.
        /// </summary>
        private void dgToTawseel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = dgToTawseel.CurrentCell.RowIndex;
                int c = dgToTawseel.CurrentCell.ColumnIndex;
                int id_talab = int.Parse(dgToTawseel.Rows[r].Cells[10].Value.ToString());

                FatoraForm fr = new FatoraForm();
                fr.ChangeLabel(id_talab.ToString());
                fr.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed due to" + ex.Message);
            }
        }

        /// <summary>
        /// Reassigns the driver for every row selected in dgInTawseel after a Yes/No prompt.
        /// fill_data runs only when the answer is Yes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The DialogResult is compared by its name, so Yes becomes "Yes".
            string result1 = MessageBox.Show("هل تريد تغيير السائق للطلبات المذكورة : ", "تغيير السائق", MessageBoxButtons.YesNo).ToString();
            if ((result1 == "Yes"))
            {
                try
                {
                    // Counts a row before its updates run. If a row throws, control jumps to the
                    // catch and the summary message is not shown.
                    int count = 0;
                    con.Open();

                    foreach (DataGridViewRow thisRow in dgInTawseel.SelectedRows)
                    {
                        count++;
                        int r = thisRow.Index;
                        int c = dgInTawseel.CurrentCell.ColumnIndex;
                        string driver = cbDriver.Text;
                        int deliver_id = int.Parse(cbDriver2.Text);
                        // The hala value written here is the one dgInTawseel already filters on,
                        // so the rows stay in that grid with their new driver.
                        string hala = "قيد التوصيل";
                        string myuser = txtUser.Text;
                        int id_talab = int.Parse(dgInTawseel.Rows[r].Cells[10].Value.ToString());

                        string sql = "UPDATE talab_out SET [deliver] = @deliver ,[id_deliver] = @id_deliver,[hala] = @hala,[myuser] = @myuser WHERE id_talab = @id_talab";
                        OleDbCommand command = new OleDbCommand(sql, con);
                        command.Parameters.AddWithValue("@deliver", driver);
                        command.Parameters.AddWithValue("@id_deliver", deliver_id);
                        command.Parameters.AddWithValue("@hala", hala);
                        command.Parameters.AddWithValue("@myuser", myuser);
                        command.Parameters.AddWithValue("@id_talab", id_talab);
                        command.ExecuteNonQuery();

                        string sql2 = "UPDATE talab SET [deliver] = @deliver ,[id_deliver] = @id_deliver,[hala] = @hala,[myuser] = @myuser WHERE id = @id_talab";
                        OleDbCommand command2 = new OleDbCommand(sql2, con);
                        command2.Parameters.AddWithValue("@deliver", driver);
                        command2.Parameters.AddWithValue("@id_deliver", deliver_id);
                        command2.Parameters.AddWithValue("@hala", hala);
                        command2.Parameters.AddWithValue("@myuser", myuser);
                        command2.Parameters.AddWithValue("@id_talab", id_talab);
                        command2.ExecuteNonQuery();
                    }
                    if (count > 0)
                        MessageBox.Show(" تم تغيير السائقين ل" + count.ToString() + " طلبات ");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed due to" + ex.Message);
                }
                finally
                {
                    con.Close();
                }
                fill_data();
            }
        }

        /// <summary>
        /// Prints each selected out-for-delivery order through one shared edit form, passing the
        /// order id from column 10 as the other handlers do. It has no try/catch, so a failure
        /// here is not caught on this form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int count = 0;

            TalabEditForm fr2 = new TalabEditForm();
            foreach (DataGridViewRow thisRow in dgInTawseel.SelectedRows)
            {
                int r = thisRow.Index;
                // The id is passed as text without int.Parse, so a non-numeric cell reaches
                // printMe unchanged.
                string id_talab = dgInTawseel.Rows[r].Cells[10].Value.ToString();
                fr2.printMe(id_talab);
                count++;
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a root table with five columns and six rows. The absolute rows total 25+40+20+40
        /// = 125 px, so at a height of 477 the two 50% grid rows get 176 px each, or 170 after
        /// margins. Column 0 is 0% wide, so the table-side controls placed there get a width of 1.
        /// Because RightToLeft is Yes, column 0 is drawn at the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.btToTawseel = new Button();
            this.rdKeyNet = new RadioButton();
            this.rbSCashKeyNet = new RadioButton();
            this.cbDriver = new ComboBox();
            this.rdCash = new RadioButton();
            this.cbDriver2 = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.dgToTawla = new DataGridView();
            this.dgToSafari = new DataGridView();
            this.dgToTawseel = new DataGridView();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.dgInTawla = new DataGridView();
            this.dgSafariEnd = new DataGridView();
            this.dgInTawseel = new DataGridView();
            this.btTotawla = new Button();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.btToSafari = new Button();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.label7 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.txtUser = new TextBox();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.button1 = new Button();
            this.button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgToTawla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgToSafari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgToTawseel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInTawla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSafariEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInTawseel)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btToTawseel
            // 
            this.btToTawseel.Dock = DockStyle.Fill;
            this.btToTawseel.Location = new Point(316, 3);
            this.btToTawseel.Name = "btToTawseel";
            this.btToTawseel.Size = new Size(127, 28);
            this.btToTawseel.TabIndex = 0;
            this.btToTawseel.Text = "بدء التوصيل";
            this.btToTawseel.UseVisualStyleBackColor = true;
            this.btToTawseel.Click += new EventHandler(this.btToTawseel_Click);
            // 
            // rdKeyNet
            // 
            this.rdKeyNet.AutoSize = true;
            this.rdKeyNet.Dock = DockStyle.Fill;
            this.rdKeyNet.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.rdKeyNet.Location = new Point(135, 3);
            this.rdKeyNet.Name = "rdKeyNet";
            this.rdKeyNet.Size = new Size(102, 28);
            this.rdKeyNet.TabIndex = 2;
            this.rdKeyNet.TabStop = true;
            this.rdKeyNet.Text = "كي نت";
            this.rdKeyNet.UseVisualStyleBackColor = true;
            // 
            // rbSCashKeyNet
            // 
            this.rbSCashKeyNet.AutoSize = true;
            this.rbSCashKeyNet.Dock = DockStyle.Fill;
            this.rbSCashKeyNet.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.rbSCashKeyNet.Location = new Point(3, 3);
            this.rbSCashKeyNet.Name = "rbSCashKeyNet";
            this.rbSCashKeyNet.Size = new Size(126, 28);
            this.rbSCashKeyNet.TabIndex = 3;
            this.rbSCashKeyNet.TabStop = true;
            this.rbSCashKeyNet.Text = "كاش+كي نت";
            this.rbSCashKeyNet.UseVisualStyleBackColor = true;
            // 
            // cbDriver
            // 
            this.cbDriver.Dock = DockStyle.Fill;
            this.cbDriver.FormattingEnabled = true;
            this.cbDriver.Location = new Point(3, 3);
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Size = new Size(218, 24);
            this.cbDriver.TabIndex = 1;
            this.cbDriver.SelectedIndexChanged += new EventHandler(this.cbDriver_SelectedIndexChanged_1);
            // 
            // rdCash
            // 
            this.rdCash.AutoSize = true;
            this.rdCash.Dock = DockStyle.Fill;
            this.rdCash.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.rdCash.Location = new Point(243, 3);
            this.rdCash.Name = "rdCash";
            this.rdCash.Size = new Size(80, 28);
            this.rdCash.TabIndex = 1;
            this.rdCash.TabStop = true;
            this.rdCash.Text = "كاش مطعم";
            this.rdCash.UseVisualStyleBackColor = true;
            // 
            // cbDriver2
            // 
            this.cbDriver2.Dock = DockStyle.Fill;
            this.cbDriver2.FormattingEnabled = true;
            this.cbDriver2.Location = new Point(899, 3);
            this.cbDriver2.Name = "cbDriver2";
            this.cbDriver2.Size = new Size(1, 24);
            this.cbDriver2.TabIndex = 15;
            this.cbDriver2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.ForeColor = Color.FromArgb(192, 0, 0);
            this.label1.Location = new Point(903, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "طلبات جاهزة للتقديم للطاولات";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.ForeColor = Color.FromArgb(192, 0, 0);
            this.label2.Location = new Point(459, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(434, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "طلبات جاهزة سفاري";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.ForeColor = Color.FromArgb(192, 0, 0);
            this.label3.Location = new Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(446, 25);
            this.label3.TabIndex = 2;
            this.label3.Text = "طلبات جاهزة للتوصيل";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgToTawla
            // 
            this.dgToTawla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgToTawla.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgToTawla.Dock = DockStyle.Fill;
            this.dgToTawla.Location = new Point(903, 28);
            this.dgToTawla.Name = "dgToTawla";
            this.dgToTawla.Size = new Size(1, 170);
            this.dgToTawla.TabIndex = 3;
            // 
            // dgToSafari
            // 
            this.dgToSafari.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgToSafari.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgToSafari.Dock = DockStyle.Fill;
            this.dgToSafari.Location = new Point(459, 28);
            this.dgToSafari.Name = "dgToSafari";
            this.dgToSafari.Size = new Size(434, 170);
            this.dgToSafari.TabIndex = 4;
            this.dgToSafari.CellClick += new DataGridViewCellEventHandler(this.dgToSafari_CellClick);
            this.dgToSafari.CellDoubleClick += new DataGridViewCellEventHandler(this.dgToSafari_CellDoubleClick);
            // 
            // dgToTawseel
            // 
            this.dgToTawseel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgToTawseel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgToTawseel.Dock = DockStyle.Fill;
            this.dgToTawseel.Location = new Point(3, 28);
            this.dgToTawseel.Name = "dgToTawseel";
            this.dgToTawseel.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgToTawseel.Size = new Size(446, 170);
            this.dgToTawseel.TabIndex = 5;
            this.dgToTawseel.CellClick += new DataGridViewCellEventHandler(this.dgToTawseel_CellClick);
            this.dgToTawseel.CellContentClick += new DataGridViewCellEventHandler(this.dgToTawseel_CellContentClick);
            this.dgToTawseel.CellDoubleClick += new DataGridViewCellEventHandler(this.dgToTawseel_CellDoubleClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.ForeColor = Color.FromArgb(0, 0, 192);
            this.label4.Location = new Point(903, 241);
            this.label4.Name = "label4";
            this.label4.Size = new Size(1, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "طلبات لاتزال على الطاولة";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Fill;
            this.label5.ForeColor = Color.FromArgb(0, 0, 192);
            this.label5.Location = new Point(459, 241);
            this.label5.Name = "label5";
            this.label5.Size = new Size(434, 20);
            this.label5.TabIndex = 7;
            this.label5.Text = "طلبات مغلقة لهذا اليوم";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Fill;
            this.label6.ForeColor = Color.FromArgb(0, 0, 192);
            this.label6.Location = new Point(3, 241);
            this.label6.Name = "label6";
            this.label6.Size = new Size(446, 20);
            this.label6.TabIndex = 8;
            this.label6.Text = "طلبات قيد التوصيل (في الطريق)";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgInTawla
            // 
            this.dgInTawla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgInTawla.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInTawla.Dock = DockStyle.Fill;
            this.dgInTawla.Location = new Point(903, 264);
            this.dgInTawla.Name = "dgInTawla";
            this.dgInTawla.Size = new Size(1, 170);
            this.dgInTawla.TabIndex = 9;
            // 
            // dgSafariEnd
            // 
            this.dgSafariEnd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSafariEnd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSafariEnd.Dock = DockStyle.Fill;
            this.dgSafariEnd.Location = new Point(459, 264);
            this.dgSafariEnd.Name = "dgSafariEnd";
            this.dgSafariEnd.Size = new Size(434, 170);
            this.dgSafariEnd.TabIndex = 10;
            // 
            // dgInTawseel
            // 
            this.dgInTawseel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgInTawseel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInTawseel.Dock = DockStyle.Fill;
            this.dgInTawseel.Location = new Point(3, 264);
            this.dgInTawseel.Name = "dgInTawseel";
            this.dgInTawseel.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgInTawseel.Size = new Size(446, 170);
            this.dgInTawseel.TabIndex = 11;
            // 
            // btTotawla
            // 
            this.btTotawla.Dock = DockStyle.Fill;
            this.btTotawla.Location = new Point(4, 3);
            this.btTotawla.Name = "btTotawla";
            this.btTotawla.Size = new Size(1, 28);
            this.btTotawla.TabIndex = 0;
            this.btTotawla.Text = "تقديم للطاولة";
            this.btTotawla.UseVisualStyleBackColor = true;
            this.btTotawla.Click += new EventHandler(this.btTotawla_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btTotawla, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(903, 204);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(1, 34);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel3.Controls.Add(this.btToSafari, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rdCash, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.rdKeyNet, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.rbSCashKeyNet, 3, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(459, 204);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(434, 34);
            this.tableLayoutPanel3.TabIndex = 13;
            // 
            // btToSafari
            // 
            this.btToSafari.Dock = DockStyle.Fill;
            this.btToSafari.Location = new Point(329, 3);
            this.btToSafari.Name = "btToSafari";
            this.btToSafari.Size = new Size(102, 28);
            this.btToSafari.TabIndex = 0;
            this.btToSafari.Text = "تقديم للزبون";
            this.btToSafari.UseVisualStyleBackColor = true;
            this.btToSafari.Click += new EventHandler(this.btToSafari_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.btToTawseel, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cbDriver, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label7, 1, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(3, 204);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new Size(446, 34);
            this.tableLayoutPanel4.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = DockStyle.Fill;
            this.label7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label7.Location = new Point(227, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(83, 34);
            this.label7.TabIndex = 2;
            this.label7.Text = "موظف التوصيل";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.5102041F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.97959F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.5102041F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.cbDriver2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgToTawla, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgToSafari, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgToTawseel, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.dgInTawla, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dgSafariEnd, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.dgInTawseel, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 4, 5);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new Size(900, 477);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.txtUser, 0, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(459, 440);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new Size(434, 34);
            this.tableLayoutPanel5.TabIndex = 18;
            // 
            // txtUser
            // 
            this.txtUser.Location = new Point(241, 3);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(190, 24);
            this.txtUser.TabIndex = 18;
            this.txtUser.Visible = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.button1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.button2, 1, 0);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(3, 440);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new Size(446, 34);
            this.tableLayoutPanel6.TabIndex = 19;
            // 
            // button1
            // 
            this.button1.Dock = DockStyle.Fill;
            this.button1.Location = new Point(226, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(217, 28);
            this.button1.TabIndex = 17;
            this.button1.Text = "تغيير السائق";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Dock = DockStyle.Fill;
            this.button2.Location = new Point(3, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(217, 28);
            this.button2.TabIndex = 18;
            this.button2.Text = "طباعة المحدد";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // TalabatJahezaForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 477);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.Name = "TalabatJahezaForm";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "الطلبات الجاهزة";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.TalabatJahezaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgToTawla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgToSafari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgToTawseel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInTawla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSafariEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInTawseel)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
