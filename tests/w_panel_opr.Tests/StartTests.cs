/*
 * Checks login through the App harness: a valid user opens a visible Form2, a wrong password
 * returns null and shows a message, and a rights string decides which of Form2's page buttons are
 * enabled.
 */
using System.Windows.Forms;
using Xunit;

namespace w_panel_opr.Tests
{
    public class StartTests
    {
        [Fact]
        public void AdminLoginOpensTheMainWindowWithEveryPageEnabled()
        {
            using (var app = new App())
            {
                // The admin account needs no seeding. The button name is passed as the assertion
                // message, so a failure names the button.
                Form2 main = app.LogIn("admin", "admin");
                Assert.NotNull(main);
                Assert.True(main.Visible);
                foreach (string b in new[] { "buttononline", "buttonkartlar", "buttonislem", "buttonrapor", "buttondataindir", "buttontanitim", "buttonziyaretci" })
                {
                    Assert.True(App.Get<Button>(main, b).Visible, b);
                    Assert.True(App.Get<Button>(main, b).Enabled, b);
                }
            }
        }

        [Fact]
        public void WrongPasswordShowsAMessageAndOpensNothing()
        {
            using (var app = new App())
            {
                // LogIn returns null when no main window opens. The pump lets the message box
                // reach app.Messages before the HATALI check.
                Assert.Null(app.LogIn("admin", "wrong"));
                App.Pump(200);
                Assert.Contains(app.Messages, m => m.Contains("HATALI"));
            }
        }

        [Fact]
        public void RightsStringEnablesOnlyItsPages()
        {
            using (var app = new App())
            {
                // The rights string has '1' only at its second and fifth characters, and exactly
                // two page buttons, kartlar and rapor, must come out enabled.
                app.Execute("INSERT INTO kullanici (kullanici, sifre, sistemler) VALUES (@p0, @p1, @p2)", "ayse", "1234", "0100100000000000");
                Form2 main = app.LogIn("ayse", "1234");
                Assert.NotNull(main);
                Assert.False(App.Get<Button>(main, "buttononline").Enabled);
                Assert.True(App.Get<Button>(main, "buttonkartlar").Enabled);
                Assert.False(App.Get<Button>(main, "buttonislem").Enabled);
                Assert.False(App.Get<Button>(main, "buttondataindir").Enabled);
                Assert.True(App.Get<Button>(main, "buttonrapor").Enabled);
                Assert.False(App.Get<Button>(main, "buttontanitim").Enabled);
                Assert.False(App.Get<Button>(main, "buttonziyaretci").Enabled);
            }
        }
    }
}
