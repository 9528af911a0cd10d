using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Woordenboek.Tests
{
	/// <summary>
	/// Answers the modal windows that open while it lives, as a user would: a file dialog gets the
	/// given path and its OK button; any other window, a message box, is closed and its title kept.
	/// </summary>
	public sealed class Dialogen : IDisposable
	{
		private readonly Timer klok = new Timer();
		public readonly List<string> Gesloten = new List<string>();

		public Dialogen(string bestand)
		{
			klok.Interval = 100;
			klok.Tick += delegate
			{
				foreach (Form venster in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
				{
					// Mono's file dialog: its file name box is the one combo box that takes typing.
					ComboBox bestandsnaam = venster.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
					if (bestandsnaam == null)
					{
						Gesloten.Add(venster.Text);
						venster.Close();
					}
					else
					{
						bestandsnaam.Text = bestand;
						venster.AcceptButton.PerformClick();
					}
				}
			};
			klok.Start();
		}

		public void Dispose()
		{
			klok.Dispose();
		}
	}
}
