using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RestorantProgram.Tests
{
    /// <summary>
    /// Drives the ready-orders screen over nine seeded orders. The tests cover its six grids, the
    /// buttons that move orders between states, the split-payment and invoice forms it opens, the
    /// driver change and printing. Each test reads the database directly afterwards, and FormTest's
    /// timer answers the message boxes and collects their texts in Messages. The split-payment form
    /// is also tested on its own for bad input.
    /// </summary>
    public class TalabatJahezaFormTests : FormTest
    {
        private const string Tawla = "طاولة", Safari = "سفاري", Tawseel = "توصيل";
        private const string NotReady = "غير جاهز", OnTable = "على الطاولة", OnTheWay = "قيد التوصيل", Closed = "مغلق";

        public TalabatJahezaFormTests()
        {
            Exec("INSERT INTO steafs (name, id) VALUES ('driver1', 1), ('driver2', 2)");
            // Each kind has a not-ready order, and the rest cover the other states. Order 3 has a
            // total of 25 so the split form's total can be checked, and orders 8 and 9 are closed
            // today and yesterday.
            Order(1, "a", Tawla, NotReady, 11);
            Order(2, "b", Tawla, OnTable, 12);
            Order(3, "c", Safari, NotReady, 13, null, 25);
            Order(4, "d", Tawseel, NotReady, 14);
            Order(5, "Ahmad", Tawseel, OnTheWay, 15, 1);
            Order(6, "f", Tawseel, NotReady, 16);
            Order(7, "Badr", Tawseel, OnTheWay, 17, 1);
            Order(8, "h", Safari, Closed, 18, null, 10, DateTime.Now);
            Order(9, "i", Safari, Closed, 19, null, 10, DateTime.Now.AddDays(-1));
        }

        private TalabatJahezaForm form;

        private TalabatJahezaForm Form()
        {
            return form = Show(new TalabatJahezaForm());
        }

        [Fact]
        public void Load_fills_the_six_lists_by_kind_and_state_with_closed_orders_only_of_today()
        {
            Form();
            Assert.Equal(new[] { "1" }, Column(form, "dgToTawla", 0));
            Assert.Equal(new[] { "2" }, Column(form, "dgInTawla", 0));
            Assert.Equal(new[] { "3" }, Column(form, "dgToSafari", 0));
            Assert.Equal(new[] { "4", "6" }, Column(form, "dgToTawseel", 0));
            Assert.Equal(new[] { "5", "7" }, Column(form, "dgInTawseel", 0));
            // dgSafariEnd shows talab ids, so today's order 8 appears as 18 and yesterday's order
            // 9 does not appear at all.
            Assert.Equal(new[] { "18" }, Column(form, "dgSafariEnd", 0));
            Assert.Equal(new object[] { "driver1", "driver2" }, Get<ComboBox>(form, "cbDriver").Items.Cast<object>());
            Assert.Empty(Messages);
        }

        [Fact]
        public void Starting_delivery_gives_the_selected_orders_the_driver_in_both_tables()
        {
            Form();
            // Index 1 is driver2, so both tables should get driver2 and id 2. Order 6 is not
            // selected, so it stays not ready and stays in the grid.
            Get<ComboBox>(form, "cbDriver").SelectedIndex = 1;
            Select(form, "dgToTawseel", "4");
            Click(form, "btToTawseel");
            Assert.Equal(OnTheWay + "|driver2|2", Scalar("SELECT hala || '|' || deliver || '|' || id_deliver FROM talab_out WHERE id = 4"));
            Assert.Equal(OnTheWay + "|driver2|2", Scalar("SELECT hala || '|' || deliver || '|' || id_deliver FROM talab WHERE id = 14"));
            Assert.Equal(NotReady, Scalar("SELECT hala FROM talab WHERE id = 16"));
            Assert.Equal(new[] { "6" }, Column(form, "dgToTawseel", 0));
        }

        [Fact]
        public void Serving_a_takeaway_closes_it_with_the_payment_method()
        {
            Form();
            Get<RadioButton>(form, "rdKeyNet").Checked = true;
            Select(form, "dgToSafari", "3");
            Click(form, "btToSafari");
            Assert.Equal(Closed, Scalar("SELECT hala FROM talab_out WHERE id = 3"));
            // The cash column takes the same text as the KNET label on CashKeyNetForm, and no
            // split form opens when one payment method is chosen.
            Assert.Equal(Closed + "|كي نت", Scalar("SELECT hala || '|' || cash FROM talab WHERE id = 13"));
            Assert.Empty(Column(form, "dgToSafari", 0));
            Assert.Empty(Application.OpenForms.OfType<CashKeyNetForm>());
        }

        [Fact]
        public void Serving_a_takeaway_paid_cash_and_knet_saves_both_parts_through_the_split_form()
        {
            Form();
            Get<RadioButton>(form, "rbSCashKeyNet").Checked = true;
            Select(form, "dgToSafari", "3");
            Click(form, "btToSafari");
            Assert.Equal(Closed + "|كاش+كي نت", Scalar("SELECT hala || '|' || cash FROM talab WHERE id = 13"));
            // The split form opens with the order's seeded total of 25. The two parts are saved as
            // typed, and the form closes after saving.
            CashKeyNetForm split = Opened<CashKeyNetForm>();
            Assert.Equal("25", Get<Label>(split, "lblTotal").Text);
            Get<TextBox>(split, "txtCash").Text = "15";
            Get<TextBox>(split, "txtKeyNet").Text = "10";
            Click(split, "btSave");
            Assert.Equal("15|10", Scalar("SELECT printf('%g|%g', cash_part, keynet_part) FROM talab WHERE id = 13"));
            Assert.Empty(Application.OpenForms.OfType<CashKeyNetForm>());
        }

        [Fact]
        public void Serving_a_table_puts_the_order_on_the_table_and_opens_its_invoice()
        {
            Form();
            Select(form, "dgToTawla", "1");
            Click(form, "btTotawla");
            Assert.Equal(OnTable, Scalar("SELECT hala FROM talab_out WHERE id = 1"));
            Assert.Equal(OnTable, Scalar("SELECT hala FROM talab WHERE id = 11"));
            // Order 1 joins order 2, which was already on the table.
            Assert.Equal(new[] { "1", "2" }, Column(form, "dgInTawla", 0));
            FatoraForm invoice = Opened<FatoraForm>();
            // The invoice is keyed by talab id 11, not by the talab_out id 1, and column 3 of its
            // grid holds the customer.
            Assert.Equal("11", Get<Label>(invoice, "lblIdTalab").Text);
            Assert.Equal(new[] { "a" }, Column(invoice, "dgFatora", 3));
        }

        [Theory]
        [InlineData("dgToSafari", "3", "c")]
        [InlineData("dgToTawseel", "4", "d")]
        public void Double_clicking_a_takeaway_or_delivery_row_opens_its_invoice(string grid, string id, string customer)
        {
            Form();
            Select(form, grid, id);
            DataGridView dg = Get<DataGridView>(form, grid);
            // OnCellDoubleClick is protected, so reflection calls it on the selected row to raise
            // CellDoubleClick as a real double-click would.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dg, new object[] { new DataGridViewCellEventArgs(0, dg.CurrentCell.RowIndex) });
            Assert.Equal(new[] { customer }, Column(Opened<FatoraForm>(), "dgFatora", 3));
        }

        [Fact]
        public void Changing_the_driver_after_yes_rewrites_the_selected_orders_and_tells_the_count()
        {
            Form();
            Get<ComboBox>(form, "cbDriver").SelectedIndex = 1;
            Select(form, "dgInTawseel", "5", "7");
            Answer("Yes");
            Click(form, "button1");
            // Answered Yes, both selected orders move to driver 2 in talab_out and in talab, and
            // the message reports the count 2.
            Assert.Equal("2,2", Scalar("SELECT group_concat(id_deliver) FROM talab_out WHERE id IN (5, 7)"));
            Assert.Equal("driver2,driver2", Scalar("SELECT group_concat(deliver) FROM talab WHERE id IN (15, 17)"));
            Assert.Contains(" تم تغيير السائقين ل2 طلبات ", Messages);
        }

        [Fact]
        public void Printing_prints_one_page_for_each_selected_order()
        {
            // Expects the default printer to write each job as a PDF into $HOME/PDF. Files that
            // were there before the click are ignored.
            string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(pdfs);
            string[] before = Directory.GetFiles(pdfs);
            Form();
            Select(form, "dgInTawseel", "5", "7");
            Click(form, "button2");
            string[] printed = new string[0];
            // Polls every half second for up to a minute until two new files exist, then waits one
            // more second so the last file can finish writing.
            for (int i = 0; i < 120 && printed.Length < 2; i++)
            {
                Thread.Sleep(500);
                printed = Directory.GetFiles(pdfs).Except(before).ToArray();
            }
            Thread.Sleep(1000);
            // Sorted by text so the asserts do not depend on which job finished first.
            string[] texts = printed.Select(PdfText).OrderBy(t => t).ToArray();
            Assert.Equal(2, texts.Length);
            Assert.Contains("customer : Ahmad", texts[0]);
            Assert.Contains("id : 15", texts[0]);
            Assert.Contains("customer : Badr", texts[1]);
        }

        private static string PdfText(string pdf)
        {
            // pdftotext with - as its output writes the text to standard output, which is read to
            // the end before waiting for the process to exit.
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        [Fact]
        public void Starting_delivery_with_no_driver_chosen_updates_nothing_and_shows_the_failure()
        {
            Form();
            Select(form, "dgToTawseel", "4");
            Click(form, "btToTawseel");
            // With no driver picked, the handler's failure shows as exactly one message box, and
            // neither table changes.
            Assert.StartsWith("Failed due to", Messages.Single());
            Assert.Equal(NotReady, Scalar("SELECT hala FROM talab_out WHERE id = 4"));
            Assert.Equal(NotReady, Scalar("SELECT hala FROM talab WHERE id = 14"));
        }

        [Fact]
        public void A_split_payment_that_is_not_a_number_writes_nothing_and_the_form_stays_open()
        {
            // The split form is opened directly with total 25 and talab id 13. The value ten in
            // txtKeyNet makes the second double.Parse throw before the connection opens.
            Show(new CashKeyNetForm()).ChangeLabel("25", "13");
            CashKeyNetForm split = Opened<CashKeyNetForm>();
            Get<TextBox>(split, "txtCash").Text = "15";
            Get<TextBox>(split, "txtKeyNet").Text = "ten";
            Click(split, "btSave");
            Assert.StartsWith("Failed due to", Messages.Single());
            // cash_part stays Null, which Scalar turns into an empty string.
            Assert.Equal("", Scalar("SELECT cash_part FROM talab WHERE id = 13"));
            Assert.True(split.Visible);
        }

        [Fact]
        public void Changing_the_driver_answered_no_changes_nothing()
        {
            Form();
            Get<ComboBox>(form, "cbDriver").SelectedIndex = 1;
            Select(form, "dgInTawseel", "5");
            Answer("No");
            Click(form, "button1");
            // Answered No, order 5 keeps driver 1.
            Assert.Equal("1", Scalar("SELECT id_deliver FROM talab WHERE id = 15"));
        }
    }
}
