/*
 * Loads the word lists of one language pair from XML files, one file per first letter, and opens
 * the help file in the display language. Taalpaar asks Register for a letter's file, reads each
 * node's invoer and uitvoer attributes into tables that double when full, and ends every result
 * with an empty string. The all-letters GetAlleStammen relies on that marker to know where each
 * letter's list stops. Helpfunctie builds the help path from Register.GetPath. Failures are shown
 * in a message box in Dutch, French or English.
 */
using System;
using System.Xml;
using Microsoft.Win32;
using System.Windows.Forms;
namespace Woordenboek
{
    public class Taalpaar
    {
        /// <summary>
        /// schermtaal picks the message language: "fr" and "en" get their own text, any other value
        /// gives Dutch.
        /// </summary>
        private string brontaal = "nl", doeltaal = "fr", schermtaal = "nl";

        public Taalpaar(string brontaal, string doeltaal, string schermtaal)
        {
            this.brontaal = brontaal;
            this.doeltaal = doeltaal;
            this.schermtaal = schermtaal;
        }

        /// <summary>
        /// Returns a two-row table of headwords and translations for one first letter, with an
        /// empty-string end marker after the last one.
        /// </summary>
        public string[,] GetAlleIngangen(string eersteletter)
        {
            int maximum = 10000; //beginaantal ingangen
            // Row 0 holds the headword from "invoer" and row 1 its translation from "uitvoer". The
            // table doubles whenever it is full.
            string[,] alleIngangen = new string[2, maximum];
            int index = 0;

            Register register = new Register();
            string bestand = register.GetBestandsnaam(brontaal, doeltaal, eersteletter);

            XmlTextReader xmlReader = null;
            try
            {
                xmlReader = new XmlTextReader(bestand);
                xmlReader.XmlResolver = null;
                // Whitespace between the entries of an indented file is not visited.
                xmlReader.WhitespaceHandling = WhitespaceHandling.None;
                // The reader now sits on the root element, so the first Read moves to its first
                // child and the root itself is never stored.
                xmlReader.MoveToContent();

                while (xmlReader.Read())
                {
                    xmlReader.MoveToElement();
                    // The table only grows when every slot is used, so 10000 entries still fit and
                    // the 10001st triggers Vergroot.
                    if (index == alleIngangen.GetLength(1))
                        alleIngangen = Vergroot(alleIngangen);
                    alleIngangen[0, index] = xmlReader.GetAttribute("invoer");
                    alleIngangen[1, index] = xmlReader.GetAttribute("uitvoer");
                    index++;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from a missing file to malformed XML, gives this same message, and
                // the rows read before it stay in the table.
                string bericht = "FOUT:\r\n\r\nHet geselecteerde woordenboek is niet geïnstalleerd.";
                if (schermtaal == "fr")
                    bericht = "ERREUR:\r\n\r\nLe dictionnaire sélectionné n'est pas présent.";
                if (schermtaal == "en")
                    bericht = "ERROR:\r\n\r\nThe selected dictionary is not present on this pc.";
                MessageBox.Show(bericht);
            }
            finally
            {
                if (xmlReader != null)
                    xmlReader.Close();
            }
            
            // The last node visited is the root's closing tag when nothing follows it, so its slot
            // becomes the end marker. For a root with 3 entries, index ends at 4 and slot 3 is
            // cleared. A missing or empty file leaves slot 0 as the marker.
            int laatsteinvoer = index - 1; // 1 element terug gaan
            if (index == 0)
                laatsteinvoer = 0; // als er geen waarden zijn
            alleIngangen[0, laatsteinvoer] = "";
            alleIngangen[1, laatsteinvoer] = "";

            return alleIngangen;
        }

        /// <summary>
        /// Same reading as GetAlleIngangen, keeping only the headwords, in a one-row array ending
        /// with "".
        /// </summary>
        public string[] GetAlleStammen(string eersteletter)
        {

            int maximum = 10000; //beginaantal ingangen
            string[] alleStammen = new string[maximum];
            int index = 0;

            Register register = new Register();
            string bestand = register.GetBestandsnaam(brontaal, doeltaal, eersteletter);

            XmlTextReader xmlReader = null;
            try
            {
                xmlReader = new XmlTextReader(bestand);
                xmlReader.XmlResolver = null;
                xmlReader.WhitespaceHandling = WhitespaceHandling.None;
                xmlReader.MoveToContent();

                while (xmlReader.Read())
                {
                    xmlReader.MoveToElement();
                    if (index == alleStammen.Length)
                        Array.Resize(ref alleStammen, index * 2);
                    alleStammen[index] = xmlReader.GetAttribute("invoer");
                    index++;
                }
            }
            catch (Exception ex)
            {
                string bericht = "FOUT:\r\n\r\nHet geselecteerde woordenboek is niet geïnstalleerd.";
                if (schermtaal == "fr")
                    bericht = "ERREUR:\r\n\r\nLe dictionnaire sélectionné n'est pas présent.";
                if (schermtaal == "en")
                    bericht = "ERROR:\r\n\r\nThe selected dictionary is not present on this pc.";
                MessageBox.Show(bericht);
            }
            finally
            {
                if (xmlReader != null)
                    xmlReader.Close();
            }

            int laatsteinvoer = index - 1; // 1 element terug gaan
            if (index == 0)
                laatsteinvoer = 0; // als er geen waarden zijn
            alleStammen[laatsteinvoer] = "";
            return alleStammen;
        }

        /// <summary>
        /// Joins the headword lists of all letter files into one array, in the order of laadlijst,
        /// ending with "".
        /// </summary>
        public string[] GetAlleStammen()
        {
            int maximum = 100000; //beginaantal ingangen
            int index = 0;
            string[] alleStammen = new string[maximum];

            string[] laadlijst = { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o",
                                   "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z", "overschot" };
            foreach (string eersteletter in laadlijst)
            {
                string[] stammen = this.GetAlleStammen(eersteletter);

                // Copies up to each letter's "" marker. A missing file adds nothing but still
                // shows its message box, once per missing letter.
                for(int i = 0; stammen[i].Length > 0; i++)
                {
                    // One slot always stays free for the end marker.
                    if (index + 1 == alleStammen.Length)
                        Array.Resize(ref alleStammen, alleStammen.Length * 2);
                    alleStammen[index] = stammen[i];
                    index++;
                }
            }

            // The spare slot kept by the resize check is always free here.
            alleStammen[index] = "";
            return alleStammen;
        }

        /// <summary>
        /// Returns a table of twice the length of the given one, which holds its entries in the same
        /// places.
        /// </summary>
        public static string[,] Vergroot(string[,] tabel)
        {
            // Array.Copy treats a two-dimensional array as its rows laid end to end. With lengte
            // 3, row 1 sits at flat positions 3 to 5 of the old table and must go to 6 to 8 of the
            // new one, since row 0 now takes 0 to 5.
            int lengte = tabel.GetLength(1);
            string[,] groter = new string[2, lengte * 2];
            // Array.Copy sees both tables as their rows laid end to end.
            Array.Copy(tabel, 0, groter, 0, lengte);
            Array.Copy(tabel, lengte, groter, lengte * 2, lengte);
            return groter;
        }
    }

    /// <summary>
    /// Opens the compiled help file for the display language against the calling control.
    /// </summary>
    public class Helpfunctie
    {
        private Control oproeper;
        private string schermtaal = "nl";

        public Helpfunctie(string schermtaal, Control oproeper)
        {
            this.schermtaal = schermtaal;
            this.oproeper = oproeper;
        }

        public void Toon()
        {
            this.Toon("index.html", false);
        }

        /// <summary>
        /// zoeken true opens the help on its search page; otherwise it opens at its default page.
        /// </summary>
        public void Toon(string startpagina, bool zoeken)
        {
            Register register = new Register();
            string path = register.GetPath();
            // Files for "fr" and "en" have their own names; any other language opens the Dutch
            // file.
            string chm = path + "\\help\\woordenboek.chm";
            if(schermtaal == "fr")
                chm = path + "\\help\\dictionnaire.chm";
            if (schermtaal == "en")
                chm = path + "\\help\\dictionary.chm";

           try
           {
               if(zoeken)
                   Help.ShowHelp(oproeper, chm, HelpNavigator.Find);
               else
                   Help.ShowHelp(oproeper, chm);
           }
           catch (Exception fout)
           {
               // A missing help file or any other failure here shows only this message.
               string bericht = "Fout bij het openen van het helpbestand";
               if(schermtaal == "fr")
                   bericht = "Erreur pendant l'ouverture du fichier d'aide";
               if (schermtaal == "en")
                   bericht = "Error while opening the help file";
               MessageBox.Show(bericht);
           }
        }  
    }
}
