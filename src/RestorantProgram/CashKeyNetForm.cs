/*
 * Takes a split payment for one order. A caller passes the order's total and talab id through
 * ChangeLabel, the user types the cash and KNET amounts, and Save writes both with one UPDATE on
 * that talab row. On success the form closes; on any failure it shows the error and stays open for
 * another try. The connection is opened for each click and closed afterwards.
 */
namespace RestorantProgram {
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Split payment of one order: the cash part and the KNET part are written to the order's
    /// row in talab.
    /// </summary>
    public class CashKeyNetForm : Form {
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;;Data Source=data/data.mdb; Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
        private Button btSave;
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lblIdTalab;
        private Label lblTotal;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtCash;
        private TextBox txtKeyNet;

        public CashKeyNetForm() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Call this before the user saves: lblIdTalab starts empty, and int.Parse of an empty
        /// label throws. lblTotal is only displayed and the parts are never checked against it, so
        /// a total of 25 with parts 15 and 10 simply stores 15 and 10.
        /// </summary>
        public void ChangeLabel(string total, string id_talab) {
            this.lblTotal.Text = total;
            this.lblIdTalab.Text = id_talab;
        }

        /// <summary>
        /// Both parts are parsed before anything is written, so a box that is not a number writes
        /// nothing and the form stays open.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e) {
            try {
                double cash_part = double.Parse(this.txtCash.Text);
                double keynet_part = double.Parse(this.txtKeyNet.Text);
                int id_talab = int.Parse(this.lblIdTalab.Text);
                this.con.Open();
                string sql = "UPDATE talab SET [cash_part] = @cash_part ,[keynet_part] = @keynet_part WHERE id = @id_talab";
                OleDbCommand command = new OleDbCommand(sql, this.con);
                // OLE DB binds parameters by position, so these adds must follow the placeholder
                // order in sql: cash, then KNET, then id.
                command.Parameters.AddWithValue("@cash_part", cash_part);
                command.Parameters.AddWithValue("@keynet_part", keynet_part);
                command.Parameters.AddWithValue("@id_talab", id_talab);
                command.ExecuteNonQuery();
                // Reached only after the UPDATE has run.
                base.Close();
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
            this.label2 = new Label();
            this.lblTotal = new Label();
            this.label3 = new Label();
            this.txtCash = new TextBox();
            this.label4 = new Label();
            this.txtKeyNet = new TextBox();
            this.btSave = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIdTalab, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTotal, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCash, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtKeyNet, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btSave, 1, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            for (int i = 0; i < 5; i++) {
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            }
            this.tableLayoutPanel1.TabIndex = 0;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "رقم الطلب";
            this.lblIdTalab.Dock = DockStyle.Fill;
            this.lblIdTalab.Name = "lblIdTalab";
            this.label2.Dock = DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "الاجمالي";
            this.lblTotal.Dock = DockStyle.Fill;
            this.lblTotal.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblTotal.Name = "lblTotal";
            this.label3.Dock = DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.Text = "كاش";
            this.txtCash.Dock = DockStyle.Fill;
            this.txtCash.Name = "txtCash";
            this.txtCash.RightToLeft = RightToLeft.No;
            this.txtCash.TabIndex = 1;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.Text = "كي نت";
            this.txtKeyNet.Dock = DockStyle.Fill;
            this.txtKeyNet.Name = "txtKeyNet";
            this.txtKeyNet.RightToLeft = RightToLeft.No;
            this.txtKeyNet.TabIndex = 2;
            this.btSave.Dock = DockStyle.Fill;
            this.btSave.Name = "btSave";
            this.btSave.TabIndex = 3;
            this.btSave.Text = "حفظ";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new EventHandler(this.btSave_Click);
            base.AutoScaleDimensions = new SizeF(10f, 19f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(400, 250);
            base.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            base.Name = "CashKeyNetForm";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "كاش + كي نت";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
