/*
 * Produces the user-facing strings of the interface in the language set by schermtaal: the About
 * box text and caption, with the version read from the registry through Register, and a readable
 * "source -> target" label for a pair of two-letter language codes. Dutch is the fallback and
 * French and English override it, so any other screen language keeps the Dutch info text and
 * yields empty language names.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Woordenboek
{
	public class Labelgever
	{
		/// <summary>
		/// The constructor always overwrites this, so the "nl" initializer never takes effect;
		/// comparisons are exact, so "FR" counts as an unknown screen language.
		/// </summary>
		private string schermtaal="nl";
		
		public Labelgever(string schermtaal)
		{
			this.schermtaal=schermtaal;
		}
		
		public String[] GetInfo()
		{
			Register register=new Register();
			// Reads the registry value "versie"; the second argument is returned when that value
			// is absent.
			string versie=register.GetValue("versie", "2006 BETA");
			string[] info=new string[2];
			// Index 0 is the message body and index 1 the window caption; the Dutch pair is
			// written first and replaced only for "fr" or "en".
			info[0]="Woordenboek v. " + versie + "\r\n\r\n© Jan Janssen";
			info[1]="Info";
			if (schermtaal=="fr")
			{
				info[0]="Dictionnaire v. " + versie + "\r\n\r\n© Jan Janssen";
				info[1]="A propos";
			}
			if (schermtaal=="en")
			{
				info[0]="Dictionary v. " + versie + "\r\n\r\n© Jan Janssen";
				info[1]="About";
			}
			return info;
		}
		
		/// <summary>
		/// Each code is looked up on its own, and a code outside nl, fr, en, de, it, es, pt leaves
		/// its name empty: screen language "en" with "nl" and "xx" gives "Dutch -&gt; ".
		/// </summary>
		public String GetTaalVoluit (String brontaal, String doeltaal)
		{
			string voluitbrontaal="";
			string voluitdoeltaal="";
			
			if (schermtaal=="nl")
			{
				//Brontaal:
				//Opzoektaal wordt voluit opgezocht
				if(brontaal=="nl"){voluitbrontaal="Nederlands";}
				if(brontaal=="fr"){voluitbrontaal="Frans";}
				if(brontaal=="en"){voluitbrontaal="Engels";}
				if(brontaal=="de"){voluitbrontaal="Duits";}
				if(brontaal=="it"){voluitbrontaal="Italiaans";}
				if(brontaal=="es"){voluitbrontaal="Spaans";}
				if(brontaal=="pt"){voluitbrontaal="Portugees";}

				//Doeltaal:
				if(doeltaal=="nl"){voluitdoeltaal="Nederlands";}
				if(doeltaal=="fr"){voluitdoeltaal="Frans";}
				if(doeltaal=="en"){voluitdoeltaal="Engels";}
				if(doeltaal=="de"){voluitdoeltaal="Duits";}
				if(doeltaal=="it"){voluitdoeltaal="Italiaans";}
				if(doeltaal=="es"){voluitdoeltaal="Spaans";}
				if(doeltaal=="pt"){voluitdoeltaal="Portugees";}
			}
			
			if (schermtaal=="fr")
			{
				//Brontaal:
				//Opzoektaal wordt voluit opgezocht
				if(brontaal=="nl"){voluitbrontaal="Néerlandais";}
				if(brontaal=="fr"){voluitbrontaal="Français";}
				if(brontaal=="en"){voluitbrontaal="Anglais";}
				if(brontaal=="de"){voluitbrontaal="Allemand";}
				if(brontaal=="it"){voluitbrontaal="Italien";}
				if(brontaal=="es"){voluitbrontaal="Espagnol";}
				if(brontaal=="pt"){voluitbrontaal="Portugais";}

				//Doeltaal:
				if(doeltaal=="nl"){voluitdoeltaal="Néerlandais";}
				if(doeltaal=="fr"){voluitdoeltaal="Français";}
				if(doeltaal=="en"){voluitdoeltaal="Anglais";}
				if(doeltaal=="de"){voluitdoeltaal="Allemand";}
				if(doeltaal=="it"){voluitdoeltaal="Italien";}
				if(doeltaal=="es"){voluitdoeltaal="Espagnol";}
				if(doeltaal=="pt"){voluitdoeltaal="Portugais";}
			}
			if (schermtaal=="en")
			{
				if(brontaal=="nl"){voluitbrontaal="Dutch";}
				if(brontaal=="fr"){voluitbrontaal="French";}
				if(brontaal=="en"){voluitbrontaal="English";}
				if(brontaal=="de"){voluitbrontaal="German";}
				if(brontaal=="it"){voluitbrontaal="Italian";}
				if(brontaal=="es"){voluitbrontaal="Spanish";}
				if(brontaal=="pt"){voluitbrontaal="Portuguese";}

				//Doeltaal:
				if(doeltaal=="nl"){voluitdoeltaal="Dutch";}
				if(doeltaal=="fr"){voluitdoeltaal="French";}
				if(doeltaal=="en"){voluitdoeltaal="English";}
				if(doeltaal=="de"){voluitdoeltaal="German";}
				if(doeltaal=="it"){voluitdoeltaal="Italian";}
				if(doeltaal=="es"){voluitdoeltaal="Spanish";}
				if(doeltaal=="pt"){voluitdoeltaal="Portuguese";}
			}
			// For screen language "fr" with "de" and "es", this yields "Allemand -> Espagnol".
			string talen=voluitbrontaal + " -> " + voluitdoeltaal;
			return talen;
		}
	}
}
