/*
 * Drives the main window end to end: each test starts from Omgeving.NieuwRegister, so the register
 * and the word lists are fresh copies. It fills the input field, clicks buttons and menu items by
 * index, and reads the output field and the first status bar panel. Several tests open a second
 * HoofdScherm with "xx", "yy" to check that what the first window changed was saved to the
 * register and read back on the next start. Menu positions are fixed indices, so reordering the
 * menus breaks these tests.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Woordenboek.Tests
{
	/// <summary>
	/// The main window, driven through its own controls and menu as a user drives it.
	/// </summary>
	public class HoofdSchermTests
	{
		/// <summary>
		/// Sets the input field and clicks the button, the same path a user takes; the controls
		/// must keep these names or the lookup by name fails.
		/// </summary>
		private static void Zoek(Form scherm, string woord)
		{
			scherm.Controls["invoerVeld"].Text = woord;
			((Button)scherm.Controls["okKnop"]).PerformClick();
		}

		private static string Uitvoer(Form scherm)
		{
			return scherm.Controls["uitvoerVeld"].Text;
		}

		private static string Melding(Form scherm)
		{
			return ((StatusBar)scherm.Controls["statusBar"]).Panels[0].Text;
		}

		/// <summary>Bestand > Instellingen > Voorkeuren.</summary>
		private static Menu Voorkeuren(Form scherm)
		{
			return scherm.Menu.MenuItems[0].MenuItems[3].MenuItems[0];
		}

		[Fact]
		public void StartNeemtDeRichtingUitDeArgumentenOfAndersUitHetRegister()
		{
			Omgeving.NieuwRegister();
			using (HoofdScherm scherm = new HoofdScherm("fr", "nl"))
			{
				Assert.Equal("Woordenboek FR - NL", scherm.Text);
			}
			// Opening with explicit languages also writes the source language to the register,
			// which the next start relies on.
			Assert.Equal("fr", new Register().GetValue("brontaal", ""));

			// Without two arguments Main hands on "xx", "yy": the register decides.
			using (HoofdScherm scherm = new HoofdScherm("xx", "yy"))
			{
				Assert.Equal("Woordenboek FR - NL", scherm.Text);
			}
		}

		[Fact]
		public void OpzoekenToontDeBetekenissenMetGenusEnFrequentieNaarKeuze()
		{
			Omgeving.NieuwRegister();
			// Written before the window opens, so the lookup further down finds this entry with
			// its note in front and its unclosed brackets.
			new Wegschrijver("nl", "fr", "nl").VoegtoeOfVervang("boei", "[zeevaart] bouée (f [2");
			using (HoofdScherm scherm = new HoofdScherm("nl", "fr"))
			{
				scherm.Show();
				Zoek(scherm, "bank");
				// By default each meaning is numbered on its own line, with the genus kept and no
				// frequency.
				Assert.Equal("1. banc (m)\r\n2. banque (f)", Uitvoer(scherm));
				Assert.Equal("", Melding(scherm));

				// Both options redo the lookup.
				Voorkeuren(scherm).MenuItems[2].PerformClick();
				Assert.Equal("1. banc\r\n2. banque", Uitvoer(scherm));
				// Item 2 has just dropped the genus; item 3 now adds the frequency in brackets,
				// giving banc [3] and banque [2].
				Voorkeuren(scherm).MenuItems[3].PerformClick();
				Assert.Equal("1. banc [3]\r\n2. banque [2]", Uitvoer(scherm));

				Zoek(scherm, "bankje");
				Assert.Equal("", Uitvoer(scherm));
				// A miss leaves the output empty and quotes the word in the status message.
				Assert.Equal("Niets gevonden voor \"bankje\" (sorry)", Melding(scherm));

				Zoek(scherm, "");
				// Empty input is refused with its own message.
				Assert.Equal("Geef een woord in", Melding(scherm));

				// A note in front and notes left open are cut as well.
				Voorkeuren(scherm).MenuItems[3].PerformClick();
				// Clicking item 3 again turns frequency off; with the genus still off, "[zeevaart]
				// bouée (f [2" reduces to "bouée".
				Zoek(scherm, "boei");
				Assert.Equal("bouée", Uitvoer(scherm));
			}
		}

		[Fact]
		public void WildcardsGevenEenTrefferOfDeKeuzelijst()
		{
			// The letter list for b is indented first, so the wildcard search must work on a file
			// laid out one entry per line.
			Omgeving.SpringIn(Path.Combine(Omgeving.NieuwRegister(), "woordenlijsten", "nl_fr", "woordenlijst_b.xml"));
			using (HoofdScherm scherm = new HoofdScherm("nl", "fr"))
			{
				scherm.Show();
				ComboBox keuzelijst = (ComboBox)scherm.Controls["selectieVeld"];
				MenuItem leegmaken = scherm.Menu.MenuItems[1].MenuItems[3];

				Zoek(scherm, "be_");
				// One match: the input is replaced by the word itself, its translation is shown
				// and the selection list stays hidden.
				Assert.Equal("bed", scherm.Controls["invoerVeld"].Text);
				Assert.Equal("lit (m)", Uitvoer(scherm));
				Assert.False(keuzelijst.Visible);

				Zoek(scherm, "ba*");
				Assert.True(keuzelijst.Visible);
				// Several matches fill the selection list in order, and the first one, bad, is
				// translated.
				Assert.Equal(new object[] { "bad", "bal", "bank" }, keuzelijst.Items.Cast<object>().ToArray());
				Assert.Equal("bain (m)", Uitvoer(scherm));

				// A leading wildcard searches every letter list.
				leegmaken.PerformClick();
				Zoek(scherm, "*k");
				Assert.Equal(new object[] { "bank", "boek" }, keuzelijst.Items.Cast<object>().ToArray());
			}
		}

		[Fact]
		public void BewerkenKopieertDeVertalingEnPlaktZeAlsInvoer()
		{
			Omgeving.NieuwRegister();
			using (HoofdScherm scherm = new HoofdScherm("nl", "fr"))
			{
				scherm.Show();
				MenuItem bewerken = scherm.Menu.MenuItems[1];
				// The clipboard is emptied so paste starts disabled; PerformSelect refreshes the
				// Enabled states as opening the menu would.
				Clipboard.Clear();
				bewerken.PerformSelect();
				Assert.False(bewerken.MenuItems[0].Enabled);
				Assert.False(bewerken.MenuItems[1].Enabled);

				Zoek(scherm, "bed");
				bewerken.PerformSelect();
				// Item 1 copies the translation, then item 3 clears input and output, so whatever
				// appears afterwards can only come from the clipboard.
				bewerken.MenuItems[1].PerformClick();
				bewerken.MenuItems[3].PerformClick();
				Assert.Equal("", scherm.Controls["invoerVeld"].Text);
				Assert.Equal("", Uitvoer(scherm));

				bewerken.PerformSelect();
				Assert.True(bewerken.MenuItems[0].Enabled);
				// Paste puts the copied translation into the input field.
				bewerken.MenuItems[0].PerformClick();
				Assert.Equal("lit (m)", scherm.Controls["invoerVeld"].Text);
			}
		}

		[Fact]
		public void DeTaalkeuzeStaatBijDeStartBovenDeStatusbalk()
		{
			Omgeving.NieuwRegister();
			using (HoofdScherm scherm = new HoofdScherm("nl", "fr"))
			{
				scherm.Show();
				// DoEvents lets the pending layout run before any positions are read.
				Application.DoEvents();
				Control taalPaneel = scherm.Controls["taalPaneel"];
				Control richting = taalPaneel.Controls["vertaalrichtingVeld"];
				Assert.InRange(taalPaneel.Top, 0, scherm.ClientSize.Height);
				// richting.Bottom is relative to the panel, which is why the panel's Top is added
				// before comparing with the status bar.
				Assert.True(taalPaneel.Top + richting.Bottom <= scherm.Controls["statusBar"].Top);
				Assert.Equal("Nederlands -> Frans", richting.Text);
			}
		}

		[Fact]
		public void VoorkeurenBlijvenBewaardVoorDeVolgendeStart()
		{
			Omgeving.NieuwRegister();
			using (HoofdScherm scherm = new HoofdScherm("nl", "fr"))
			{
				// Each click toggles one preference; after these four, the window is not topmost.
				Voorkeuren(scherm).MenuItems[0].PerformClick();
				Voorkeuren(scherm).MenuItems[2].PerformClick();
				Voorkeuren(scherm).MenuItems[3].PerformClick();
				Voorkeuren(scherm).MenuItems[5].PerformClick();
				Assert.False(scherm.TopMost);
			}
			// A new window reading the register must show the same checks and the same TopMost
			// state.
			using (HoofdScherm scherm = new HoofdScherm("xx", "yy"))
			{
				Assert.True(Voorkeuren(scherm).MenuItems[0].Checked);
				Assert.False(Voorkeuren(scherm).MenuItems[2].Checked);
				Assert.True(Voorkeuren(scherm).MenuItems[3].Checked);
				Assert.False(Voorkeuren(scherm).MenuItems[5].Checked);
				Assert.False(scherm.TopMost);
			}
		}

		[Fact]
		public void TaalkeuzeKeertDeRichtingOmEnBewaartZe()
		{
			Omgeving.NieuwRegister();
			using (HoofdScherm scherm = new HoofdScherm("nl", "fr"))
			{
				scherm.Show();
				Menu taalkeuze = scherm.Menu.MenuItems[2];
				// Item 0 swaps source and target; the title, the direction label, the checked pair
				// and the register all follow.
				taalkeuze.MenuItems[0].PerformClick();
				Assert.Equal("Woordenboek FR - NL", scherm.Text);
				Assert.Equal("Frans -> Nederlands", scherm.Controls["taalPaneel"].Controls["vertaalrichtingVeld"].Text);
				Assert.False(taalkeuze.MenuItems[2].Checked);
				Assert.True(taalkeuze.MenuItems[9].Checked);
				Assert.Equal("fr", new Register().GetValue("brontaal", ""));
				Zoek(scherm, "chat");
				// The lookup now goes through the French-to-Dutch lists.
				Assert.Equal("kat (v)", Uitvoer(scherm));

				// Choosing item 2 sets Dutch to French directly and checks that item again.
				taalkeuze.MenuItems[2].PerformClick();
				Assert.Equal("Woordenboek NL - FR", scherm.Text);
				Assert.True(taalkeuze.MenuItems[2].Checked);
			}
		}

		[Fact]
		public void SchermtaalZetDeOpschriftenEnWordtBewaard()
		{
			Omgeving.NieuwRegister();
			using (HoofdScherm scherm = new HoofdScherm("nl", "fr"))
			{
				// Item 2 of the Schermtaal submenu switches every caption to English, the title
				// included.
				scherm.Menu.MenuItems[0].MenuItems[3].MenuItems[1].MenuItems[2].PerformClick();
				Assert.Equal("Dictionary NL - FR", scherm.Text);
				Assert.Equal("File", scherm.Menu.MenuItems[0].Text);
				Assert.Equal("Look up >>", scherm.Controls["okKnop"].Text);
				Assert.Equal("Dutch -> French", scherm.Controls["taalPaneel"].Controls["vertaalrichtingVeld"].Text);
			}
			// The interface language is saved, so the next start is already in English.
			using (HoofdScherm scherm = new HoofdScherm("xx", "yy"))
			{
				Menu schermtaal = scherm.Menu.MenuItems[0].MenuItems[3].MenuItems[1];
				Assert.Equal("Dictionary NL - FR", scherm.Text);
				Assert.True(schermtaal.MenuItems[2].Checked);

				// Items 1 and 0 give the French and the Dutch captions.
				schermtaal.MenuItems[1].PerformClick();
				Assert.Equal("Dictionnaire NL - FR", scherm.Text);
				Assert.Equal("Fichier", scherm.Menu.MenuItems[0].Text);
				schermtaal.MenuItems[0].PerformClick();
				Assert.Equal("Woordenboek NL - FR", scherm.Text);
				Assert.Equal("Bestand", scherm.Menu.MenuItems[0].Text);
			}
		}

		[Fact]
		public void EenNieuweGrootteLegtBeideVenstersOpnieuwUit()
		{
			Omgeving.NieuwRegister();
			using (HoofdScherm scherm = new HoofdScherm("nl", "fr"))
			{
				scherm.Show();
				// Setting Size triggers a new layout; the expected pixels hold for this size only.
				scherm.Size = new Size(300, 400);
				Assert.Equal(new Size(282, 232), scherm.Controls["uitvoerVeld"].Size);
				Assert.Equal(new Point(203, 32), scherm.Controls["okKnop"].Location);
				Assert.Equal(296, scherm.Controls["taalPaneel"].Top);
			}
			// The add window lays out its own controls again in the same way.
			using (ToevoegScherm scherm = new ToevoegScherm("nl", "fr", "nl", true, ""))
			{
				scherm.Show();
				scherm.Size = new Size(304, 300);
				Assert.Equal(new Size(184, 124), scherm.Controls["uitvoerVeld"].Size);
				Assert.Equal(196, scherm.Controls["opslaanKnop"].Top);
			}
		}
	}
}
