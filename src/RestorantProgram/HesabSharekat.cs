/*
 * Builds a per-company balance report: each click of button1 reads the rows of the companys table
 * and, for each company, runs two parameterized scalar queries on the shared connection. One sums
 * invoice totals from incom_fatora and the other sums payment totals from sanad_sharekat. The grid
 * gets one row per company showing invoices minus payments, and txtTotal shows the sum of those
 * balances. The connection is opened per click and closed in the finally block.
 */
namespace RestorantProgram {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class HesabSharekat : Form {
        private Button button1;
        private Button button2;
        private OleDbCommand cmd;
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;;Data Source=data/data.mdb; Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
        private DataTable dt = new DataTable();
        private OleDbDataReader dr;
        private DataGridView dgTotal;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private IContainer components = null;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtTotal;

        public HesabSharekat() {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e) {
            try {
                // Clearing first keeps rowIndex, which starts at 0, pointing at the rows this
                // click adds rather than at rows from an earlier report.
                this.dgTotal.Rows.Clear();
                int companyId = 0;
                double invoices = 0.0;
                double payments = 0.0;
                this.cmd = new OleDbCommand("Select* from companys ", this.con);
                double total = 0.0;
                this.con.Open();
                int rowIndex = 0;
                this.dr = this.cmd.ExecuteReader();
                if (this.dr.HasRows) {
                    while (this.dr.Read()) {
                        invoices = 0.0;
                        payments = 0.0;
                        this.dgTotal.Rows.Add();
                        this.dgTotal.Rows[rowIndex].Cells[0].Value = this.dr.GetValue(0).ToString();
                        // Column 0 is displayed as the company label and column 3 is parsed as the
                        // key both sums filter on; a non-numeric value throws and the catch block
                        // shows the message, leaving the rows filled so far.
                        companyId = int.Parse(this.dr.GetValue(3).ToString());
                        string invoicesSql = "SELECT SUM (total)  FROM [incom_fatora] WHERE  [idshareka ]= ? ";
                        OleDbCommand command = new OleDbCommand(invoicesSql, this.con);
                        command.Parameters.AddWithValue("@id", companyId);
                        object invoicesSum = command.ExecuteScalar();
                        // A company with no invoices makes SUM return DBNull, which converts to an
                        // empty string, so invoices stays 0.
                        if (Convert.ToString(invoicesSum) != "") {
                            invoices = double.Parse(Convert.ToString(invoicesSum));
                        }
                        string paymentsSql = "SELECT SUM (total) FROM [sanad_sharekat] WHERE  [idshareka ]= ? ";
                        OleDbCommand command2 = new OleDbCommand(paymentsSql, this.con);
                        command2.Parameters.AddWithValue("@id", companyId);
                        object paymentsSum = command2.ExecuteScalar();
                        if (Convert.ToString(paymentsSum) != "") {
                            payments = double.Parse(Convert.ToString(paymentsSum));
                        }
                        // Example: invoices of 500 and payments of 350 give 150, and a company
                        // whose payments equal its invoices shows 0.
                        this.dgTotal.Rows[rowIndex].Cells[1].Value = (invoices - payments).ToString();
                        // Running sum of the per-company balances, written to txtTotal after the
                        // loop.
                        total = (total + invoices) - payments;
                        rowIndex++;
                    }
                }
                this.txtTotal.Text = total.ToString();
            }
            catch (Exception exception) {
                MessageBox.Show("Failed due to" + exception.Message);
            }
            finally {
                // Runs whether or not the report failed, so the shared connection can be opened on
                // the next click.
                this.con.Close();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void HesabSharekat_Load(object sender, EventArgs e) {
        }

        private void InitializeComponent() {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.dgTotal = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.txtTotal = new TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.dgTotal).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10f));
            this.tableLayoutPanel1.Controls.Add(this.dgTotal, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.button2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.button1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTotal, 3, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel1.Size = new Size(765, 493);
            this.tableLayoutPanel1.TabIndex = 0;
            this.button1.Dock = DockStyle.Fill;
            this.button1.Location = new Point(539, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(147, 34);
            this.button1.TabIndex = 0;
            this.button1.Text = "عرض";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Dock = DockStyle.Fill;
            this.button2.Location = new Point(386, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(147, 34);
            this.button2.TabIndex = 1;
            this.button2.Text = "طباعة";
            this.button2.UseVisualStyleBackColor = true;
            this.dgTotal.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgTotal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTotal.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2 });
            this.tableLayoutPanel1.SetColumnSpan(this.dgTotal, 3);
            this.dgTotal.Dock = DockStyle.Fill;
            this.dgTotal.Location = new Point(80, 43);
            this.dgTotal.Name = "dgTotal";
            this.dgTotal.Size = new Size(606, 407);
            this.dgTotal.TabIndex = 2;
            this.Column1.HeaderText = "الشركة";
            this.Column1.Name = "Column1";
            this.Column2.HeaderText = "حساب الشركة";
            this.Column2.Name = "Column2";
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(386, 453);
            this.label1.Name = "label1";
            this.label1.Size = new Size(147, 40);
            this.label1.TabIndex = 3;
            this.label1.Text = "اجمالي";
            this.txtTotal.BackColor = Color.FromArgb(255, 192, 192);
            this.txtTotal.Dock = DockStyle.Fill;
            this.txtTotal.Location = new Point(80, 456);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.RightToLeft = RightToLeft.No;
            this.txtTotal.Size = new Size(300, 27);
            this.txtTotal.TabIndex = 4;
            this.txtTotal.TextAlign = HorizontalAlignment.Center;
            base.AutoScaleDimensions = new SizeF(10f, 19f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(765, 493);
            base.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.Margin = new Padding(4);
            base.Name = "HesabSharekat";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "حساب الشركات الموردة";
            base.Load += new EventHandler(this.HesabSharekat_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.dgTotal).EndInit();
            base.ResumeLayout(false);
        }
    }
}
