/*
 * Imports a French-to-Dutch word list through the main window's menu while a Dialogen instance
 * supplies the file path, then reads the result back with a new Opzoeker. It checks that the
 * import writes into the list's own language pair, not the window's Dutch-to-French pair, and that
 * no message box was raised.
 */
using System.IO;
using System.Text;
using Xunit;

namespace Woordenboek.Tests
{
	public class BackupmoduleTests
	{
		[Fact]
		public void ImporterenSchrijftElkPaarInHetTaalpaarVanDeLijst()
		{
			string map = Omgeving.NieuwRegister();
			// Indented, with end tags: more than 10000 nodes. The same twenty words come back.
			StringBuilder lijst = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<woordenlijst brontaal=\"fr\" doeltaal=\"nl\">\n");
			for (int i = 0; i < 3400; i++)
			{
				lijst.Append("  <ingang invoer=\"mot" + i % 20 + "\" uitvoer=\"woord " + i + "\"></ingang>\n");
			}
			lijst.Append("  <ingang invoer=\"zèbre\" uitvoer=\"zebra (m)\"></ingang>\n</woordenlijst>\n");
			string bestand = Path.Combine(map, "lijst.xml");
			File.WriteAllText(bestand, lijst.ToString());

			using (HoofdScherm scherm = new HoofdScherm("nl", "fr"))
			using (Dialogen dialogen = new Dialogen(bestand))
			{
				scherm.Show();
				// Bestand > Import / export > Lijst importeren.
				scherm.Menu.MenuItems[0].MenuItems[1].MenuItems[1].PerformClick();
				Assert.Empty(dialogen.Gesloten);
			}

			Opzoeker opzoeker = new Opzoeker("fr", "nl", "nl");
			// i % 20 repeats mot0 to mot19, and mot19 last occurs at i = 3399, so the later
			// duplicate must win over the earlier ones.
			Assert.Equal("woord 3399", opzoeker.GetUitvoer("mot19", true, true));
			Assert.Equal("zebra (m)", opzoeker.GetUitvoer("zèbre", true, true));
		}
	}
}
