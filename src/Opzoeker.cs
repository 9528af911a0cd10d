using System;
using System.Windows.Forms;
using System.Xml;

namespace Woordenboek
{
    public class Opzoeker
    {
        private string brontaal = "nl";
        private string doeltaal = "fr";
        private string schermtaal = "en";

        public Opzoeker(string brontaal, string doeltaal, string schermtaal)
        {
            // De argumenten invullen
            this.brontaal = brontaal;
            this.doeltaal = doeltaal;
            this.schermtaal = schermtaal;
        }

        public bool BestaatAl(string invoer)
        {
            // Geeft True terug als een woord (of zin) gekend is bij het Woordenboek
            bool woordGekend = false;

            // Notes and genus are kept so that an entry made up only of such notes still counts as
            // known; any non-empty result means the word exists.
            string uitvoer = GetUitvoer(invoer, true, true);
            if (uitvoer != "")
            {
                woordGekend = true;
            }

            return woordGekend;
        }

        public string GetUitvoer(string invoer, bool frequentieWeergeven,
                bool genusWeergeven)
        {
            // Geeft het resultaat terug dat aan het gevraagde woord beantwoordt:
            // het trimmen
            invoer = invoer.Trim();

            // De variabele aanmaken en ingeven
            string uitvoer = "";
            uitvoer = GetVertaling(invoer);

            // In afwezigheid van de frequentie tonen, deze wordt aangekondigd
            // met vierkante haakjes en wordt overgeslagen
            if (frequentieWeergeven == false)
            {
                // Each bracketed note is cut together with the one character before it, normally
                // the separating space; a "[" at position 0 has none before it.
                while (uitvoer.IndexOf("[") >= 0)
                {
                    // The note ends at the first "]" after its "[", or else at the end of the text.
                    int teVerwijderenGedeelteEindpositie = uitvoer.IndexOf("]", uitvoer.IndexOf("["));
                    if (teVerwijderenGedeelteEindpositie < 0)
                    {
                        teVerwijderenGedeelteEindpositie = uitvoer.Length - 1;
                    }
                    uitvoer = uitvoer.Substring(0, Math.Max(uitvoer.IndexOf("[") - 1, 0)) +
                        uitvoer.Substring(teVerwijderenGedeelteEindpositie + 1);
                }
            }

            // In afwezigheid van de genus tonen, deze wordt aangekondigd
            // met haakjes en wordt overgeslagen
            if (genusWeergeven == false)
            {
                while (uitvoer.IndexOf("(") >= 0)
                {
                    int teVerwijderenGedeelteBeginpositie = uitvoer.IndexOf("(");
                    // The note ends at the first ")" after its "(", or else at the end of the text.
                    int teVerwijderenGedeelteEindpositie = uitvoer.IndexOf(")", teVerwijderenGedeelteBeginpositie);
                    if (teVerwijderenGedeelteEindpositie < 0)
                    {
                        teVerwijderenGedeelteEindpositie = uitvoer.Length - 1;
                    }
                    // At position 0 there is no leading space to cut, so everything up to and
                    // including the ")" is dropped instead.
                    if (teVerwijderenGedeelteBeginpositie == 0)
                    {
                        uitvoer = uitvoer.Substring(teVerwijderenGedeelteEindpositie + 1);
                    }
                    else
                    {
                        // Ook dit deel van de string wegnemen: " (di), "
                        uitvoer = uitvoer.Substring(0, (uitvoer.IndexOf("(") - 1)) +
                            uitvoer.Substring(teVerwijderenGedeelteEindpositie + 1);
                    }
                }
            }

            // Geeft de gepaste betekenis weer als er meerdere woorden met
            // dezelfde spelling blijken te zijn
            uitvoer = uitvoer.Replace("; 1.", "\r\n1.");
            // Only numbered meanings 1 to 5 go onto their own line; "; 6." and higher stay inline.
            uitvoer = uitvoer.Replace("; 2.", "\r\n2.");
            uitvoer = uitvoer.Replace("; 3.", "\r\n3.");
            uitvoer = uitvoer.Replace("; 4.", "\r\n4.");
            uitvoer = uitvoer.Replace("; 5.", "\r\n5.");

            // Nogmaals (achteraan) trimmen
            uitvoer = uitvoer.Trim();

            // De uitvoer teruggeven
            return uitvoer;
        }

        public string GetEersteLetter(string invoer)
        {
            // Geeft de eerste letter van een woord/zin in kleine letters terug
            string eersteLetter = "";
            if (invoer.Length >= 1)
            {
                // De eerste letter nemen in kleine letters
                eersteLetter = invoer.Substring(0, 1).ToLower();
            }

            // In alle overige gevallen moeten de speciale karakters in "overschot"
            // omgezet worden
            string alfabet = "abcdefghijklmnopqrstuvwxyz";
            // Accented and other non a-z first letters, digits, and empty input all map to the
            // shared "overschot" file.
            if (eersteLetter.Length != 1 || alfabet.IndexOf(eersteLetter) < 0)
            {
                eersteLetter = "overschot";
            }

            // De eerste letter teruggeven
            return eersteLetter;
        }

        private string GetVertaling(string invoer)
        {
            // Geeft de vertaling van de invoer
            // 2. In eerste instantie de letter waarmee het woord begint en de
            // bestandsnaam maken
            string eersteLetter = GetEersteLetter(invoer);
            Register register = new Register();
            string lettersBestand = register.GetBestandsnaam(brontaal, doeltaal,
                eersteLetter);

            // 3. In het XML-bestand zoeken naar het woord
            string uitvoer = "";
            XmlTextReader xmlTextReader = null;
            try
            {
                // Een instantie maken van de XMLTextReader
                xmlTextReader = new XmlTextReader(lettersBestand);
                // Disabling the resolver keeps the reader from fetching external DTDs or entities
                // named in the word file.
                xmlTextReader.XmlResolver = null;
                xmlTextReader.MoveToContent();

                // Loopen door de XML-bestanden
                while (xmlTextReader.Read())
                {
                    xmlTextReader.MoveToElement();

                    string welkeInvoer = xmlTextReader.GetAttribute("invoer");
                    // The match is exact and case-sensitive on the trimmed input, and the whole
                    // file is read, so a later duplicate entry overrides an earlier one.
                    if (invoer == welkeInvoer)
                    {
                        uitvoer = xmlTextReader.GetAttribute("uitvoer");
                    }
                }
            }
            catch (Exception ex)
            {
                // Kan alleen mislukken als het bestand nog niet geïnstalleerd is
                string foutmelding = "FOUT:\r\n\r\nHet geselecteerde " +
                    "woordenboek is niet geïnstalleerd.";
                // Any failure, including a malformed file, shows the "not installed" message and
                // returns an empty result, so callers then treat the word as unknown.
                if (schermtaal == "fr")
                {
                    foutmelding = "ERREUR:\r\n\r\nLe dictionnaire sélectionné " +
                        "n'est pas présent.";
                }

                if (schermtaal == "en")
                {
                    foutmelding = "ERROR:\r\n\r\nThe selected dictionary is not present " +
                        "on this pc.";
                }
                MessageBox.Show(foutmelding);
            }
            finally
            {
                // De xml-betanden op het einde weer sluiten
                if (xmlTextReader != null)
                {
                    xmlTextReader.Close();
                }
            }

            // Geeft de uitvoer terug
            return uitvoer;
        }

        public bool BevatWildcards(string invoer)
        {
            // Controleert of een invoer gepaste wildcards bevat:
            // * voor 1 of meerdere karakters
            // _ voor een willekeurig karakter
            bool geldigeWildcards = false;

            // Only the presence of "*" or "_" is checked; where or how often they occur does not
            // matter.
            int sterPositie = invoer.IndexOf("*");
            int vraagTekenPositie = invoer.IndexOf("_");
            if (sterPositie >= 0 || vraagTekenPositie >= 0)
            {
                geldigeWildcards = true;
            }

            return geldigeWildcards;
        }
    }
}
