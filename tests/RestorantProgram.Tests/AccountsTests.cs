using System.Windows.Forms;
using Xunit;

namespace RestorantProgram.Tests
{
    /// <summary>
    /// Checks which screen the program opens at start-up, and checks the two account screens' sums
    /// against rows seeded straight into SQLite.
    /// </summary>
    public class AccountsTests : FormTest
    {
        [Theory]
        [InlineData(null, "TalabatJahezaForm")]
        [InlineData("HesabBoxs", "HesabBoxs")]
        [InlineData("HesabSharekat", "HesabSharekat")]
        [InlineData("TalabTawseelClosedForm", "TalabTawseelClosedForm")]
        public void Start_opens_the_named_screen_on_a_new_database(string arg, string screen)
        {
            string opened = null;
            Watch();
            Timer close = new Timer { Interval = 1000 };
            close.Tick += (s, e) => { close.Stop(); opened = Application.OpenForms[0].GetType().Name; Application.OpenForms[0].Close(); };
            close.Start();
            // Runs the program's Main on this thread; Application.Run returns only after the timer
            // above has recorded and closed the open form. A null arg becomes an empty argument
            // list, which falls through to the ready-orders screen.
            typeof(HesabBoxs).Assembly.EntryPoint.Invoke(null, new object[] { arg == null ? new string[0] : new[] { arg } });
            Assert.Equal(screen, opened);
            Assert.Empty(Messages);
        }

        [Fact]
        public void HesabBoxs_shows_each_balance_and_the_grand_total()
        {
            Exec("INSERT INTO boxs (name, id) VALUES ('A', 1), ('B', 2), ('C', 3)");
            Exec("INSERT INTO addmoney (idfrom, idto, mony) VALUES (0, 1, 1000), (2, 1, 500), (1, 2, 120)");
            Exec("INSERT INTO masroofat (idbox, amount) VALUES (1, 50), (1, 30)");
            HesabBoxs form = Show(new HesabBoxs());
            Click(form, "button1");
            Click(form, "button1");
            Assert.Equal(new[] { "A", "B", "C" }, Column(form, "dgTotal", 0));
            // Box A gets 1000 + 500 in, sends 120 out and spends 50 + 30, so 1500 - 120 - 80 =
            // 1300. B gets 120 and sends 500, so -380. C has no rows, so 0. After two clicks the
            // grid must still hold exactly three rows.
            Assert.Equal(new[] { "1300", "-380", "0" }, Column(form, "dgTotal", 1));
            Assert.Equal("920", Get<TextBox>(form, "txtTotal").Text);
        }

        [Fact]
        public void HesabSharekat_shows_what_each_company_is_owed_and_the_total()
        {
            Exec("INSERT INTO companys (name, id) VALUES ('X', 1), ('Y', 2)");
            Exec("INSERT INTO incom_fatora (idshareka, total) VALUES (1, 1000), (1, 200), (2, 300)");
            Exec("INSERT INTO sanad_sharekat (idshareka, total) VALUES (1, 650)");
            HesabSharekat form = Show(new HesabSharekat());
            Click(form, "button1");
            // X is owed 1000 + 200 - 650 = 550, and Y is owed 300 with no receipts; the total is
            // 850.
            Assert.Equal(new[] { "550", "300" }, Column(form, "dgTotal", 1));
            Assert.Equal("850", Get<TextBox>(form, "txtTotal").Text);
        }
    }
}
