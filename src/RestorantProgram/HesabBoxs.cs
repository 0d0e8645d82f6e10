/*
 * Builds a per-box balance report: each click of button1 reads the rows of the boxs table and, for
 * each box, runs three parameterized scalar queries on the same open connection. They sum money
 * transferred out of the box, expenses charged to it and money transferred into it. Each box's
 * balance (received minus sent and expenses) fills one grid row, and the running sum of all
 * balances goes into txtTotal. The connection field is opened per click and closed in the finally
 * block, so no connection stays open between clicks.
 */
namespace RestorantProgram {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class HesabBoxs : Form {
        private OleDbCommand cmd;
        /// <summary>
        /// Shared by the box reader and every per-box sum command, which all run while the reader
        /// is still open; it is opened only inside button1_Click.
        /// </summary>
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;;Data Source=data/data.mdb; Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
        private DataTable dt = new DataTable();
        private OleDbDataReader dr;
        private Button button1;
        private Button button2;
        private DataGridView dgTotal;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private IContainer components = null;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtTotal;

        public HesabBoxs() {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e) {
            try {
                // Clearing first keeps rowIndex, which starts at 0, aligned with the rows added
                // below; without it the new values would overwrite the previous report's rows
                // while the new rows stayed blank.
                this.dgTotal.Rows.Clear();
                int boxId = 0;
                double sent = 0.0;
                double received = 0.0;
                this.cmd = new OleDbCommand("Select* from boxs ", this.con);
                double total = 0.0;
                this.con.Open();
                int rowIndex = 0;
                this.dr = this.cmd.ExecuteReader();
                if (this.dr.HasRows) {
                    while (this.dr.Read()) {
                        sent = 0.0;
                        received = 0.0;
                        this.dgTotal.Rows.Add();
                        this.dgTotal.Rows[rowIndex].Cells[0].Value = this.dr.GetValue(0).ToString();
                        // Column 0 is shown as the box label, and column 3 is parsed as the
                        // integer key that all three sums filter on; a non-numeric value throws,
                        // ending the report in the catch block with the rows already filled left
                        // in place.
                        boxId = int.Parse(this.dr.GetValue(3).ToString());
                        string sentSql = "SELECT SUM (mony)  FROM [addmoney] WHERE  [idfrom ]= ? ";
                        OleDbCommand command = new OleDbCommand(sentSql, this.con);
                        command.Parameters.AddWithValue("@id", boxId);
                        object sentSum = command.ExecuteScalar();
                        // SUM over no matching rows yields DBNull, which Convert.ToString turns
                        // into an empty string, so a box with no outgoing transfers keeps sent at
                        // 0.
                        if (Convert.ToString(sentSum) != "") {
                            sent = double.Parse(Convert.ToString(sentSum));
                        }
                        string expensesSql = "SELECT SUM (amount)  FROM [masroofat] WHERE  [idbox ]= ? ";
                        OleDbCommand command2 = new OleDbCommand(expensesSql, this.con);
                        command2.Parameters.AddWithValue("@id", boxId);
                        object expensesSum = command2.ExecuteScalar();
                        if (Convert.ToString(expensesSum) != "") {
                            // Expenses are added to sent, so both outgoing transfers and expenses
                            // lower the balance.
                            sent += double.Parse(Convert.ToString(expensesSum));
                        }
                        string receivedSql = "SELECT SUM (mony) FROM [addmoney] WHERE  [idto ]= ? ";
                        OleDbCommand command3 = new OleDbCommand(receivedSql, this.con);
                        command3.Parameters.AddWithValue("@id", boxId);
                        object receivedSum = command3.ExecuteScalar();
                        if (Convert.ToString(receivedSum) != "") {
                            received = double.Parse(Convert.ToString(receivedSum));
                        }
                        // Example: 100 transferred out, 30 in expenses and 200 transferred in give
                        // 200 - (100 + 30) = 70.
                        this.dgTotal.Rows[rowIndex].Cells[1].Value = (received - sent).ToString();
                        // Adds this box's balance, so txtTotal ends up equal to the sum of the
                        // grid's second column.
                        total = (total + received) - sent;
                        rowIndex++;
                    }
                }
                this.txtTotal.Text = total.ToString();
            }
            catch (Exception exception) {
                MessageBox.Show("Failed due to" + exception.Message);
            }
            finally {
                // Runs after both success and failure, so the next click can open the shared
                // connection again.
                this.con.Close();
            }
        }

        private void dgTotal_CellContentClick(object sender, DataGridViewCellEventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void HesabBoxs_Load(object sender, EventArgs e) {
        }

        private void InitializeComponent() {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dgTotal = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.button2 = new Button();
            this.button1 = new Button();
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
            this.tableLayoutPanel1.Size = new Size(805, 477);
            this.tableLayoutPanel1.TabIndex = 1;
            this.dgTotal.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgTotal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTotal.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2 });
            this.tableLayoutPanel1.SetColumnSpan(this.dgTotal, 3);
            this.dgTotal.Dock = DockStyle.Fill;
            this.dgTotal.Location = new Point(84, 43);
            this.dgTotal.Name = "dgTotal";
            this.dgTotal.Size = new Size(638, 391);
            this.dgTotal.TabIndex = 2;
            this.dgTotal.CellContentClick += new DataGridViewCellEventHandler(this.dgTotal_CellContentClick);
            this.Column1.HeaderText = "الصندوق";
            this.Column1.Name = "Column1";
            this.Column2.HeaderText = "حساب الصندوق";
            this.Column2.Name = "Column2";
            this.button2.Dock = DockStyle.Fill;
            this.button2.Location = new Point(406, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(155, 34);
            this.button2.TabIndex = 1;
            this.button2.Text = "طباعة";
            this.button2.UseVisualStyleBackColor = true;
            this.button1.Dock = DockStyle.Fill;
            this.button1.Location = new Point(567, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(155, 34);
            this.button1.TabIndex = 0;
            this.button1.Text = "عرض";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(406, 437);
            this.label1.Name = "label1";
            this.label1.Size = new Size(155, 40);
            this.label1.TabIndex = 3;
            this.label1.Text = "الاجمالي المتوفر";
            this.txtTotal.BackColor = Color.FromArgb(255, 192, 192);
            this.txtTotal.Dock = DockStyle.Fill;
            this.txtTotal.Location = new Point(84, 440);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.RightToLeft = RightToLeft.No;
            this.txtTotal.Size = new Size(316, 27);
            this.txtTotal.TabIndex = 4;
            this.txtTotal.TextAlign = HorizontalAlignment.Center;
            base.AutoScaleDimensions = new SizeF(10f, 19f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(805, 477);
            base.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.Margin = new Padding(4, 4, 4, 4);
            base.Name = "HesabBoxs";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "حساب الصناديق";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.HesabBoxs_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.dgTotal).EndInit();
            base.ResumeLayout(false);
        }
    }
}
