/*
 * Opens the add window as the main window would and checks that it takes over direction, topmost
 * setting and the prefilled word. It refuses an empty entry with a status message and can reverse
 * its own direction.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Woordenboek.Tests
{
	public class ToevoegSchermTests
	{
		[Fact]
		public void ToevoegSchermVolgtDeRichtingEnVoorgrondVanHetHoofdschermEnWeigertLegeVelden()
		{
			string map = Omgeving.NieuwRegister();
			string letterlijst = Path.Combine(map, "woordenlijsten", "fr_nl", "woordenlijst_c.xml");
			string voordien = File.ReadAllText(letterlijst);
			// As the main window opens it, in FR - NL with "Altijd op voorgrond" off.
			using (ToevoegScherm scherm = new ToevoegScherm("fr", "nl", "nl", false, "chat"))
			{
				scherm.Show();
				Assert.Equal("Ingang toevoegen FR - NL", scherm.Text);
				Assert.False(scherm.TopMost);
				Assert.Equal("chat", scherm.Controls["invoerVeld"].Text);

				scherm.Controls["invoerVeld"].Text = "";
				((Button)scherm.Controls["opslaanKnop"]).PerformClick();
				Assert.Equal("Geef een woord en vertaling in!", ((StatusBar)scherm.Controls["statusBar"]).Panels[0].Text);

				scherm.Menu.MenuItems[2].MenuItems[0].PerformClick();
				Assert.Equal("Ingang toevoegen NL - FR", scherm.Text);
			}
			// The letter list for c in fr_nl is unchanged, so neither the refused save nor the
			// direction change wrote anything.
			Assert.Equal(voordien, File.ReadAllText(letterlijst));
		}
	}
}
