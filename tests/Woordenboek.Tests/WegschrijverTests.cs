/*
 * Saves the same Dutch input twice through Wegschrijver and checks that the second call replaces
 * the first, both in the letter list (indented first) and in the personal list. It then reads the
 * entry back through Opzoeker.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Woordenboek.Tests
{
	public class WegschrijverTests
	{
		[Fact]
		public void OpslaanSchrijftLetterlijstEnPersoonlijkeLijstEnVervangtEenBekendeIngang()
		{
			string map = Omgeving.NieuwRegister();
			Omgeving.SpringIn(Path.Combine(map, "woordenlijsten", "nl_fr", "woordenlijst_b.xml"));
			// As Opslaan in the add window calls it, twice for the same input.
			new Wegschrijver("nl", "fr", "nl").VoegtoeOfVervang("boot", "bateau (m) [3]");
			new Wegschrijver("nl", "fr", "nl").VoegtoeOfVervang("boot", "1. bateau (m) [3]; 2. navire (m) [2]");

			string letterlijst = File.ReadAllText(Path.Combine(map, "woordenlijsten", "nl_fr", "woordenlijst_b.xml"));
			string persolijst = File.ReadAllText(Path.Combine(map, "woordenlijsten", "nl_fr", "woordenlijst_perso.xml"));
			// Exactly one boot entry in each file means the second save replaced the first rather
			// than appending.
			Assert.Single(Regex.Matches(letterlijst, "invoer=\"boot\""));
			Assert.Single(Regex.Matches(persolijst, "invoer=\"boot\""));

			Opzoeker opzoeker = new Opzoeker("nl", "fr", "nl");
			Assert.Equal("1. bateau (m)\r\n2. navire (m)", opzoeker.GetUitvoer("boot", false, true));
			// An untouched entry of the same letter list still reads as before.
			Assert.Equal("1. banc (m)\r\n2. banque (f)", opzoeker.GetUitvoer("bank", false, true));
		}
	}
}
