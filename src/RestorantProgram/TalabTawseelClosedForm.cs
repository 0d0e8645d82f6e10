/*
 * Shows delivery orders that are closed and ones that are still in delivery, read from an Access
 * database through Jet OLE DB, and lets the user close the selected in-delivery orders. Every
 * method shares one connection and opens and closes it around its own work, so these methods must
 * not run nested. The two driver combo boxes are filled in step, so one index maps a shown name to
 * the numeric id used in queries. The grid event handlers recompute the total box from column 14
 * each time the in-delivery grid changes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RestorantProgram
{
    public partial class TalabTawseelClosedForm : Form
    {
        /// <summary>
        /// Data Source is a relative path, so it resolves against the process working directory.
        /// Calling Open on this connection while it is already open throws.
        /// </summary>
        OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;;Data Source=data/data.mdb; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;");
        OleDbCommand cmd;
        OleDbDataReader dr;
        DataTable dt = new DataTable();

        public TalabTawseelClosedForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters. fill_data loads both grids, then drivers fills the combo boxes.
        /// Checking chkAll changes it from its designer default of false, so CheckedChanged fires
        /// and calls fill_data a second time.
        /// </summary>
        private void TalabTawseelClosedForm_Load(object sender, EventArgs e)
        {
            fill_data();
            drivers();
            chkAll.Checked = true;
            rdCash.Checked = true;
        }
        /// <summary>
        /// Reads every row of steafs. Column 2 goes to the visible cbDriver and column 4 to the
        /// hidden cbDriver2, so entry i in one list pairs with entry i in the other.
        /// </summary>
        void drivers()
        {
            cbDriver.Items.Clear();
            cbDriver2.Items.Clear();
            string sqq = "Select * from steafs";
            OleDbCommand cd = new OleDbCommand(sqq, con);
            con.Open();
            OleDbDataReader dr2 = cd.ExecuteReader();
            if (dr2.HasRows)
            {
                while (dr2.Read())
                {
                    cbDriver.Items.Add(dr2.GetValue(2).ToString());
                    cbDriver2.Items.Add(dr2.GetValue(4).ToString());//2,4
                }
            }
            con.Close();
        }
        /// <summary>
        /// Does the same query as cbDriver_SelectedIndexChanged but leaves chkAll alone, and only
        /// btSave calls it. If cbDriver2's text is not an integer, Parse throws, a message is shown
        /// and the grid keeps its old data.
        /// </summary>
        void fill_data_cb()
        {
            try
            {
                cbDriver2.SelectedIndex = cbDriver.SelectedIndex;
                Int32 driverId = -1;
                con.Open();
                driverId = Int32.Parse(cbDriver2.Text);
                OleDbDataAdapter da2 = new OleDbDataAdapter("Select * from talab_out where hala='قيد التوصيل' and driver='توصيل' and id_deliver=" + driverId + " order by driver,id", con);
                DataTable dt2 = new DataTable();
                da2.Fill(dt2);
                dgInTawseel.DataSource = dt2;
                // Hides columns 0 to 13, then shows 0, 1, 4, 5, 6, 12 and 14 again. Column 14
                // keeps its default visibility and is the amount column that gets summed. A result
                // with fewer than 15 columns throws, and the catch below reports it.
                for (int i = 0; i <= 13; i++)
                {
                    dgInTawseel.Columns[i].Visible = false;
                }
                dgInTawseel.Columns[0].Visible = true;
                dgInTawseel.Columns[1].Visible = true;
                dgInTawseel.Columns[4].Visible = true;
                dgInTawseel.Columns[5].Visible = true;
                dgInTawseel.Columns[6].Visible = true;
                dgInTawseel.Columns[12].Visible = true;
                dgInTawseel.Columns[14].Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed due to" + ex.Message);
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Loads orders whose hala equals the closed value that btSave writes into dgClosed. It
        /// then loads every in-delivery order for all drivers into dgInTawseel.
        /// </summary>
        void fill_data()
        {
            try
            {
                con.Open();
                OleDbDataAdapter da = new OleDbDataAdapter("Select * from talab_out where hala='مغلق'  order by id", con);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgClosed.DataSource = dt;
                for (int i = 0; i <= 13; i++)
                {
                    dgClosed.Columns[i].Visible = false;
                }
                dgClosed.Columns[0].Visible = true;
                dgClosed.Columns[3].Visible = true;
                dgClosed.Columns[4].Visible = true;
                dgClosed.Columns[5].Visible = true;
                dgClosed.Columns[6].Visible = true;
                // Same filter as the per-driver query but without id_deliver, so all drivers'
                // in-delivery orders are listed.
                OleDbDataAdapter da2 = new OleDbDataAdapter("Select * from talab_out where hala='قيد التوصيل' and driver='توصيل' order by driver,id", con);
                DataTable dt2 = new DataTable();
                da2.Fill(dt2);
                // Assigning DataSource raises DataBindingComplete, which recomputes txtSum for the
                // newly bound rows.
                dgInTawseel.DataSource = dt2;
                for (int i = 0; i <= 13; i++)
                {
                    dgInTawseel.Columns[i].Visible = false;
                }
                dgInTawseel.Columns[0].Visible = true;
                dgInTawseel.Columns[1].Visible = true;
                dgInTawseel.Columns[4].Visible = true;
                dgInTawseel.Columns[5].Visible = true;
                dgInTawseel.Columns[6].Visible = true;
                dgInTawseel.Columns[12].Visible = true;
                dgInTawseel.Columns[14].Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed due to" + ex.Message);
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Sums column 14 over every row except the last one, which is the new-row placeholder.
        /// Example: with 3 data rows, Rows.Count is 4 and rows 0 to 2 are summed. A null or
        /// non-numeric cell adds nothing, and the rows after it are still summed.
        /// </summary>
        private void dgInTawseel_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double sum = 0;
            try
            {
                for (int i = 0; i <= dgInTawseel.Rows.Count - 2; i++)
                {
                    string amountText = dgInTawseel.Rows[i].Cells[14].Value.ToString();
                    double amount;
                    if (double.TryParse(amountText, out amount))
                    {
                        sum += amount;
                    }

                }
            }
            catch { }
            txtSum.Text = sum.ToString();
        }
        /// <summary>
        /// Runs the same sum. A DBNull cell becomes an empty string and adds nothing. A null Value
        /// makes ToString throw, the empty catch stops the loop, and the partial sum is still
        /// written.
        /// </summary>
        private void dgInTawseel_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            double sum = 0;
            try
            {
                for (int i = 0; i <= dgInTawseel.Rows.Count - 2; i++)
                {
                    string amountText = dgInTawseel.Rows[i].Cells[14].Value.ToString();
                    double amount;
                    if (double.TryParse(amountText, out amount))
                    {
                        sum += amount;
                    }

                }
            }
            catch { }
            txtSum.Text = sum.ToString();
        }
        /// <summary>
        /// Fires after each DataSource assignment, so txtSum shows the total for the rows just
        /// loaded. With zero data rows, Rows.Count is 1, the loop does not run, and the box shows
        /// 0.
        /// </summary>
        private void dgInTawseel_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            double sum = 0;
            try
            {
                for (int i = 0; i <= dgInTawseel.Rows.Count - 2; i++)
                {
                    string amountText = dgInTawseel.Rows[i].Cells[14].Value.ToString();
                    double amount;
                    if (double.TryParse(amountText, out amount))
                    {
                        sum += amount;
                    }

                }
            }
            catch { }
            txtSum.Text = sum.ToString();
        }
        /// <summary>
        /// Only checking the box reloads the unfiltered lists. Unchecking it does nothing here.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked)
            {
                fill_data();
            }
        }
        private void cbDriver_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unchecks chkAll first, so the later reload in btSave_Click takes the per-driver
            // path. This raises CheckedChanged, which does nothing while the box is unchecked.
            chkAll.Checked = false;
            // Mirrors the visible choice onto the hidden id list. If the index is -1, the text is
            // empty, Parse throws and the error message is shown.
            cbDriver2.SelectedIndex = cbDriver.SelectedIndex;
            Int32 driverId = -1;
            try
            {
                con.Open();
                driverId = Int32.Parse(cbDriver2.Text);
                OleDbDataAdapter da2 = new OleDbDataAdapter("Select * from talab_out where hala='قيد التوصيل' and driver='توصيل' and id_deliver=" + driverId + " order by driver,id", con);
                DataTable dt2 = new DataTable();
                da2.Fill(dt2);
                dgInTawseel.DataSource = dt2;
                for (int i = 0; i <= 13; i++)
                {
                    dgInTawseel.Columns[i].Visible = false;
                }
                dgInTawseel.Columns[0].Visible = true;
                dgInTawseel.Columns[1].Visible = true;
                dgInTawseel.Columns[4].Visible = true;
                dgInTawseel.Columns[5].Visible = true;
                dgInTawseel.Columns[6].Visible = true;
                dgInTawseel.Columns[12].Visible = true;
                dgInTawseel.Columns[14].Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed due to" + ex.Message);
            }
            finally
            {
                con.Close();
            }


        }
        /// <summary>
        /// For each selected in-delivery row, sets hala to the closed value and myuser to txtUser's
        /// text in talab_out and in talab, and also writes the driver name and id into talab. OleDb
        /// binds parameters by position, not by name, so the order of the AddWithValue calls must
        /// match the placeholder order. The updates run without a transaction, so if row 3 of 5
        /// throws, rows 1 and 2 stay closed.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                con.Open();
                foreach (DataGridViewRow dr in dgInTawseel.SelectedRows)
                {
                    int rowIndex = dr.Index;
                    int columnIndex = dgInTawseel.CurrentCell.ColumnIndex;
                    // cash is set from the radio buttons but is not written by either update.
                    string cash = "كاش";
                    if (rdCash.Checked)
                    {
                        cash = rdCash.Text;
                    }
                    if (rdKeyNet.Checked)
                    {
                        cash = rdKeyNet.Text;
                    }
                    if (rdSite.Checked)
                    {
                        cash = rdSite.Text;
                    }

                    string hala = "مغلق";
                    string user = txtUser.Text;
                    // Cells 12, 13 and 10 hold the driver name, the driver id and the order id.
                    // Cell 10 matches id_talab in talab_out and id in talab.
                    string driverName = dgInTawseel.Rows[rowIndex].Cells[12].Value.ToString();
                    int driverId = Int32.Parse(dgInTawseel.Rows[rowIndex].Cells[13].Value.ToString());
                    int talabIndex = Int32.Parse(dgInTawseel.Rows[rowIndex].Cells[10].Value.ToString());

                    string sqlTalabOut = "UPDATE talab_out SET [hala] = @hala,[myuser] = @myuser WHERE id_talab = @id_talab";
                    OleDbCommand cdTalabOut = new OleDbCommand(sqlTalabOut, con);
                    cdTalabOut.Parameters.AddWithValue("@hala", hala);
                    cdTalabOut.Parameters.AddWithValue("@myuser", user);
                    cdTalabOut.Parameters.AddWithValue("@id_talab", talabIndex);
                    cdTalabOut.ExecuteNonQuery();

                    // Five placeholders in this order: deliver, id_deliver, hala, myuser,
                    // id_talab. The five Add calls below follow the same order.
                    string sqlTalab = "UPDATE talab SET [deliver] = @deliver ,[id_deliver] = @id_deliver ,[hala] = @hala,[myuser] = @myuser WHERE id = @id_talab";
                    OleDbCommand cdTalab = new OleDbCommand(sqlTalab, con);
                    cdTalab.Parameters.AddWithValue("@deliver", driverName);
                    cdTalab.Parameters.AddWithValue("@id_deliver", driverId);
                    cdTalab.Parameters.AddWithValue("@hala", hala);
                    cdTalab.Parameters.AddWithValue("@myuser", user);
                    cdTalab.Parameters.AddWithValue("@id_talab", talabIndex);
                    cdTalab.ExecuteNonQuery();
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
            // After closing, reloads the lists so the closed orders leave the in-delivery grid.
            // fill_data also refreshes dgClosed, but fill_data_cb only reloads dgInTawseel.
            if (chkAll.Checked)
            {
                fill_data();
            }
            else
            {
                // With no driver id selected, no reload is done, because fill_data_cb would fail
                // to parse the empty text.
                if (cbDriver2.Text != "")
                {
                    fill_data_cb();
                }
            }

        }
    }
}
