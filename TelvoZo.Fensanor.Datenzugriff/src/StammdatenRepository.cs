/*
 * Looks up entries in the encrypted dimensioning tables. Each method builds a file name from the
 * norm, a fixed table name and sometimes dornart, and passes it to DES through the static
 * pfadBemessungstabellen. It then calls DecryptDES and parses DES.xmlFragment as XML, selecting
 * elements by attribute values written from its float arguments. Path and result are static and
 * shared, so each lookup must finish its set, decrypt and read sequence before another begins. A
 * missing file or broken XML shows a message and kills the process; other errors show a message
 * and return what was collected, an empty list or null.
 */
using TelvoZo.Fensanor.Datenmodell;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using TelvoZo.Fensanor.Datenzugriff;
using System.Diagnostics;
using System.IO;

namespace TelvoZo.Fensanor.Datenzugriff
{
    public sealed class StammdatenRepository : IStammdatenRepository
    {
        /// <summary>
        /// Returns one DornProdukt for each Fensanor element under the Fuge whose breite attribute
        /// equals maxFugenöffnung. Each is built from the element's first attribute value and its
        /// text. An empty list means no Fuge or no Fensanor matched.
        /// </summary>
        public List<DornProdukt> GetVerbindungstragfähigkeitBaukasten(float maxFugenöffnung, string dateipfad, string dornart,
                                        ref Norm norm)
        {
            string fragment = "";
            string[] my_fragment = { "", "", "" };
            List<DornProdukt> verbindungstragfähigkeitBaukasten = new List<DornProdukt>();

            try
            {
                // The file name is norm's string form, then the fixed table name, then dornart,
                // then ".tab": dornart X gives "<norm>.VerbindungstragfähigkeitBaukastenX.tab"
                // inside dateipfad.
                DES.pfadBemessungstabellen = Path.Combine(dateipfad, norm + ".VerbindungstragfähigkeitBaukasten" +
                        dornart + ".tab");
                // DecryptDES returns nothing; the plaintext is read back from DES.xmlFragment on
                // the next line.
                DES.DecryptDES();

                // If the file was missing or could not be decrypted, ReadSensitiveData has already
                // shown a message and left xmlFragment empty. XPathDocument then throws
                // XmlException on the empty text, and the second handler ends the process.
                using (StringReader strReader = new StringReader(DES.xmlFragment))
                {
                    XPathDocument xmlDoc = new XPathDocument(strReader);
                    XPathNavigator nav = xmlDoc.CreateNavigator();
                    // The float is written into the query with the current culture and compared as
                    // text, so the attribute must be spelled exactly as the float prints. For
                    // example, 2.5f gives '2.5' under an invariant culture but '2,5' under a
                    // German one, and 20f gives '20', which does not match breite='20.0'.
                    string mySelectQuery = "/TelvoZoFensanor/Fuge[attribute::breite='"+ maxFugenöffnung +"']/Fensanor";
                    XPathExpression expr = nav.Compile(mySelectQuery);
                    // Matches come back in document order, one for each MoveNext.
                    XPathNodeIterator iterator = nav.Select(expr);
                    while (iterator.MoveNext())
                    {
                        fragment = iterator.Current.OuterXml;
                        // OuterXml writes attributes in double quotes, so splitting on the quote
                        // character puts the first attribute's value at index 1. For <Fensanor
                        // a="12">8</Fensanor> the parts are '<Fensanor a=', '12' and
                        // '>8</Fensanor>'.
                        my_fragment = fragment.Split('"');

                        fragment = my_fragment[1];
                        // Value is the element's whole text content. Like the attribute, it is
                        // parsed with the current culture; non-numeric text throws
                        // FormatException, which the general handler reports while keeping the
                        // items already added.
                        string neuerDornDurchmesser = iterator.Current.Value;
                        verbindungstragfähigkeitBaukasten.
                            Add(new DornProdukt(Convert.ToSingle(fragment), 
                            Convert.ToSingle(neuerDornDurchmesser)));
                    }
                }

                return verbindungstragfähigkeitBaukasten;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // The message box blocks until closed, then Kill ends the process, so no caller
                // continues after this handler or the XML one.
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelle, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (System.Xml.XmlException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelleLesen, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Reached only after the general handler; the list holds any items added before the
            // failure.
            return verbindungstragfähigkeitBaukasten;
        }

        /// <summary>
        /// Builds a Mindestabstand from the Fensanor element whose durchmesser attribute equals the
        /// given diameter, reading its children by position. Returns null when nothing matches; if
        /// several match, the last one wins.
        /// </summary>
        public Mindestabstand GetMindestabstand(string dateipfad, float durchmesser, ref Norm norm)
        {
            string fragment = "";
            string[] my_fragment = { "", "", "" };
            // Stays null unless a matching element is read through to the constructor.
            Mindestabstand mindestabstand=null;

            try
            {

                DES.pfadBemessungstabellen = Path.Combine(dateipfad, norm + ".Mindestabstände.tab");
                DES.DecryptDES();
                
                using (StringReader strReader = new StringReader(DES.xmlFragment))
                {
                    XPathDocument xmlDoc = new XPathDocument(strReader);
                    XPathNavigator nav = xmlDoc.CreateNavigator();
                    // The diameter is printed with the current culture, so 12f is matched as '12'
                    // and 12.5f as '12.5' or '12,5'.
                    string mySelectQuery = "/TelvoZoFensanor/Fensanor[attribute::durchmesser='" + durchmesser + "']";
                    XPathExpression expr = nav.Compile(mySelectQuery);
                    XPathNodeIterator iterator = nav.Select(expr);
                    while (iterator.MoveNext())
                    {
                        fragment = iterator.Current.InnerXml;
                        // Clone lets this navigator walk the children without moving the
                        // iterator's own position.
                        XPathNavigator navDurchmesser = iterator.Current.Clone();
                        // Children are read strictly in document order: a string, nine floats, an
                        // int, then two floats, thirteen in all. The eleventh must be whole, since
                        // Convert.ToInt32 rejects text like 3.5. MoveToNext returns false and
                        // stays on the last child, so a shorter element repeats its last value
                        // instead of failing. Reordering the table's children changes which field
                        // receives which number.
                        navDurchmesser.MoveToFirstChild();
                        string nameSecond = Convert.ToString(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue1 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue2 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue3 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue4 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue5 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue6 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue7 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue8 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        int myValue9 = Convert.ToInt32(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue10 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue11 = Convert.ToSingle(navDurchmesser.Value);
                        // Arguments follow the read order, with the diameter second, after the
                        // string.
                        mindestabstand=new Mindestabstand(nameSecond, durchmesser,
                            myValue, myValue1, myValue2,
                            myValue3, myValue4, myValue5,
                            myValue6, myValue7, myValue8, myValue9, 
                            myValue10, myValue11);
                   }
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelle, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (System.Xml.XmlException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelleLesen, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Null after the general handler or when no element matched, so callers must handle
            // null.
            return mindestabstand;
        }

        /// <summary>
        /// Uses the same positional pattern as GetMindestabstand on the Abmessungen table, but
        /// reads twelve children: a string followed by eleven floats. The diameter comes first in
        /// the Abmessung constructor. Returns null when nothing matches, and the last match when
        /// several exist.
        /// </summary>
        public Abmessung GetAbmessungen(string dateipfad, float durchmesser, ref Norm norm)
        {
            string fragment = "";
            string[] my_fragment = { "", "", "" };
            Abmessung abmessung = null;

            try
            {

                DES.pfadBemessungstabellen = Path.Combine(dateipfad, norm + ".Abmessungen.tab");
                DES.DecryptDES();
                
                using (StringReader strReader = new StringReader(DES.xmlFragment))
                {
                    XPathDocument xmlDoc = new XPathDocument(strReader);
                    XPathNavigator nav = xmlDoc.CreateNavigator();
                    string mySelectQuery = "/TelvoZoFensanor/Fensanor[attribute::durchmesser='" + durchmesser + "']";
                    XPathExpression expr = nav.Compile(mySelectQuery);
                    XPathNodeIterator iterator = nav.Select(expr);
                    
                    while (iterator.MoveNext())
                    {
                        fragment = iterator.Current.InnerXml;
                        XPathNavigator navDurchmesser = iterator.Current.Clone();
                        // The first child is taken as text without conversion; every later child
                        // must parse as a float in the current culture.
                        navDurchmesser.MoveToFirstChild();
                        string nameSecond = Convert.ToString(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue1 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue2 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue3 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue4 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue5 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue6 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue7 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue8 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue9 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        float myValue10 = Convert.ToSingle(navDurchmesser.Value);
                        navDurchmesser.MoveToNext();
                        abmessung = new Abmessung(durchmesser, nameSecond,
                            myValue, myValue1, myValue2,
                            myValue3, myValue4, myValue5,
                            myValue6, myValue7, myValue8,
                            myValue9, myValue10);
                   }
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelle, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (System.Xml.XmlException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelleLesen, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Null when no Fensanor matched or after the general handler.
            return abmessung;
        }
        
        /// <summary>
        /// Selects the Fensanor with the given durchmesser under the Fuge with the given breite and
        /// wraps its numeric text in an Ankerkörper together with both key values. Both floats must
        /// print exactly like the stored attributes. Returns null when nothing matches, and the
        /// last match when several exist.
        /// </summary>
        public Ankerkörper GetAnkerkörperBaukasten(float maxFugenöffnung, string dateipfad, float durchmesser, ref Norm norm)
        {
            string fragment = "";
            string[] my_fragment = { "", "", "" };
            Ankerkörper myAnkerkörper = null;

            try
            {
        
                DES.pfadBemessungstabellen = Path.Combine(dateipfad, norm + ".AnkerkörperBaukasten.tab");
                DES.DecryptDES();
                
                using (StringReader strReader = new StringReader(DES.xmlFragment))
                {
                    XPathDocument xmlDoc = new XPathDocument(strReader);
                    XPathNavigator nav = xmlDoc.CreateNavigator();
                    // The two predicates narrow in steps, so a diameter listed only under another
                    // Fuge is not found.
                    string mySelectQuery = "/TelvoZoFensanor/Fuge[attribute::breite='" + maxFugenöffnung + "']" +
                        "/Fensanor[attribute::durchmesser='"+ durchmesser +"']";
                    XPathExpression expr = nav.Compile(mySelectQuery);
                    XPathNodeIterator iterator = nav.Select(expr);
                    while (iterator.MoveNext())
                    {
                        fragment = iterator.Current.OuterXml;
                        my_fragment = fragment.Split('"');
                        fragment = my_fragment[1];
                        float myValue = Convert.ToSingle(iterator.Current.Value);

                        myAnkerkörper = new Ankerkörper(maxFugenöffnung, durchmesser, myValue);
                    }
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelle, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (System.Xml.XmlException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelleLesen, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return myAnkerkörper;
        }
        
        /// <summary>
        /// Same lookup as GetAnkerkörperBaukasten against the AnkerkörperStandard table. This
        /// method returns from inside try, so the final return is reached only after the general
        /// handler.
        /// </summary>
        public Ankerkörper GetAnkerkörperStandard(float maxFugenöffnung, string dateipfad, float durchmesser, 
            ref Norm norm)
        {
            string fragment = "";
            string[] my_fragment = { "", "", "" };
            Ankerkörper myAnkerkörper = null;

            try
            {
                DES.pfadBemessungstabellen = Path.Combine(dateipfad, norm + ".AnkerkörperStandard.tab");
                DES.DecryptDES();
                
                using (StringReader strReader = new StringReader(DES.xmlFragment))
                {
                    XPathDocument xmlDoc = new XPathDocument(strReader);
                    XPathNavigator nav = xmlDoc.CreateNavigator();
                    string mySelectQuery = "/TelvoZoFensanor/Fuge[attribute::breite='" + maxFugenöffnung + "']" +
                        "/Fensanor[attribute::durchmesser='" + durchmesser + "']";
                    XPathExpression expr = nav.Compile(mySelectQuery);
                    XPathNodeIterator iterator = nav.Select(expr);
                    while (iterator.MoveNext())
                    {
                        fragment = iterator.Current.OuterXml;
                        my_fragment = fragment.Split('"');
                        fragment = my_fragment[1];
                        float myValue = Convert.ToSingle(iterator.Current.Value);

                        myAnkerkörper = new Ankerkörper(maxFugenöffnung, durchmesser, myValue);
                    }
                }
                return myAnkerkörper;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelle, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (System.Xml.XmlException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelleLesen, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return myAnkerkörper;
        }
        /// <summary>
        /// Works like GetVerbindungstragfähigkeitBaukasten, but each Fensanor must carry at least
        /// three attributes. Their values, in document order, become dornname, gültigkeit and
        /// sonderprodukt, and the element text becomes neuerAnkerkörperDurchmesser.
        /// </summary>
        public List<DornProdukt> GetVerbindungstragfähigkeitStandard(float maxFugenöffnung, string dateipfad,
            string dornart, ref Norm norm)
        {
            string fragment = "";
            string[] my_fragment = { "", "", "" };
            List<DornProdukt> verbindungstragfähigkeitStandard = new List<DornProdukt>();

            try
            {
                DES.pfadBemessungstabellen = Path.Combine(dateipfad, norm + ".VerbindungstragfähigkeitStandard" +
                        dornart + ".tab");
                DES.DecryptDES();

                using (StringReader strReader = new StringReader(DES.xmlFragment))
                {
                    XPathDocument xmlDoc = new XPathDocument(strReader);
                    XPathNavigator nav = xmlDoc.CreateNavigator();
                    string mySelectQuery = "/TelvoZoFensanor/Fuge[attribute::breite='" + maxFugenöffnung + "']/Fensanor";
                    XPathExpression expr = nav.Compile(mySelectQuery);
                    XPathNodeIterator iterator = nav.Select(expr);
                    while (iterator.MoveNext())
                    {
                        fragment = iterator.Current.OuterXml;
                        // With three attributes the split yields seven parts, with the values at
                        // indices 1, 3 and 5. An element with fewer attributes makes index 5 out
                        // of range; the general handler reports that and keeps the items already
                        // added.
                        my_fragment = fragment.Split('"');
                        string dornname = my_fragment[1];
                        string gültigkeit = my_fragment[3];
                        string sonderprodukt = my_fragment[5];

                        string neuerAnkerkörperDurchmesser = iterator.Current.Value;
                        // dornname and gültigkeit must be numeric text in the current culture;
                        // sonderprodukt is kept as a string.
                        DornProdukt neuesDornProdukt = new DornProdukt(
                            Convert.ToSingle(dornname),
                            Convert.ToSingle(gültigkeit),
                            sonderprodukt,
                            Convert.ToSingle(neuerAnkerkörperDurchmesser));
                        verbindungstragfähigkeitStandard.Add(neuesDornProdukt);
                    }
                }
                return verbindungstragfähigkeitStandard;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelle, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (System.Xml.XmlException ex)
            {
                MessageBox.Show(ex + Sprache.ErrorBemessungstabelleLesen, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Process my_process = Process.GetCurrentProcess();
                my_process.Kill();
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Reached only after the general handler, returning the list as filled so far.
            return verbindungstragfähigkeitStandard;
        }
    }
}
