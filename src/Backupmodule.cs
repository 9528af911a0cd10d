using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Woordenboek
{
    public class Backupmodule
    {
        private string schermtaal = "nl";

        public Backupmodule(string schermtaal)
        {
            // De voorgestelde variabelen invullen
            this.schermtaal = schermtaal;
        }

        public void Exporteer(string brontaal, string doeltaal)
        {
            // De twee bestanden ophalen die uitgewisseld moeten worden
            Register register = new Register();
            string brontalenBestand = register.GetBestandsnaam(brontaal, doeltaal, "perso");
            string doeltalenBestand = register.GetBestandsnaam(doeltaal, brontaal, "perso");

            // De dialoogstrings instellen
            string voorstelBestandsnaam = "woordenlijst_";
            string filter = "Woordenboek-bestanden (*.xml)|*.xml|Alle bestanden (*.*)|*.*";
            string dialoogtitel = "Uitbreiding woordenboek exporteren";
            if (schermtaal == "fr")
            {
                voorstelBestandsnaam = "dictionnaire_";
                filter = "Fichiers dictionnaire (*.xml)|*.xml|"
                    + "Tous les fichiers (*.*)|*.*";
                dialoogtitel = "Exporter extension dictionnaire";
            }

            if (schermtaal == "en")
            {
                voorstelBestandsnaam = "dictionary_";
                filter = "Dictionary files (*.xml)|*.xml|All files (*.*)|*.*";
                dialoogtitel = "Export dictionary extension";
            }

            // Eerst de dialoog met de exporteermogelijkheden tonen
            string voorstelNaam = voorstelBestandsnaam
                + brontaal + "_" + doeltaal + ".xml";
            SaveFileDialog savefileDialog = new SaveFileDialog();
            savefileDialog.Filter = filter;
            savefileDialog.FileName = voorstelNaam;
            savefileDialog.Title = dialoogtitel;

            // Nu ook de mogelijkheid geven om de bestanden op te slaan
            string ok = savefileDialog.ShowDialog().ToString();
            if (ok == "OK")
            {
                string savepad = savefileDialog.FileName;

                // Naam van het tweede bestand maken als terugtaal
                string savepad2 = savepad.Replace("nl_fr", "fr_nl");
                // The check uses > 0, so a path that starts with "fr_nl" is not swapped back.
                if (savepad.IndexOf("fr_nl") > 0)
                {
                    savepad2 = savepad.Replace("fr_nl", "nl_fr");
                }

                // Als de bestandsnamen hetzelfde zijn blijven, de nieuwe naam genereren
                if (savepad == savepad2)
                {
                    // Example: "C:\x\lijst.xml" with nl and fr becomes "C:\x\lijst_fr_nl.xml", the
                    // direction this file holds. A path with no "." makes LastIndexOf return -1 and
                    // Substring throw.
                    savepad2 = savepad.Substring(0, (savepad.LastIndexOf(".")))
                        + "_" + doeltaal + "_" + brontaal + ".xml";
                }

                // De twee bestanden exporteren en bestaande overschrijven
                bool overschrijven = true;
                // Both copies overwrite existing files without asking; an exception from either
                // copy is not caught here.
                File.Copy(brontalenBestand, savepad, overschrijven);
                File.Copy(doeltalenBestand, savepad2, overschrijven);
            }
        }

        public void Importeer()
        {
            // Geeft de uitbreidingsdialoog weer voor de gebruiker op het woordenboek
            // De dialoogstrings instellen
            string filter = "Woordenboek-bestanden (*.xml)|*.xml|Alle bestanden (*.*)|*.*";
            string dialoogtitel = "Uitbreiding woordenboek importeren";
            if (schermtaal == "fr")
            {
                filter = "Fichiers dictionnaire (*.xml)|*.xml|"
                    + "Tous les fichiers (*.*)|*.*";
                dialoogtitel = "Importer extension du dictionnaire";
            }

            if (schermtaal == "en")
            {
                filter = "Dictionary files (*.xml)|*.xml|All files (*.*)|*.*";
                dialoogtitel = "Import dictionary extension";
            }

            // Eerst de dialoog met de importmogelijkheden tonen
            OpenFileDialog openfileDialog = new OpenFileDialog();
            openfileDialog.Filter = filter;
            openfileDialog.Title = dialoogtitel;

            // Nu ook de mogelijkheid geven om het bestand te openen
            string ok = openfileDialog.ShowDialog().ToString();
            if (ok == "OK")
            {
                // Het gekozen pad ophalen
                string openpad = openfileDialog.FileName;

                // Standaardtalen instellen
                string brontaal = "nl";
                string doeltaal = "fr";

                // Hulpvariabele aanmaken en instellen op 10.000
                int aantalWoorden = 10000;

                // Matrix voor de woordenparen instellen
                string[,] regels = new string[2, aantalWoorden];
                int invulplaats = 0;

                XmlTextReader xmlTextReader = null;
                try
                {
                    // Een instantie maken van de XmlTextReader
                    xmlTextReader = new XmlTextReader(openpad);
                    xmlTextReader.XmlResolver = null;
                    // The language codes are taken from the attributes of the root element, which
                    // MoveToContent positions on.
                    xmlTextReader.MoveToContent();

                    // De strings ophalen
                    brontaal = xmlTextReader.GetAttribute("brontaal");
                    doeltaal = xmlTextReader.GetAttribute("doeltaal");

                    // Loopen door de XML-bestanden en de gepaste woordenparen er in steken
                    while (xmlTextReader.Read())
                    {
                        // Every node takes a slot, including end tags and whitespace, so slots
                        // with null "invoer" are expected and are skipped further on.
                        xmlTextReader.MoveToElement();

                        // A full table is doubled, so a list of any length fits.
                        if (invulplaats == regels.GetLength(1))
                        {
                            regels = Taalpaar.Vergroot(regels);
                        }
                        regels[0, invulplaats] = xmlTextReader.GetAttribute("invoer");
                        regels[1, invulplaats] = xmlTextReader.GetAttribute("uitvoer");
                        invulplaats++;
                    }
                }
                catch (Exception ex)
                {
                    string foutmelding = "Fout bij het importeren.\r\n\r\n";
                    if (schermtaal == "fr")
                    {
                        foutmelding = "Erreur pendant l'importation.\r\n\r\n";
                    }

                    if (schermtaal == "en")
                    {
                        foutmelding = "Error while importing.\r\n\r\n";
                    }

                    MessageBox.Show(foutmelding + ex.ToString());
                    // A list that could not be read whole is not written at all.
                    return;
                }
                finally
                {
                    // De xml-betanden op het einde weer sluiten
                    if (xmlTextReader != null)
                    {
                        xmlTextReader.Close();
                    }
                }

                // Elk woordenpaar wegschrijven in het persoonlijke woordenboek
                for (int idx = 0; idx < invulplaats; idx++)
                {
                    string invoer = regels[0, idx];

                    // Om zeker te zijn dat de taalcodes uit twee letters bestaan
                    if (brontaal == null || brontaal.Length != 2)
                    {
                        brontaal = "xx";
                    }
                    if (doeltaal == null || doeltaal.Length != 2)
                    {
                        doeltaal = "yy";
                    }

                    // Enkel wegschrijven indien wat ingevuld is
                    if (invoer != null && invoer != "")
                    {
                        // Een instantie maken van de schrijfmodule
                        Wegschrijver wegschrijver = new Wegschrijver(brontaal,
                            doeltaal, schermtaal);
                        // Each entry goes through its own Wegschrijver, so a word already in the
                        // personal list is added or replaced one at a time.
                        wegschrijver.VoegtoeOfVervang(regels[0, idx], regels[1, idx]);
                    }
                }
            }
        }
    }
}
