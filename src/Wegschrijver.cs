using System;
using System.Xml;
using System.Windows.Forms;

namespace Woordenboek
{
	/// <summary>
	/// Writes a word list back as XML, dropping any old entry whose input equals the new one and
	/// appending the new pair last, so an existing entry is replaced.
	/// </summary>
	public class Wegschrijver
	{
		
		// Schrijft eerst een nieuwe reeks letter-xml-bestanden met toegevoegde ingang
		// Schrijft dan een variant van het huidige perso-xml-bestand weg.
		private string brontaal="nl";
		private string doeltaal="fr";
		private string schermtaal="nl";
				
		public Wegschrijver(String brontaal, String doeltaal, String schermtaal)
		{
			this.brontaal=brontaal;
			this.doeltaal=doeltaal;
			this.schermtaal=schermtaal;
		}
		public void VoegtoeOfVervang (string invoer, string uitvoer)
		{
			
			// The letter file is chosen by the first letter as Opzoeker reports it for this input.
			string eersteletter=new Opzoeker(brontaal, doeltaal, schermtaal).GetEersteLetter(invoer);
			string persoonlijk="perso";
	
			Taalpaar taalpaar=new Taalpaar(brontaal, doeltaal, schermtaal);
			string[,] tabel=taalpaar.GetAlleIngangen(eersteletter);
			string[,] persotabel=taalpaar.GetAlleIngangen(persoonlijk);
			string bestandsnaam=new Register().GetBestandsnaam(brontaal, doeltaal, eersteletter);
			string persobestandsnaam=new Register().GetBestandsnaam(brontaal, doeltaal, persoonlijk);
			
			// The letter list is rewritten first, then the personal list, each from the table read
			// above; both files are fully rewritten.
			SchrijfWeg(bestandsnaam, invoer, uitvoer, tabel);
			SchrijfWeg(persobestandsnaam, invoer, uitvoer, persotabel);
		}
		
		/// <summary>
		/// Rewrites the whole file: every table entry except matches of invoer, then the new entry,
		/// then the closing root.
		/// </summary>
		private void SchrijfWeg(String bestandsnaam, String invoer, String uitvoer, String[,] tabel)
		{
			XmlTextWriter schrijver = new XmlTextWriter(bestandsnaam, System.Text.Encoding.UTF8);
			schrijver.WriteStartDocument(true); //Begint XML-document
			//Elementen toevoegen:
			schrijver.WriteStartElement("woordenlijst"); //Begint hoofdknooppunt
			schrijver.WriteAttributeString("brontaal", brontaal);
			schrijver.WriteAttributeString("doeltaal", doeltaal);
			
			// Relies on an empty string in row 0 to mark the end of the table; without it the
			// index would run past the filled columns.
			for (int i=0 ; tabel[0,i]!="" ; i++)
			{
				string thisinvoer=tabel[0,i];
				string thisuitvoer=tabel[1,i];
				// Comparison is exact and case-sensitive, so only an identical input is replaced.
				if (thisinvoer != invoer)
				{
					schrijver.WriteStartElement("ingang"); //Begint knooppunt met boekvermeldingen
					schrijver.WriteAttributeString("invoer", thisinvoer);
					schrijver.WriteAttributeString("uitvoer", thisuitvoer);
					schrijver.WriteEndElement(); //Beëindigt elementknooppunt
				}
			}

			//Gewenste invoer wegschrijven:
			schrijver.WriteStartElement("ingang"); //Begint knooppunt met boekvermeldingen
			schrijver.WriteAttributeString("invoer", invoer);
			schrijver.WriteAttributeString("uitvoer", uitvoer);
			schrijver.WriteEndElement(); //Beëindigt elementknooppunt
			
			//XML-bestand afsluiten en opslaan:
			schrijver.WriteEndElement(); //Beëindigt hoofdelement
			schrijver.WriteEndDocument();
			// Until Close the output may not be flushed and the root element stays open.
			schrijver.Close(); //Sluit bestand, schrijft het definitief weg.
		}
	}
}
