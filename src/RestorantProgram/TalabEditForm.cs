/*
 * Prints one order without the form being shown. printMe loads the talab row for the id into dt,
 * then Print raises PrintPage, which draws each column as name : value down the left margin. The
 * table is the only state the two methods share, so it must be filled before Print. A failed
 * parse, query or print ends in a message box.
 */
namespace RestorantProgram {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Prints an order from talab to the default printer: one page, one line a field.
    /// </summary>
    public class TalabEditForm : Form {
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;;Data Source=data/data.mdb; Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
        private DataTable dt = new DataTable();
        private IContainer components = null;
        private PrintDocument printDocument1;

        public TalabEditForm() {
            this.InitializeComponent();
        }

        public void printMe(string id_talab) {
            try {
                this.con.Open();
                OleDbDataAdapter da = new OleDbDataAdapter("Select * from talab where id = @id_talab", this.con);
                da.SelectCommand.Parameters.AddWithValue("@id_talab", int.Parse(id_talab));
                // A new table on each call, so columns or rows from an earlier order never reach
                // the page.
                this.dt = new DataTable();
                da.Fill(this.dt);
                this.printDocument1.Print();
            }
            catch (Exception exception) {
                MessageBox.Show("Failed due to" + exception.Message);
            }
            finally {
                this.con.Close();
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
            float y = e.MarginBounds.Top;
            foreach (DataRow row in this.dt.Rows) {
                foreach (DataColumn column in this.dt.Columns) {
                    e.Graphics.DrawString(column.ColumnName + " : " + row[column].ToString(), this.Font, Brushes.Black, e.MarginBounds.Left, y);
                    // Each line moves down by one height of the form's font. HasMorePages is never
                    // set, so the job stops after this page whatever the number of fields.
                    y += this.Font.GetHeight(e.Graphics);
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.printDocument1 = new PrintDocument();
            base.SuspendLayout();
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            base.AutoScaleDimensions = new SizeF(10f, 19f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(805, 477);
            this.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            base.Name = "TalabEditForm";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "تعديل الطلب";
            base.ResumeLayout(false);
        }
    }
}
