/*
 * Shows one order's invoice. A caller sets the talab id through ChangeLabel, and the Load handler
 * reads every column of that talab row into the grid. Load runs once, when the form is first
 * shown, so the id must be set before Show; changing it later does not refresh the grid.
 */
namespace RestorantProgram {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The invoice of one order: its number in the label and its row from talab in the grid.
    /// </summary>
    public class FatoraForm : Form {
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;;Data Source=data/data.mdb; Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
        private IContainer components = null;
        private DataGridView dgFatora;
        private Label label1;
        private Label lblIdTalab;
        private TableLayoutPanel tableLayoutPanel1;

        public FatoraForm() {
            this.InitializeComponent();
        }

        public void ChangeLabel(string id_talab) {
            this.lblIdTalab.Text = id_talab;
        }

        private void FatoraForm_Load(object sender, EventArgs e) {
            try {
                this.con.Open();
                OleDbDataAdapter da = new OleDbDataAdapter("Select * from talab where id = @id_talab", this.con);
                // An empty or non-numeric label makes int.Parse throw, which leaves the grid empty
                // and shows the failure message. An id with no row gives an empty grid.
                da.SelectCommand.Parameters.AddWithValue("@id_talab", int.Parse(this.lblIdTalab.Text));
                DataTable dt = new DataTable();
                da.Fill(dt);
                this.dgFatora.DataSource = dt;
            }
            catch (Exception exception) {
                MessageBox.Show("Failed due to" + exception.Message);
            }
            finally {
                this.con.Close();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.lblIdTalab = new Label();
            this.dgFatora = new DataGridView();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.dgFatora).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70f));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIdTalab, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgFatora, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.TabIndex = 0;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "فاتورة رقم";
            this.lblIdTalab.Dock = DockStyle.Fill;
            this.lblIdTalab.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblIdTalab.Name = "lblIdTalab";
            this.dgFatora.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgFatora.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.dgFatora, 2);
            this.dgFatora.Dock = DockStyle.Fill;
            this.dgFatora.Name = "dgFatora";
            this.dgFatora.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(10f, 19f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(805, 300);
            base.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            base.Name = "FatoraForm";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "الفاتورة";
            base.Load += new EventHandler(this.FatoraForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.dgFatora).EndInit();
            base.ResumeLayout(false);
        }
    }
}
