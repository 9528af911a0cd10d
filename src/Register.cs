/*
 * Wraps one registry key under the local machine hive that holds the program's settings. It reads
 * and writes string values there and builds the path of the XML word list for a language pair and
 * a letter.
 */
using System;
using System.Timers;
using Microsoft.Win32;

namespace Woordenboek
{
	public class Register
	{
		private Microsoft.Win32.RegistryKey register;
		
		public Register ()
		{
			//Schrijft weg naar HKEY_LOCAL_MACHINE:
			register = Registry.LocalMachine.CreateSubKey("software\\Voorbeelduitgever.example\\Woordenboek");
		}
		
		public void BewaarInstelling(String naam, String waarde)
		{
			register.SetValue(naam, waarde);
		}
		
		public void SetValue(String naam, String waarde)
		{
			register.SetValue(naam, waarde);
		}

		public String GetValue(String naam, String defaultWaarde)
		{
			return register.GetValue(naam, defaultWaarde).ToString();
		}
		
		public string GetPath()
		{
			//Installatiemap opvragen:
			string path;
			path = GetValue("installatiemap", "C:\\Documents and Settings\\Jan Janssen\\Mijn documenten\\Visual Studio Projects\\Woordenboek\\");
			return path;
		}
		
		public String GetBestandsnaam (String brontaal, String doeltaal, String eersteletter)
		{
			string pad;
			string bestandsnaam;
			pad=GetPath() + "\\woordenlijsten\\" + brontaal + "_" + doeltaal + "\\";
			// For nl, fr and "a" this gives
			// <installatiemap>\woordenlijsten\nl_fr\woordenlijst_a.xml.
			bestandsnaam=pad + "woordenlijst_" + eersteletter + ".xml";
			return bestandsnaam;
		}
	}
}
