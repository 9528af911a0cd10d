/*
 * Expands a search pattern holding a wildcard into the matching stems of a language pair: "_"
 * stands for exactly one character from a fixed set and "*" for any run of characters.
 * GetAlleIngangen picks the mode, and the chosen method then fetches candidate stems from Taalpaar
 * and compares each one with the text left and right of the first wildcard. It returns an array of
 * at most MAXWOORDEN entries whose end is marked by an empty string, and it reads the stem list up
 * to that same empty-string marker.
 */
using System;

namespace Woordenboek
{
	public class WildcardVertaler
	{
		//Zet een wildcard om in een lijst termijnen.
		private string invoer="";
		private string brontaal="";
		private string doeltaal="";
		private string schermtaal="";
		private int underscorepositie;
		private int wildcardpositie;
		private string eersteletter;
		
		/// <summary>
		/// Caps the result at 49 matches, which leaves the last slot free for the empty-string
		/// terminator.
		/// </summary>
		private static int MAXWOORDEN=50;
		
		public WildcardVertaler(string invoer, string brontaal, string schermtaal)
		{
			this.invoer=invoer;
			this.brontaal=brontaal;
			this.schermtaal=schermtaal;
		}
		
		public String[] GetAlleIngangen(string doeltaal)
		{
			this.doeltaal=doeltaal;
			
			String[] termijnen=new String[MAXWOORDEN];
			underscorepositie=invoer.IndexOf("_");
			wildcardpositie=invoer.IndexOf("*");
			
			//Ontdoet de eersteletter van wildcards
			eersteletter=new Opzoeker(brontaal, doeltaal, "nl").GetEersteLetter(invoer);
			// An underscore takes precedence when both wildcards occur; with neither, the freshly
			// allocated array of nulls is returned without a terminator.
			if (underscorepositie >= 0)
			{
				termijnen = DoeUnderscore();
			}
			else if (wildcardpositie >= 0)
			{
				termijnen = DoeSterretje();
			}
			
			return termijnen;
		}
		
		private string[] DoeUnderscore()
		{
			//Haalt de termijnen en gaat celgewijs controleren
			
			String[] termijnen;
			// A leading wildcard fixes no first letter, so the overload without a letter is
			// called; otherwise the stems are fetched for eersteletter.
			if (invoer.Substring(0,1)=="_"){
				termijnen=new Taalpaar(brontaal, doeltaal, schermtaal).GetAlleStammen();}
			else {
				termijnen=new Taalpaar(brontaal, doeltaal, schermtaal).GetAlleStammen(eersteletter);}
			
			int gatengeteld=0;
			String[] results=new String[MAXWOORDEN];
			string linker=invoer.Substring(0,underscorepositie);
			int linkerlengte=underscorepositie;
			
			
			string rechter=invoer.Substring(underscorepositie+1);
			int rechterlengte=rechter.Length;
			
			for (int i=0; termijnen[i]!="" ; i++)
			{
				string thistermijn=termijnen[i];
				foreach(string mogelijkeletter in new string[] {
					"a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m",
					"n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z",
					"à", "â", "î", "ï", "ë", "ö", "ü", "ä", "ô", "é", "è", "ê", "ç",
					"A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
					"N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z",
					"À", "Â", "É", "È", "Ê", "Ç", "-", "_", " "})
				{
				// For "h_s" the pattern splits into "h" and "s", so "his" matches when "i" is
				// tried; a stem can equal this concatenation for at most one character, so it is
				// stored once.
				if (thistermijn==linker+mogelijkeletter+rechter && gatengeteld<MAXWOORDEN-1)
				{
					results[gatengeteld]=termijnen[i];
					gatengeteld++;
				}
				}
			}
			results[gatengeteld]="";
			return results;
			
		}
		
		private string[] DoeSterretje()
			//Filtert sterretjes
		{
			
			//Haalt de termijnen en gaat celgewijs controleren
			
			String[] termijnen;
			if (invoer.Substring(0,1)=="*"){
				termijnen=new Taalpaar(brontaal, doeltaal, schermtaal).GetAlleStammen();}
			else{
				termijnen=new Taalpaar(brontaal, doeltaal, schermtaal).GetAlleStammen(eersteletter);}
			
			int wordsfound=0;
			String[] results=new String[MAXWOORDEN];
			string linker=invoer.Substring(0,wildcardpositie);
			int linkerlengte=wildcardpositie;
			
			
			string rechter=invoer.Substring(wildcardpositie+1);
			int rechterlengte=rechter.Length;
			// For "b*k" a stem needs at least 2 characters: "boek" has prefix "b" and suffix "k"
			// and matches, "bk" also matches because "*" may stand for nothing, and "b" is skipped
			// as too short.
			int minimumlengte=linkerlengte+rechterlengte;
			
			//Cycleert doorheen alle beschikbare termijnen, bewaart. alle passende:
			for (int i=0; termijnen[i].Length>0 ; i++)

			{
				int thislengte=termijnen[i].Length;
				
				//Slaat allemaal over, te kort woord:
				if (thislengte>=minimumlengte){
				//Eerste en laatste teken komen overeen:
				string thislinker=termijnen[i].Substring(0, linkerlengte);
				string thisrechter=termijnen[i].Substring(thislengte-rechterlengte);
			
				if (thislinker==linker && thisrechter==rechter && wordsfound<MAXWOORDEN-1)
				{
					results[wordsfound]=termijnen[i];
					wordsfound++;
				}
					
				}
			}
			results[wordsfound]="";
			return results;
			
		}
	}

}
