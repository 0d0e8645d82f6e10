using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RestorantProgram.Tests
{
    /// <summary>
    /// Drives the delivery-closing screen over five seeded orders and checks its grids, its sum and
    /// the rows it writes. The seed gives each filter something to exclude: a closed delivery, an
    /// on-the-way order of another kind, and a not-ready delivery with no driver.
    /// </summary>
    public class TalabTawseelClosedFormTests : FormTest
    {
        private const string Tawseel = "توصيل", OnTheWay = "قيد التوصيل", Closed = "مغلق";

        public TalabTawseelClosedFormTests()
        {
            Exec("INSERT INTO steafs (name, id) VALUES ('driver1', 1), ('driver2', 2)");
            // Order arguments are id, customer, kind, state, talab id, driver id and total. Orders
            // 1 and 2 are the only deliveries on the way, with totals 10 and 5.5.
            Order(1, "a", Tawseel, OnTheWay, 11, 1, 10);
            Order(2, "b", Tawseel, OnTheWay, 12, 2, 5.5);
            Order(3, "c", Tawseel, Closed, 13, 1);
            Order(4, "d", "سفاري", OnTheWay, 14, 1);
            Order(5, "e", Tawseel, "غير جاهز", 15);
        }

        [Fact]
        public void Load_shows_closed_orders_all_orders_on_the_way_their_sum_and_the_drivers()
        {
            TalabTawseelClosedForm form = Show(new TalabTawseelClosedForm());
            Assert.Equal(new[] { "3" }, Column(form, "dgClosed", 0));
            Assert.Equal(new[] { "1", "2" }, Column(form, "dgInTawseel", 0));
            // 10 + 5.5. Order 4 is on the way but of another kind, so it adds nothing.
            Assert.Equal("15.5", Get<TextBox>(form, "txtSum").Text);
            Assert.Equal(new object[] { "driver1", "driver2" }, Get<ComboBox>(form, "cbDriver").Items.Cast<object>());
        }

        [Fact]
        public void Picking_a_driver_shows_only_their_orders_and_ticking_all_shows_all_again()
        {
            TalabTawseelClosedForm form = Show(new TalabTawseelClosedForm());
            // Index 1 is driver2, who carries only order 2.
            Get<ComboBox>(form, "cbDriver").SelectedIndex = 1;
            Assert.Equal(new[] { "2" }, Column(form, "dgInTawseel", 0));
            Assert.Equal("5.5", Get<TextBox>(form, "txtSum").Text);
            Get<CheckBox>(form, "chkAll").Checked = true;
            Assert.Equal(new[] { "1", "2" }, Column(form, "dgInTawseel", 0));
            Assert.Equal("15.5", Get<TextBox>(form, "txtSum").Text);
        }

        [Fact]
        public void Closing_the_selected_order_closes_it_in_both_tables_and_it_leaves_the_grid()
        {
            TalabTawseelClosedForm form = Show(new TalabTawseelClosedForm());
            Get<ComboBox>(form, "cbDriver").SelectedIndex = 0;
            // driver1's only on-the-way delivery is order 1, so once it closes the filtered grid
            // is empty.
            Select(form, "dgInTawseel", "1");
            Click(form, "btSave");
            Assert.Empty(Messages);
            Assert.Equal(Closed, Scalar("SELECT hala FROM talab_out WHERE id = 1"));
            Assert.Equal(Closed + "|driver1|1", Scalar("SELECT hala || '|' || deliver || '|' || id_deliver FROM talab WHERE id = 11"));
            Assert.Equal(OnTheWay, Scalar("SELECT hala FROM talab WHERE id = 12"));
            Assert.Empty(Column(form, "dgInTawseel", 0));
        }
    }
}
