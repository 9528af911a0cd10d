using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

// The forms and the register are shared by the whole process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Woordenboek.Tests
{
	/// <summary>
	/// A new, empty register (MONO_REGISTRY_PATH points the process at a temporary folder) whose
	/// "installatiemap" names a fresh copy of the installed data that the build put beside the tests.
	/// </summary>
	public static class Omgeving
	{
		public static string NieuwRegister()
		{
			Registry.LocalMachine.DeleteSubKeyTree("software\\Voorbeelduitgever.example\\Woordenboek", false);
			string map = Path.Combine(Path.GetTempPath(), "woordenboek-" + Guid.NewGuid().ToString("N"));
			string bron = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "woordenlijsten");
			foreach (string bestand in Directory.GetFiles(bron, "*.xml", SearchOption.AllDirectories))
			{
				string doel = Path.Combine(map, "woordenlijsten", bestand.Substring(bron.Length + 1));
				Directory.CreateDirectory(Path.GetDirectoryName(doel));
				File.Copy(bestand, doel);
			}
			new Register().SetValue("installatiemap", map);
			return map;
		}

		/// <summary>Rewrites a word list as an XML editor saves it: one entry a line, indented.</summary>
		public static void SpringIn(string bestand)
		{
			File.WriteAllText(bestand, File.ReadAllText(bestand).Replace("<ingang", "\n  <ingang").Replace("</woordenlijst>", "\n</woordenlijst>\n"));
		}
	}
}
