/*
 * Reads the application settings file, applies the stored language and standard, and handles the
 * standard menu entries and the address labels of the form. LeseEinstellungen collects the
 * "sprache" and "norm" attribute values into the sprache field and projektdaten.NormAnzeigeGui. It
 * then calls switchSprache, restores the read code and calls switchNorm, so the read standard wins
 * over the one implied by the language. Each shown standard handler writes the shared fields norm
 * and projektdaten.NormAnzeigeGui, rewrites the menu button caption and recolours all fourteen
 * menu entries. Each label handler replaces the two address text boxes with fixed text.
 */
using System;
using TelvoZo.Fensanor.Datenmodell;
using System.Drawing;
using System.Globalization;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace TelvoZo.Fensanor.Präsentation
{
    public partial class GUI : Form
    {
        #region Methoden (Deklaration)
        #endregion Methoden (Deklaration)

        #region Klassenvariablen (Initialisierung)
        #endregion Klassenvariablen (Initialisierung)

        #region Felder (Initialisierung)

        /// <summary>
        /// Created together with the form; its NormAnzeigeGui is the single place where the
        /// selected standard code lives, written by every shown standard handler and read by
        /// LeseEinstellungen and switchNorm.
        /// </summary>
        Projekt projektdaten = new Projekt();

        #endregion Felder (Initialisierung)

        #region Methoden (Implementierung)

        /// <summary>
        /// Never throws to the caller: a missing or unreadable file falls back to the current
        /// culture, and any other failure only shows a message box and leaves language and standard
        /// as they were before the failing step.
        /// </summary>
        public void LeseEinstellungen()
        {
            // Declared outside the try so that every catch block and the finally can close it; it
            // stays null when opening the file itself fails.
            FileStream stream = null;
            try
            {
                // Systemlev. Anwendungseinstellungen werden in der Datei Anwendungseinstellungen.xml gespeichert
                String pfad = Path.Combine(Daten.LocalAppData, @"Anwendungseinstellungen.xml");
                // FileMode.Open throws FileNotFoundException, a subclass of IOException, when the
                // file does not exist, so a first start lands in the IOException branch.
                stream = new FileStream(pfad, FileMode.Open);
                XmlReaderSettings settings = new XmlReaderSettings();
                // With character checking on, a character not allowed in XML makes Read throw
                // XmlException, which is not an IOException and so ends in the general catch with
                // the 0x013 message.
                settings.CheckCharacters = true;
                // XmlReaderSettings leaves CloseInput false here, so disposing the reader does not
                // close the FileStream; that is left to the finally block.
                using (XmlReader reader = XmlReader.Create(stream, settings)) {
                    // Walks the whole document node by node; only Element nodes are acted on, all
                    // listed other node types simply break and any unlisted type matches no case.
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.CDATA:
                                break;
                            case XmlNodeType.Comment:
                                break;
                            case XmlNodeType.DocumentType:
                                break;
                            case XmlNodeType.Element:
                                // Visits every attribute of the current element; an element
                                // without attributes skips the loop. Attributes are taken from any
                                // element at any depth, so if two elements carry "norm", the later
                                // one wins. Example: an element with norm="CH" sprache="fr-CH"
                                // sets both values in one pass.
                                while (reader.MoveToNextAttribute())
                                {
                                    // Attribute names are compared case-sensitively; any name
                                    // other than exactly "norm" or "sprache" is ignored.
                                    switch (reader.Name)
                                    {
                                        case "norm":
                                            // Stored as read, without checking; switchNorm later
                                            // maps any unknown code to "D".
                                            projektdaten.NormAnzeigeGui = reader.Value;
                                            break;
                                        case "sprache":
                                            // If the file has no "sprache" attribute, sprache
                                            // keeps whatever value it held before this method ran.
                                            sprache = reader.Value;
                                            break;
                                    }
                                }
                                break;

                            case XmlNodeType.EndElement:
                                break;
                            case XmlNodeType.EntityReference:
                                break;
                            case XmlNodeType.ProcessingInstruction:
                                break;
                            case XmlNodeType.Text:
                                break;
                            case XmlNodeType.XmlDeclaration:
                                break;
                        }
                    }
                    // Closes only the reader; the stream is still open until the finally block.
                    reader.Close();
                }
                // Each language case also calls a standard handler, and that handler overwrites
                // projektdaten.NormAnzeigeGui, so the code read from the file is set again before
                // switchNorm.
                string normGelesen = projektdaten.NormAnzeigeGui;
                switchSprache();
                projektdaten.NormAnzeigeGui = normGelesen;
                // Example: sprache="de-CH" with norm="A" first switches to German with the CH
                // standard, then NormAnzeigeGui is set back to "A" and switchNorm selects the A
                // entry. Without a "norm" attribute, normGelesen is the value Projekt was created
                // with, and a null or unmatched value ends in the D entry.
                switchNorm();
            }
            catch (System.IO.IOException)
            {
                // Uses the culture name such as "de-AT", which switchSprache maps to German with
                // standard A. switchNorm is not called here, so the standard stays the one chosen
                // by switchSprache.
                sprache = CultureInfo.CurrentCulture.Name;
                switchSprache();
            }
            catch (SecurityException) 
            {
                // Zwar gibt es diese Datei, aber wir haben keinen Zugriff auf die Datei
                if (stream != null) stream.Close();
                // In this branch neither switchSprache nor switchNorm has run, so the menus keep
                // their previous state; the message text comes from Sprache plus the fixed code.
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x039)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Reached by XmlException, by failures inside the called handlers and by anything
                // else not caught above; work already done before the failure, such as an applied
                // language, is kept.
                if (stream != null)
                    stream.Close();

                // Concatenating ex inserts its ToString text, including the exception type,
                // message and stack trace, between the German sentence and the code, followed by
                // an English line.
                MessageBox.Show("Ein unbekannter Fehler ist aufgetreten" + ex + ". (0x013)" + "\nAn unknown error occured. (0x013)",
                    Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, including after a catch already closed the stream; closing a
                // FileStream a second time has no further effect.
                if (stream != null)
                    stream.Close();
            }
        }

        /// <summary>
        /// Maps a culture name to a pair of handler calls, first the language entry and then a
        /// standard entry. The standard handlers shown here ignore their sender and e arguments, so
        /// the values passed along do not change their result.
        /// </summary>
        private void switchSprache()
        {
            // Matching is ordinal and case-sensitive: "de-de" does not match "de-DE" and falls to
            // the default German/D pair.
            switch (sprache)
            {
                // Several cultures share a language but differ in standard: de-DE, de-CH and de-AT
                // all select German, with D, CH and A respectively.
                case "de-DE":
                    tsMnuItmDeutsch_Click(sender, e);
                    tsMnuItmNormD_Click(sender, e);
                    break;
                case "de-CH":
                    tsMnuItmDeutsch_Click(sender, e);
                    tsMnuItmNormCH_Click(sender, e);
                    break;
                case "fr-CH":
                    tsMnuItmFranzösisch_Click(sender, e);
                    tsMnuItmNormCH_Click(sender, e);
                    break;
                case "it-CH":
                    tsMnuItmItalienisch_Click(sender, e);
                    tsMnuItmNormCH_Click(sender, e);
                    break;
                case "de-AT":
                    tsMnuItmDeutsch_Click(sender, e);
                    tsMnuItmNormA_Click(sender, e);
                    break;
                case "it-IT":
                    tsMnuItmItalienisch_Click(sender, e);
                    tsMnuItmNormI_Click(sender, e);
                    break;
                // Both English cultures lead to the same English language and the UK standard.
                case "en-GB":
                case "en-US":
                    tsMnuItmEnglisch_Click(sender, e);
                    tsMnuItmNormUK_Click(sender, e);
                    break;
                case "pl-PL":
                    tsMnuItmPolnisch_Click(sender, e);
                    tsMnuItmNormPL_Click(sender, e);
                    break;
                case "nl-NL":
                    tsMnuItmNiederländisch_Click(sender, e);
                    tsMnuItmNormNL_Click(sender, e);
                    break;
                case "cs-CZ":
                    tsMnuItmTschechisch_Click(sender, e);
                    tsMnuItmNormCZ_Click(sender, e);
                    break;
                // French for France pairs with the D standard, while fr-CH above pairs with CH.
                case "fr-FR":
                    tsMnuItmFranzösisch_Click(sender, e);
                    tsMnuItmNormD_Click(sender, e);
                    break;
                case "sv-SE":
                    tsMnuItmSchwedisch_Click(sender, e);
                    tsMnuItmNormSchweden_Click(sender, e);
                    break;
                case "da-DK":
                    tsMnuItmDänisch_Click(sender, e);
                    tsMnuItmNormDänemark_Click(sender, e);
                    break;
                case "sl-SI":
                    tsMnuItmSlowenisch_Click(sender, e);
                    tsMnuItmNormSLO_Click(sender, e);
                    break;
                // Russian and Ukrainian cultures share the Russian language entry and the UA
                // standard call.
                case "ru-RU":
                case "uk-UA":
                    tsMnuItmRussisch_Click(sender, e);
                    tsMnuItmNormUA_Click(sender, e); 
                    break;
                // Any culture not listed, including an empty culture name, gets German with the D
                // standard, the same result as de-DE.
                default:
                    tsMnuItmDeutsch_Click(sender, e);
                    tsMnuItmNormD_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Selects the menu entry for the code held in NormAnzeigeGui. Any unknown code ends up as
        /// "D".
        /// </summary>
        private void switchNorm()
        {
            switch (projektdaten.NormAnzeigeGui)
            {
                case "D":
                    tsMnuItmNormD_Click(sender, e);
                    break;

                case "CH":
                    tsMnuItmNormCH_Click(sender, e);
                    break;

                case "A":
                    tsMnuItmNormA_Click(sender, e);
                    break;

                case "AS":
                    tsMnuItmNormAS_Click(sender, e);
                    break;

                case "I":
                    tsMnuItmNormI_Click(sender, e);
                    break;

                case "UK":
                    tsMnuItmNormUK_Click(sender, e);
                    break;

                case "PL":
                    tsMnuItmNormPL_Click(sender, e);
                    break;

                case "NL":
                    tsMnuItmNormNL_Click(sender, e);
                    break;

                case "CZ":
                    tsMnuItmNormCZ_Click(sender, e);
                    break;

                case "SLO":
                    tsMnuItmNormSLO_Click(sender, e);
                    break;

                case "UA":
                    tsMnuItmNormUA_Click(sender, e);
                    break;

                // The code "NZ" is handled by tsMnuItmNeuseeland_Click, whose name differs from
                // the other standard handlers; it stores "NZ" again and highlights tsMnuItmNormNZ.
                // No language case leads to NZ or AS, so they are reached only through a stored
                // code or the menu.
                case "NZ":
                    tsMnuItmNeuseeland_Click(sender, e);
                    break;

                case "SE":
                    tsMnuItmNormSchweden_Click(sender, e);
                    break;

                case "DK":
                    tsMnuItmNormDänemark_Click(sender, e);
                    break;

                // Covers null as well, since a switch on a null string selects default.
                default:
                    tsMnuItmNormD_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Template for the standard handlers that follow: save, store the code, update the
        /// caption, recolour so exactly one of the fourteen entries is orange, then clear the
        /// output unless a project is loaded.
        /// </summary>
        private void tsMnuItmNormD_Click(object sender, EventArgs e)
        {
            // Called first, while norm and NormAnzeigeGui still hold the previous selection.
            SaveOnClosing();
            // Every standard handler sets Norm.EC. The entries differ only in the code stored in
            // NormAnzeigeGui.
            norm = Norm.EC;
            // switchNorm compares against exactly this string, so the code written here and the
            // case label there must stay identical.
            projektdaten.NormAnzeigeGui = "D";
            // Example: with code "D" the caption becomes Sprache.NormAnzeige followed by " (D)".
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            // All fourteen entries are set on every call, so the highlight never depends on which
            // entry was orange before.
            tsMnuItmNormD.BackColor = Color.Orange;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            // When a project is loaded, its output is kept; otherwise LeereAusgabe runs after the
            // new standard is already stored.
            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "CH"; reached from the menu, from switchNorm and from the de-CH, fr-CH and it-CH
        /// language cases.
        /// </summary>
        private void tsMnuItmNormCH_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "CH";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Orange;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "AS"; only switchNorm and the menu lead here, no language case does.
        /// </summary>
        private void tsMnuItmNormAS_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "AS";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Orange;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "A"; the de-AT language case and switchNorm lead here.
        /// </summary>
        private void tsMnuItmNormA_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "A";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Orange;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "I"; reached from it-IT and from switchNorm.
        /// </summary>
        private void tsMnuItmNormI_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "I";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Orange;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "UK"; both English cultures in switchSprache lead here.
        /// </summary>
        private void tsMnuItmNormUK_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "UK";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Orange;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "PL", selected for pl-PL and by switchNorm.
        /// </summary>
        private void tsMnuItmNormPL_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "PL";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Orange;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "NL", selected for nl-NL and by switchNorm.
        /// </summary>
        private void tsMnuItmNormNL_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "NL";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Orange;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "CZ", selected for cs-CZ and by switchNorm.
        /// </summary>
        private void tsMnuItmNormCZ_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "CZ";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Orange;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        private void tsMnuItmNormSLO_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Noch nicht implementiert!", "TODO");
        }

        private void tsMnuItmNormUA_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Noch nicht implementiert!", "TODO");
        }

        /// <summary>
        /// Stores "NZ" and highlights tsMnuItmNormNZ; switchNorm maps the code "NZ" to this
        /// handler.
        /// </summary>
        private void tsMnuItmNeuseeland_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "NZ";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Orange;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "SE" while the menu entry is tsMnuItmNormSchweden; switchNorm uses "SE" to call
        /// back here, for example after sv-SE.
        /// </summary>
        private void tsMnuItmNormSchweden_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "SE";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Silver;
            tsMnuItmNormSchweden.BackColor = Color.Orange;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Stores "DK" while the menu entry is tsMnuItmNormDänemark; switchNorm uses "DK", and
        /// da-DK leads here.
        /// </summary>
        private void tsMnuItmNormDänemark_Click(object sender, EventArgs e)
        {
            SaveOnClosing();
            norm = Norm.EC;
            projektdaten.NormAnzeigeGui = "DK";
            tsDdMnuBtnNorm.Text = Sprache.NormAnzeige + " (" + projektdaten.NormAnzeigeGui + ")";

            tsMnuItmNormD.BackColor = Color.Silver;
            tsMnuItmNormCH.BackColor = Color.Silver;
            tsMnuItmNormA.BackColor = Color.Silver;
            tsMnuItmNormAS.BackColor = Color.Silver;
            tsMnuItmNormI.BackColor = Color.Silver;
            tsMnuItmNormUK.BackColor = Color.Silver;
            tsMnuItmNormPL.BackColor = Color.Silver;
            tsMnuItmNormNL.BackColor = Color.Silver;
            tsMnuItmNormCZ.BackColor = Color.Silver;
            tsMnuItmNormSLO.BackColor = Color.Silver;
            tsMnuItmNormUA.BackColor = Color.Silver;
            tsMnuItmNormNZ.BackColor = Color.Silver;
            tsMnuItmNormDänemark.BackColor = Color.Orange;
            tsMnuItmNormSchweden.BackColor = Color.Silver;

            if (!flagProjektGeladen) LeereAusgabe();
        }

        /// <summary>
        /// Fills the first address box with a fixed multi-line text built from Environment.NewLine
        /// separators; no project or settings state is touched.
        /// </summary>
        private void lblDeutschland_Click(object sender, EventArgs e)
        {
            this.tbAdresse1.Text = "Muster Bauteile GmbH & Co. KG" + Environment.NewLine + "Beispielweg 1" +
                Environment.NewLine + "D-12345 Musterstadt" + Environment.NewLine +
                "Telefon: 49(0)1234 / 567-0" + Environment.NewLine + "Telefax: 49(0)1234 / 5678" +
                Environment.NewLine + "E-Mail: info@muster-bauteile.example" +
                Environment.NewLine + "Homepage: http://www.muster-bauteile.example";
            // Cleared so that text left by a label that fills both boxes does not remain beside
            // this one.
            this.tbAdresse2.Text = "";
        }

        /// <summary>
        /// Same pattern as the previous label: one fixed text in the first box, the second box
        /// emptied.
        /// </summary>
        private void lblSchweiz_Click(object sender, EventArgs e)
        {
            this.tbAdresse1.Text = "Beispiel AG" + Environment.NewLine + "Musterstrasse 100" +
                Environment.NewLine + "CH 1234 Musterdorf" +
                Environment.NewLine + "Telefon: +41 (0)00 123 45 67" +
                Environment.NewLine + "Telefax: +41 (0)00 123 45 68" +
                Environment.NewLine + "E-Mail: info@beispiel-ag.example " +
                Environment.NewLine + "Homepage: http://www.beispiel-ag.example" +
                Environment.NewLine + "Ein Unternehmen der MUSTER-Gruppe";
            this.tbAdresse2.Text = "";
        }

        /// <summary>
        /// Fills both boxes; each text ends with an extra Environment.NewLine, unlike the texts of
        /// the other labels.
        /// </summary>
        private void lblÖsterreich_Click(object sender, EventArgs e)
        {
            this.tbAdresse1.Text = "Muster Bauteile GesmbH" + Environment.NewLine +
                "Beispielstraße 6" + Environment.NewLine + "Musterort/Beispieltal" + Environment.NewLine +
                "A-1234 Ober-Musterdorf " + Environment.NewLine + "Telefon: +43(0)1234/5678-0" +
                Environment.NewLine + "Fax: +43(0)1234/5678-85" +
                Environment.NewLine + "E-Mail: beispieltal@muster-bauteile-at.example" +
                Environment.NewLine + "Homepage: http://www.muster-bauteile-at.example" + Environment.NewLine;
            // The second box gets its own fixed multi-line text, replacing whatever an earlier
            // label left there.
            this.tbAdresse2.Text = "Muster Bauteile GesmbH" + Environment.NewLine + "Niederlassung Musterberg" +
                Environment.NewLine + "Blumenweg 22" + Environment.NewLine +
                "A-5678 Musterberg" + Environment.NewLine + "Telefon: +43 (0)9876-54 321-0" +
                Environment.NewLine + "Telefax: +43 (0)9876-54 321-2" +
                Environment.NewLine + "E-Mail: musterberg@muster-bauteile-at.example" +
                Environment.NewLine + "Homepage: http://www.muster-bauteile-at.example" + Environment.NewLine;
        }

        /// <summary>
        /// Like the previous label, fills both boxes, here without a trailing line break.
        /// </summary>
        private void lblItalien_Click(object sender, EventArgs e)
        {
            this.tbAdresse1.Text = "Muster Italia S.r.l." + Environment.NewLine + "Zona Industriale Esempio 6" +
                Environment.NewLine + "I-12345 Campo Esempio (XX)" + Environment.NewLine +
                "Tel.: +39 0000 123456" + Environment.NewLine + "Fax.: +39 0000 123457" +
                Environment.NewLine + "P.I. 00000000000" + Environment.NewLine +
                "E-Mail: info@muster-italia.example" + Environment.NewLine +
                "Homepage: http://www.muster-italia.example";
            // Overwrites the second box completely, so the order in which labels are clicked never
            // mixes texts.
            this.tbAdresse2.Text = "Muster Italia S.r.l." + Environment.NewLine + "Gewerbegeb. Beispiel 6" +
                Environment.NewLine + "I-12345 Musterfeld" + Environment.NewLine +
                "Tel.: +39 0000 123456" + Environment.NewLine + "Fax.: +39 0000 123457" +
                Environment.NewLine + "E-Mail: info@muster-italia.example" + Environment.NewLine +
                "Homepage: http://www.muster-italia.example";
        }

        #endregion Methoden (Implementierung)
    }
}
